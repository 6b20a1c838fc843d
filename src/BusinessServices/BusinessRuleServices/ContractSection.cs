/*
 * Business object for contract sections, stored through one shared ContractSectionDT: constructing
 * it registers length rules on Code and Name, and the inherited Save and Update check them before
 * writing. The static methods read, search and delete without building an object, and the delete
 * first refuses sections that book schedules still reference.
 */
using System;
using System.Collections.Generic;
using BusinessObjects.BusinessRules;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.DataTranslationServices.DT;
using TVAMS.PresentationServices.Forms;

namespace TVAMS.BusinessServices.BusinessRuleServices
{
    public class ContractSection : TableBusinessObject<ContractSectionDTO>
    {
        private static ContractSectionDT _dt = new ContractSectionDT();

        public ContractSection(ObjectDTO dto) : base(_dt, dto)
        {
            // Each rule is given the property name used for reflection and the bounds for
            // ValidateLength, here 1 and 50 for Code and 1 and 255 for Name.
            AddRule(new ValidateLength("Code", "Mã điều khoản", 1, 50));
            AddRule(new ValidateLength("Name", "Tên điều khoản", 1, 255));
        }

        //a section that book schedules use is not deleted
        public static bool DeleteByID(Guid id, ref string errMess)
        {
            // errMess is set only on this path; a failed delete returns false and leaves it
            // unchanged.
            if (_dt.IsUsedByBookSchedulers(id))
            {
                errMess = "Điều khoản đang được dùng trong lịch book, không thể xóa.";
                return false;
            }
            return _dt.DeleteByID(id);
        }

        public static IList<ObjectDTO> GetContractSectionListCType()
        {
            return _dt.Select(" ORDER BY [Code]");
        }

        public static ContractSectionDTO GetContractSectionByID(Guid id)
        {
            return _dt.GetFirstByCol("ID", id);
        }

        public static ContractSectionDTO GetContractSectionByCode(string code)
        {
            return _dt.GetFirstByCol("Code", code);
        }

        public static IList<ObjectDTO> GetContractSectionByContract(Guid contractID)
        {
            return _dt.GetByCol("ContractID", contractID);
        }

        public static IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            return _dt.Search(filters);
        }

        public static ContractSectionDTO Search(string txt)
        {
            return _dt.Search(txt);
        }
    }
}
