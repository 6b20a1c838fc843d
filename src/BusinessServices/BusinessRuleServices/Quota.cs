/*
 * Business object for quotas on the same pattern as contract sections: a shared QuotaDT, length
 * rules on Code and Name checked by the inherited Save and Update, and static read, search and
 * delete helpers.
 */
using System;
using System.Collections.Generic;
using BusinessObjects.BusinessRules;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.DataTranslationServices.DT;
using TVAMS.PresentationServices.Forms;

namespace TVAMS.BusinessServices.BusinessRuleServices
{
    public class Quota : TableBusinessObject<QuotaDTO>
    {
        private static QuotaDT _dt = new QuotaDT();

        public Quota(ObjectDTO dto) : base(_dt, dto)
        {
            AddRule(new ValidateLength("Code", "Mã quota", 1, 50));
            AddRule(new ValidateLength("Name", "Tên quota", 1, 255));
        }

        public static bool DeleteByID(Guid id)
        {
            // Deletes the row directly with no usage check; true means the statement ran, even
            // when no row had that ID.
            return _dt.DeleteByID(id);
        }

        public static IList<ObjectDTO> GetQuotaList()
        {
            return _dt.Select(" ORDER BY [Code]");
        }

        public static QuotaDTO GetQuotaByID(Guid id)
        {
            return _dt.GetFirstByCol("ID", id);
        }

        public static QuotaDTO GetQuotaByCode(string code)
        {
            return _dt.GetFirstByCol("Code", code);
        }

        public static IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            return _dt.Search(filters);
        }

        public static QuotaDTO Search(string txt)
        {
            // The first quota by code whose code or name starts with txt, or null.
            return _dt.Search(txt);
        }
    }
}
