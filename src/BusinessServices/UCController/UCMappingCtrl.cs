/*
 * Matches report rows to tapes by name and copies each row's campaign onto the tape. It also lists
 * products and tapes and checks whether a campaign already has a tape.
 */
using System.Collections.Generic;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.BusinessServices.BusinessRuleServices;
using TVAMS.PresentationServices.ViewObjects;

namespace TVAMS.BusinessServices.UCController
{
    public class UCMappingCtrl
    {
        //Lấy về danh sách sản phẩm
        public IList<ObjectDTO> GetProductList()
        {
            return TVAMS.BusinessServices.BusinessRuleServices.Product.GetProductList();
        }

        public IList<ObjectDTO> GetTapeList()
        {
            return TVAMS.BusinessServices.BusinessRuleServices.Tape.GetTapeList();
        }

        /// <summary>
        /// Linear search that returns the Campaign of the first row whose TVCName equals the name
        /// exactly, case included; an empty string means no row matched.
        /// </summary>
        private string GetBrandName(string productName, IList<TNSReportModel> items) {
            for (int i = 0; i < items.Count; i++)
            {
                if (productName == items[i].TVCName)
                {
                    return items[i].Campaign;
                }
            }
            return "";
        }

        internal void Save(IList<TNSReportModel> items)
        {
            IList<ObjectDTO> tapes = TVAMS.BusinessServices.BusinessRuleServices.Tape.GetTapeList();
            for (int i = 0; i < tapes.Count; i++)
            {
                TapeDTO tape = (TapeDTO)tapes[i];
                string bName = GetBrandName(tape.Name, items);
                // Tapes without a matching row, or whose row has an empty campaign, keep their
                // stored campaign and are not written.
                if (!string.IsNullOrEmpty(bName))
                {
                    tape.Campaign = bName;
                    Tape tapeBO = new Tape(tape);
                    tapeBO.Update();
                }
            }
        }


        /// <summary>
        /// A campaign counts as mapped when at least one tape carries it.
        /// </summary>
        internal bool Mapped(string brandName)
        {
            if (TVAMS.BusinessServices.BusinessRuleServices.Tape.GetTapeByCampaign(brandName) == null)
                return false;
            return true;
        }
    }
}
