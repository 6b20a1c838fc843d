/*
 * Abstract controller a manage screen talks to for one kind of object: add, update, delete, list,
 * look up by ID or code, and search, all on ObjectDTO. ParentID and ValidationErrors are state a
 * screen sets or reads between those calls.
 */
using System;
using System.Collections.Generic;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.PresentationServices.Forms;

namespace TVAMS.BusinessServices.UCController
{
    //what a manage screen asks of the objects it lists
    public abstract class UCManageInfoCtrl
    {
        private Guid _parentID = Guid.Empty;
        /// <summary>
        /// Protected so subclasses can fill it when Add or Update fails.
        /// </summary>
        protected IList<string> _validationErrors = new List<string>();

        public Guid ParentID
        {
            get { return _parentID; }
            set { _parentID = value; }
        }

        public IList<string> ValidationErrors
        {
            get { return _validationErrors; }
        }

        public abstract bool Update(ObjectDTO obj);
        public abstract bool Add(ObjectDTO obj);
        public abstract bool Delete(Guid SelectedID);
        public abstract IList<ObjectDTO> GetDTOList();
        public abstract ObjectDTO GetByID(Guid objID);
        public abstract Type GetDTOType();
        public abstract ObjectDTO GetByCode(string objCode);
        public abstract IList<ObjectDTO> Search(IList<SearchFilter> filters);
        public abstract string GetFullCode(string txt);

        //objects without a parent list them all
        public virtual IList<ObjectDTO> GetDTOListByParentID(Guid ParentID)
        {
            // The argument shadows the ParentID property and is not used by this default.
            return GetDTOList();
        }
    }
}
