namespace TVAMS.PresentationServices.Forms.DetailFrms
{
    partial class BarCodeFrm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BarCodeFrm));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_RegisterDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit_Barcode = new DevExpress.XtraEditors.MemoEdit();
            this.memoEdit_Status = new DevExpress.XtraEditors.MemoEdit();
            this.simpleButton_Input = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Exit = new DevExpress.XtraEditors.SimpleButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.simpleButton_ClearBarcode = new DevExpress.XtraEditors.SimpleButton();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_RegisterDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_RegisterDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Barcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Status.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(6, 9);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(39, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Barcode";
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl2.Location = new System.Drawing.Point(359, 9);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(70, 13);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "Ngày nhận lịch";
            // 
            // dateEdit_RegisterDate
            // 
            this.dateEdit_RegisterDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dateEdit_RegisterDate.EditValue = null;
            this.dateEdit_RegisterDate.Location = new System.Drawing.Point(449, 6);
            this.dateEdit_RegisterDate.Name = "dateEdit_RegisterDate";
            this.dateEdit_RegisterDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_RegisterDate.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dateEdit_RegisterDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_RegisterDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit_RegisterDate.Size = new System.Drawing.Size(100, 20);
            this.dateEdit_RegisterDate.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl3.Location = new System.Drawing.Point(6, 202);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(49, 13);
            this.labelControl3.TabIndex = 3;
            this.labelControl3.Text = "Tình trạng";
            // 
            // memoEdit_Barcode
            // 
            this.memoEdit_Barcode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoEdit_Barcode.Location = new System.Drawing.Point(6, 28);
            this.memoEdit_Barcode.Name = "memoEdit_Barcode";
            this.memoEdit_Barcode.Size = new System.Drawing.Size(543, 156);
            this.memoEdit_Barcode.TabIndex = 0;
            // 
            // memoEdit_Status
            // 
            this.memoEdit_Status.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoEdit_Status.Location = new System.Drawing.Point(6, 221);
            this.memoEdit_Status.Name = "memoEdit_Status";
            this.memoEdit_Status.Properties.ReadOnly = true;
            this.memoEdit_Status.Size = new System.Drawing.Size(543, 157);
            this.memoEdit_Status.TabIndex = 2;
            // 
            // simpleButton_Input
            // 
            this.simpleButton_Input.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_Input.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Input.Image")));
            this.simpleButton_Input.Location = new System.Drawing.Point(261, 400);
            this.simpleButton_Input.Name = "simpleButton_Input";
            this.simpleButton_Input.Size = new System.Drawing.Size(91, 23);
            this.simpleButton_Input.TabIndex = 0;
            this.simpleButton_Input.Text = "Nhập liệu";
            this.simpleButton_Input.Click += new System.EventHandler(this.simpleButton_Input_Click);
            // 
            // simpleButton_Exit
            // 
            this.simpleButton_Exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_Exit.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Exit.Image")));
            this.simpleButton_Exit.Location = new System.Drawing.Point(455, 400);
            this.simpleButton_Exit.Name = "simpleButton_Exit";
            this.simpleButton_Exit.Size = new System.Drawing.Size(91, 23);
            this.simpleButton_Exit.TabIndex = 2;
            this.simpleButton_Exit.Text = "Đóng";
            this.simpleButton_Exit.Click += new System.EventHandler(this.simpleButton_Exit_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.linkLabel1);
            this.panel1.Controls.Add(this.dateEdit_RegisterDate);
            this.panel1.Controls.Add(this.labelControl1);
            this.panel1.Controls.Add(this.labelControl2);
            this.panel1.Controls.Add(this.memoEdit_Status);
            this.panel1.Controls.Add(this.labelControl3);
            this.panel1.Controls.Add(this.memoEdit_Barcode);
            this.panel1.Location = new System.Drawing.Point(-1, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(557, 391);
            this.panel1.TabIndex = 8;
            // 
            // simpleButton_ClearBarcode
            // 
            this.simpleButton_ClearBarcode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_ClearBarcode.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_ClearBarcode.Image")));
            this.simpleButton_ClearBarcode.Location = new System.Drawing.Point(358, 400);
            this.simpleButton_ClearBarcode.Name = "simpleButton_ClearBarcode";
            this.simpleButton_ClearBarcode.Size = new System.Drawing.Size(91, 23);
            this.simpleButton_ClearBarcode.TabIndex = 1;
            this.simpleButton_ClearBarcode.Text = "Xóa Barcode";
            this.simpleButton_ClearBarcode.Click += new System.EventHandler(this.simpleButton_ClearBarcode_Click);
            // 
            // linkLabel1
            // 
            this.linkLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabel1.Location = new System.Drawing.Point(7, 223);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(541, 154);
            this.linkLabel1.TabIndex = 4;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // BarCodeFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(555, 432);
            this.Controls.Add(this.simpleButton_ClearBarcode);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.simpleButton_Exit);
            this.Controls.Add(this.simpleButton_Input);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "BarCodeFrm";
            this.Text = "Nhập từ Barcode";
            this.Load += new System.EventHandler(this.BarCodeFrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_RegisterDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_RegisterDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Barcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Status.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit dateEdit_RegisterDate;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Barcode;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Status;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Input;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Exit;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton simpleButton_ClearBarcode;
        private System.Windows.Forms.LinkLabel linkLabel1;
    }
}
