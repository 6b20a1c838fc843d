/*
 * Only sets the report's Name; no bands or controls are added here.
 */
using DevExpress.XtraReports.UI;

namespace TVAMS.PresentationServices.Forms.Reports
{
    public class rptThoiLuongTheoKH : XtraReport
    {
        public rptThoiLuongTheoKH()
        {
            Name = "Thời lượng theo khách hàng";
        }
    }
}
