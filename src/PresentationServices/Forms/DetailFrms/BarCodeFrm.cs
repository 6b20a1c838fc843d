/*
 * Runs a modal dialog for entering barcodes on behalf of one of two booking list forms. Display
 * remembers the calling form, sets the date to today, clears the text boxes and blocks in
 * ShowDialog. The Input button calls InputBarcode on the remembered form, which can read Barcode
 * and RegisterDate and report back through Status and Status_linkLabel.
 */
using System;
using System.Windows.Forms;
using TVAMS.PresentationServices;
using TVAMS.PresentationServices.Forms.ListFrms;
using TVAMS.PresentationServices.UIController;
using TVAMS.DataTranslationServices.DT;
using System.Text.RegularExpressions;

namespace TVAMS.PresentationServices.Forms.DetailFrms
{
    public partial class BarCodeFrm : Form
    {
        private UIBarcodeCtrl _uICtrl = new UIBarcodeCtrl();
        public BarCodeFrm()
        {
            InitializeComponent();
        }

        private void simpleButton_Exit_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.No;
            this.Close();
        }

        public string Barcode
        {
            get { return this.memoEdit_Barcode.Text; }
            set { this.memoEdit_Barcode.Text = value; }
        }

        public string Status
        {
            get { return this.memoEdit_Status.Text; }
            set { this.memoEdit_Status.Text = value; }
        }

        /// <summary>
        /// Expects "text&lt;T&gt;start&lt;T&gt;length". For example, "Open row
        /// 12&lt;T&gt;9&lt;T&gt;2" shows "Open row 12" with "12" as the link. Any other number of
        /// parts hides the label, and a non-numeric start or length makes Int32.Parse throw.
        /// </summary>
        public string Status_linkLabel
        {
            get { return this.linkLabel1.Text; }
            set
            {
                if (value != "" && Regex.Split(value, "<T>").Length == 3)
                {
                    String[] linklabel = Regex.Split(value, "<T>");
                    linkLabel1.Links.Clear();
                    this.linkLabel1.Text = linklabel[0];
                    linkLabel1.Links.Add(Int32.Parse(linklabel[1]), Int32.Parse(linklabel[2]));
                    this.linkLabel1.Visible = true;
                    return;
                }
                this.linkLabel1.Visible = false;
            }
        }
        public DateTime RegisterDate
        {
            get
            {
                return this.dateEdit_RegisterDate.DateTime;
            }
        }

        private void simpleButton_Input_Click(object sender, EventArgs e)
        {
            // Clears leftover link text before the list form handles the new input.
            linkLabel1.Text = "";
            if (this._bookSchedulerListFrm != null)
            {
                this._bookSchedulerListFrm.InputBarcode();
            }
            if (this._quangBaBookSchedulerListFrm != null)
            {
                this._quangBaBookSchedulerListFrm.InputBarcode();                
            }

        }



        private BookSchedulerListFrm _bookSchedulerListFrm;
        /// <summary>
        /// Each overload stores only its own kind of caller. The Input button calls every stored
        /// form that is not null.
        /// </summary>
        internal void Display(BookSchedulerListFrm bookSchedulerListFrm)
        {
            dateEdit_RegisterDate.DateTime = DateTime.Today;
            this._bookSchedulerListFrm = bookSchedulerListFrm;
            this.Barcode = "";
            this.Status = "";
            this.ShowDialog();
        }



        private BookSchedulerQuangBaListFrm _quangBaBookSchedulerListFrm;
        internal void Display(BookSchedulerQuangBaListFrm bookSchedulerListFrm)
        {
            
            dateEdit_RegisterDate.DateTime = DateTime.Today;
            this._quangBaBookSchedulerListFrm = bookSchedulerListFrm;
            this.Barcode = "";
            this.Status = "";
            this.ShowDialog();
        }

        private void simpleButton_ClearBarcode_Click(object sender, EventArgs e)
        {
            linkLabel1.Text = "";
            this.Barcode = "";
            this.Status = "";
        }

        /// <summary>
        /// Hides the link label, which lies over the read-only status memo, and puts focus in the
        /// barcode box so entry can begin at once.
        /// </summary>
        private void BarCodeFrm_Load(object sender, EventArgs e)
        {
            linkLabel1.Links.Clear();
            linkLabel1.Visible = false;
            linkLabel1.Text = "";
            this.memoEdit_Barcode.Text = "";
            this.memoEdit_Barcode.Focus();
        }

        /// <summary>
        /// Hiding the label uncovers the status memo that lies beneath it.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            linkLabel1.Visible = false;
        }
    }
}
