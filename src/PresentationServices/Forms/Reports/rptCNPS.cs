using DevExpress.XtraReports.UI;

namespace WindowsFormsApplication1
{
    public class rptCNPS : XtraReport
    {
        public rptCNPS()
        {
            Name = "Chứng nhận phát sóng";
        }
    }
}
