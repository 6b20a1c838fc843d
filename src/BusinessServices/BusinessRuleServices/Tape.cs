/*
 * Static access to tapes and products through one shared table object each; a Tape instance writes
 * its DTO back with no validation step, as Tape is not a BusinessObject.
 */
using System.Collections.Generic;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.DataTranslationServices.DT;

namespace TVAMS.BusinessServices.BusinessRuleServices
{
    public class Tape
    {
        private static TapeDT _dt = new TapeDT();
        private TapeDTO _dto;

        public Tape(TapeDTO dto)
        {
            _dto = dto;
        }

        public bool Update()
        {
            return _dt.Update(_dto);
        }

        public static IList<ObjectDTO> GetTapeList()
        {
            return _dt.Select(" ORDER BY [Code]");
        }

        //a tape of the campaign, or null
        public static TapeDTO GetTapeByCampaign(string campaign)
        {
            // With several tapes in the campaign, which one comes first depends on the database,
            // since no order is given.
            return _dt.GetFirstByCol("Campaign", campaign);
        }
    }

    public class Product
    {
        private static ProductDT _dt = new ProductDT();

        public static IList<ObjectDTO> GetProductList()
        {
            return _dt.Select(" ORDER BY [Code]");
        }
    }
}
