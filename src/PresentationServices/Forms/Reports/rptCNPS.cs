/*
 * Names the report and adds a footer of six labels, three department and signer pairs, taken from
 * the ConfigCNPSSignature settings.
 */
using DevExpress.XtraReports.UI;
using TVAMS.Configurations;

namespace WindowsFormsApplication1
{
    public class rptCNPS : XtraReport
    {
        public rptCNPS()
        {
            Name = "Chứng nhận phát sóng";
            //below the rows: the signatures last saved on the settings screen
            ConfigCNPSSignature signature = ConfigCNPSSignature.Settings;
            // The settings are loaded and read once, when the report is built, so later changes to
            // them reach only reports created afterwards.
            signature.Load();
            ReportFooterBand footer = new ReportFooterBand();
            footer.Controls.AddRange(new XRControl[] {
                new XRLabel { Text = signature.Depart1 }, new XRLabel { Text = signature.Sign1 },
                new XRLabel { Text = signature.Depart2 }, new XRLabel { Text = signature.Sign2 },
                new XRLabel { Text = signature.Depart3 }, new XRLabel { Text = signature.Sign3 } });
            Bands.Add(footer);
        }
    }
}
