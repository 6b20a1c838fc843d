/*
 * Only sets the report's Name; no bands or controls are added here.
 */
using DevExpress.XtraReports.UI;

namespace TVAMS.PresentationServices.Forms.Reports
{
    public class rptPhieuDangKyQuangCao : XtraReport
    {
        public rptPhieuDangKyQuangCao()
        {
            Name = "Phiếu đăng ký quảng cáo";
        }
    }
}
