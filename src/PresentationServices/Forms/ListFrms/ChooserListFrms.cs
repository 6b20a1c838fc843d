/*
 * List forms for customers and blocks: each sets its caption and overrides GetData with a fixed
 * query of code, name and printed name sorted by code, run through the base Query.
 */
using System.Data;
using TVAMS.PresentationServices.baseForms;

namespace TVAMS.PresentationServices.Forms.ListFrms
{
    public class CustomerListFrm : BaseListFrm
    {
        public CustomerListFrm()
        {
            Text = "Danh sách khách hàng";
        }

        protected override DataTable GetData()
        {
            return Query("SELECT [Code], [Name], [PrintedName] FROM [Customer] ORDER BY [Code]");
        }
    }

    public class BlockListFrm : BaseListFrm
    {
        public BlockListFrm()
        {
            Text = "Danh sách block";
        }

        protected override DataTable GetData()
        {
            return Query("SELECT [Code], [Name], [PrintedName] FROM [Block] ORDER BY [Code]");
        }
    }
}
