/*
 * Holds one DTO and the ObjectDT for its table; Save inserts and Update updates, each only after
 * every registered rule passes.
 */
using System;
using BusinessObjects;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.DataTranslationServices.DT;

namespace TVAMS.BusinessServices.BusinessRuleServices
{
    //a business object kept in one table: validated before it is written
    public abstract class TableBusinessObject<T> : BusinessObject where T : ObjectDTO, new()
    {
        private ObjectDT<T> _dt;
        private T _dto;

        protected TableBusinessObject(ObjectDT<T> dt, ObjectDTO dto)
        {
            _dt = dt;
            // The cast throws if the DTO is not of type T.
            _dto = (T)dto;
        }

        public bool Save()
        {
            if (!Validate(_dto))
                return false;
            // A new row without an ID gets a fresh Guid before the insert, and the DTO keeps it.
            if (_dto.ID == Guid.Empty)
                _dto.ID = Guid.NewGuid();
            return _dt.Insert(_dto);
        }

        public bool Update()
        {
            return Validate(_dto) && _dt.Update(_dto);
        }
    }
}
