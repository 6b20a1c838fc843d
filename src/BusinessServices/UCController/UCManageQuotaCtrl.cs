/*
 * Maps each quota operation directly onto the Quota business object. A failed update or add leaves
 * the business object's validation errors in _validationErrors, while delete only reports success
 * or failure and records no message. GetFullCode turns a text search hit into a combined code and
 * name, or an empty string when nothing matches.
 */
using System;
using System.Collections.Generic;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.BusinessServices.BusinessRuleServices;
using TVAMS.PresentationServices.ViewObjects;
using TVAMS.PresentationServices.UserControls;
using TVAMS.PresentationServices.Forms;

namespace TVAMS.BusinessServices.UCController
{
    public class UCManageQuotaCtrl : UCManageInfoCtrl
    {
        public override bool Update(ObjectDTO obj)
        {
            Quota quotaBO = new Quota(obj);
            if (quotaBO.Update())
                return true;
            else
            {
                // Replaces rather than merges, so only errors from the latest failed save remain.
                _validationErrors = quotaBO.ValidationErrors;
                return false;
            }
        }

        public override bool Add(ObjectDTO obj)
        {
            Quota quotaBO = new Quota(obj);
            if (quotaBO.Save())
                return true;
            else
            {
                _validationErrors = quotaBO.ValidationErrors;
                return false;
            }
        }

        public override bool Delete(Guid SelectedID)
        {
            // Unlike add and update, a false result here leaves _validationErrors unchanged.
            return Quota.DeleteByID(SelectedID);
        }

        public override IList<ObjectDTO> GetDTOList()
        {
            return Quota.GetQuotaList();
        }

        public override ObjectDTO GetByID(Guid objID)
        {
            return Quota.GetQuotaByID(objID);
        }

        public override Type GetDTOType()
        {
            return typeof(QuotaDTO);
        }


        public override ObjectDTO GetByCode(string objCode)
        {
            return Quota.GetQuotaByCode(objCode);
        }

        public override IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            return Quota.Search(filters);
        }

        public override string GetFullCode(string txt)
        {
            // Only a single matching quota is used, and its code and name are combined by
            // ObjectModel.ToCode.
            QuotaDTO quota = Quota.Search(txt);
            if (quota != null)
            {
                return ObjectModel.ToCode(quota.Code, quota.Name);
            }
            return "";
        }
    }
}
