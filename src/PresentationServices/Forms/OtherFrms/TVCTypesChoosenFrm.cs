/*
 * A static selection of ad-type style tags and a not-approved flag survive between openings of
 * this dialog. Display ticks the four style boxes whose Tag is in that selection, shows the form
 * modally, and writes the boxes back into the static fields only when OK closes it. While the
 * dialog is open, the shared CheckedChanged handler keeps at least one style box ticked.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TVAMS.PresentationServices.Forms.OtherFrms
{
    public enum TVCDisplay
    {
        DailySchedule
    }

    //ticks the ad-type styles (AdType.Style) a schedule shows; at least one stays ticked
    public partial class TVCTypesChoosenFrm : XtraForm
    {
        /// <summary>
        /// Holds all four box tags at first, so the first Display ticks every style box.
        /// </summary>
        private static IList<string> _styles = new List<string> { "0", "4", "5", "7" };
        private static bool _notApproved;

        public static IList<string> Styles
        {
            get { return _styles; }
        }

        public static bool NotApproved
        {
            get { return _notApproved; }
        }

        public TVCTypesChoosenFrm()
        {
            InitializeComponent();
        }

        private CheckEdit[] StyleBoxes
        {
            // Builds a new array on each read, always in the same order, so Display's loops and
            // the handler visit the same four boxes.
            get { return new CheckEdit[] { checkEdit_QuangCao, checkEdit_Gat, checkEdit_TuGioiThieu, checkEdit_Trailer }; }
        }

        public static void Display(TVCDisplay display)
        {
            using (TVCTypesChoosenFrm frm = new TVCTypesChoosenFrm())
            {
                if (display == TVCDisplay.DailySchedule)
                    frm.Text = "Lịch phát sóng ngày: loại quảng cáo";
                foreach (CheckEdit box in frm.StyleBoxes)
                    box.Checked = _styles.Contains((string)box.Tag);
                frm.checkEdit_NotApproved.Checked = _notApproved;
                // Cancel or closing the window returns here and leaves both static values as they
                // were.
                if (frm.ShowDialog() != DialogResult.OK)
                    return;
                List<string> styles = new List<string>();
                foreach (CheckEdit box in frm.StyleBoxes)
                    if (box.Checked)
                        styles.Add((string)box.Tag);
                // The field gets a new list, so a list read from Styles earlier keeps its old
                // contents.
                _styles = styles;
                _notApproved = frm.checkEdit_NotApproved.Checked;
            }
        }

        private void checkEdit_Style_CheckedChanged(object sender, EventArgs e)
        {
            // Runs after the change. If the last ticked box was just cleared, the sender is ticked
            // again; that fires this handler once more, which then finds a ticked box and returns.
            foreach (CheckEdit box in StyleBoxes)
                if (box.Checked)
                    return;
            ((CheckEdit)sender).Checked = true;
        }
    }
}
