/*
 * Previews broadcast schedule data. The user picks a date, a kind and an optional book code, then
 * chooses one data set with a radio button. On View, the checked button is found and GetData sends
 * it to the matching PrintReports call with the inputs that set uses. The first table of the
 * returned DataSet is bound to a new XtraReport and previewed. The status label shows either a
 * failure message or the row count.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using TVAMS.PresentationServices.Forms.Reports;

namespace TVAMS.PresentationServices.Forms.OtherFrms
{
    //previews the broadcast schedule data sets of PrintReports
    public partial class BroadcastScheduleFrm : Form
    {
        public BroadcastScheduleFrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Defaults to today and index 0, which GetData turns into kind -1 (all).
        /// </summary>
        private void BroadcastScheduleFrm_Load(object sender, EventArgs e)
        {
            dateEdit_Date.DateTime = DateTime.Today;
            comboBoxEdit_Kind.SelectedIndex = 0;
        }

        //kind: -1 all, 0 advertising, 1 promotion
        private DataSet GetData(RadioButton choice)
        {
            DateTime date = dateEdit_Date.DateTime;
            // The index is shifted down by one. Index 0 gives -1, 2 gives 1, and no selection (-1)
            // is clamped to 0, so it also gives -1.
            int kind = Math.Max(comboBoxEdit_Kind.SelectedIndex, 0) - 1;
            if (choice == radioButton_Lichphatngay)
                return PrintReports.GetLichphatngay(date, kind);
            if (choice == radioButton_PhieuHuy)
                return PrintReports.GetPhieuHuyLichPhatSong(date);
            if (choice == radioButton_Lichphatngay2)
                return PrintReports.GetLichphatngay2(date, kind, textBox_BookCode.Text.Trim());
            // The chosen date is passed as both arguments.
            if (choice == radioButton_TongketQC)
                return PrintReports.GetTongketQC(date, date);
            // The monthly sets take no inputs here, so the date, kind and code are ignored.
            if (choice == radioButton_LichThang)
                return PrintReports.GetLichPhatSongThang();
            if (choice == radioButton_LichThang2)
                return PrintReports.GetLichPhatSongThang2();
            // Reached only for radioButton_BoSung.
            return PrintReports.GetBoSungLichPhatSong(date);
        }

        private void simpleButton_View_Click(object sender, EventArgs e)
        {
            // Used if no button is checked. Buttons in one group box exclude each other, so at
            // most one matches.
            RadioButton choice = radioButton_Lichphatngay;
            foreach (Control control in groupBox_Data.Controls)
            {
                // Every child of groupBox_Data is cast to RadioButton, so adding any other control
                // type there would throw.
                if (((RadioButton)control).Checked)
                    choice = (RadioButton)control;
            }
            DataSet ds = GetData(choice);
            // With no tables there is nothing to bind, so only the message is shown.
            if (ds.Tables.Count == 0)
            {
                labelControl_Status.Text = "Không lấy được dữ liệu.";
                return;
            }
            XtraReport rpt = new XtraReport();
            rpt.Name = choice.Text;
            rpt.DataSource = ds.Tables[0];
            rpt.ShowPreview();
            labelControl_Status.Text = choice.Text + ": " + ds.Tables[0].Rows.Count + " dòng.";
        }

        private void simpleButton_Close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
