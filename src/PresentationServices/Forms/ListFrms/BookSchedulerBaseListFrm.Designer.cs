namespace TVAMS.PresentationServices.Forms.ListFrms
{
    partial class BookSchedulerBaseListFrm
    {
        private void InitializeComponent()
        {
            this.simpleButton_Barcode = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // simpleButton_OK
            // 
            this.simpleButton_OK.Visible = false;
            // 
            // simpleButton_Barcode
            // 
            this.simpleButton_Barcode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_Barcode.Location = new System.Drawing.Point(337, 400);
            this.simpleButton_Barcode.Name = "simpleButton_Barcode";
            this.simpleButton_Barcode.Size = new System.Drawing.Size(112, 23);
            this.simpleButton_Barcode.TabIndex = 3;
            this.simpleButton_Barcode.Text = "Nhập từ Barcode";
            this.simpleButton_Barcode.Click += new System.EventHandler(this.simpleButton_Barcode_Click);
            // 
            // BookSchedulerBaseListFrm
            // 
            this.Controls.Add(this.simpleButton_Barcode);
            this.Name = "BookSchedulerBaseListFrm";
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.SimpleButton simpleButton_Barcode;
    }
}
