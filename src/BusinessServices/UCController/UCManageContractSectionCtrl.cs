/*
 * Carries out add, update, delete, lookup and search of contract sections by handing each call to
 * the ContractSection business object. A failed update or add replaces the inherited
 * _validationErrors with the business object's errors, while a failed delete appends the message
 * it returns. When ParentID is set, new sections are tied to that contract before saving.
 */
using System;
using System.Collections.Generic;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.BusinessServices.BusinessRuleServices;
using TVAMS.PresentationServices.UserControls;
using TVAMS.PresentationServices.ViewObjects;
using TVAMS.PresentationServices.Forms;

namespace TVAMS.BusinessServices.UCController
{
    public class UCManageContractSectionCtrl : UCManageInfoCtrl
    {
        public override bool Update(ObjectDTO obj)
        {
            ContractSection conSbo = new ContractSection(obj);
            if (conSbo.Update())
                return true;
            else
            {
                // The list is replaced, not merged, so errors left from earlier calls are dropped.
                _validationErrors = conSbo.ValidationErrors;
                return false;
            }

        }

        public override bool Add(ObjectDTO obj)
        {
            // Guid.Empty means no parent is set, and the DTO's own ContractID is kept; the cast
            // requires obj to be a ContractSectionDTO.
            if(ParentID!=Guid.Empty)
                ((ContractSectionDTO)obj).ContractID = ParentID;

            ContractSection conSbo = new ContractSection(obj);
            if (conSbo.Save())
                return true;
            else
            {
                _validationErrors = conSbo.ValidationErrors;
                return false;
            }
        }

        public override bool Delete(Guid SelectedID)
        {

            string errMess = "";
            // errMess carries the delete call's failure message, which is appended to the existing
            // errors.
            if (ContractSection.DeleteByID(SelectedID, ref errMess))
                return true;
            else
            {
                this._validationErrors.Add(errMess);
                return false;
            }
        }

        public override IList<ObjectDTO> GetDTOList()
        {
            return ContractSection.GetContractSectionListCType();
        }

        public override ObjectDTO GetByID(Guid objID)
        {
            return ContractSection.GetContractSectionByID(objID);
        }

        public override Type GetDTOType()
        {
            return typeof(ContractSectionDTO);
        }

        public override ObjectDTO GetByCode(string objCode)
        {
            return ContractSection.GetContractSectionByCode(objCode);
        }

        public override IList<ObjectDTO> GetDTOListByParentID(Guid ParentID)
        {
            return ContractSection.GetContractSectionByContract(ParentID);
        }

        internal ContractSectionDTO GetDefaultContractSS(Guid id)
        {
            return ContractSection.GetContractSectionByID(id);
        }

        public override IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            return ContractSection.Search(filters);
        }

        public override string GetFullCode(string txt)
        {
            // Looks up one section from free text and joins its code and name with
            // ObjectModel.ToCode; an empty string means no match.
            ContractSectionDTO condt = ContractSection.Search(txt);
            if (condt != null)
            {
                return ObjectModel.ToCode(condt.Code, condt.Name);
            }
            return "";
        }
    }
}
