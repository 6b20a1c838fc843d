namespace TVAMS.PresentationServices.Forms.OtherFrms
{
    partial class BroadcastScheduleFrm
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
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_Date = new DevExpress.XtraEditors.DateEdit();
            this.comboBoxEdit_Kind = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textBox_BookCode = new System.Windows.Forms.TextBox();
            this.groupBox_Data = new System.Windows.Forms.GroupBox();
            this.radioButton_Lichphatngay = new System.Windows.Forms.RadioButton();
            this.radioButton_PhieuHuy = new System.Windows.Forms.RadioButton();
            this.radioButton_Lichphatngay2 = new System.Windows.Forms.RadioButton();
            this.radioButton_TongketQC = new System.Windows.Forms.RadioButton();
            this.radioButton_LichThang = new System.Windows.Forms.RadioButton();
            this.radioButton_LichThang2 = new System.Windows.Forms.RadioButton();
            this.radioButton_BoSung = new System.Windows.Forms.RadioButton();
            this.labelControl_Status = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_View = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Close = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Date.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Date.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_Kind.Properties)).BeginInit();
            this.groupBox_Data.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(6, 9);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(26, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Ngày";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(6, 35);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(20, 13);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Loại";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(6, 61);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(37, 13);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "Mã lịch";
            // 
            // dateEdit_Date
            // 
            this.dateEdit_Date.EditValue = null;
            this.dateEdit_Date.Location = new System.Drawing.Point(80, 6);
            this.dateEdit_Date.Name = "dateEdit_Date";
            this.dateEdit_Date.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_Date.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dateEdit_Date.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_Date.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit_Date.Size = new System.Drawing.Size(120, 20);
            this.dateEdit_Date.TabIndex = 1;
            // 
            // comboBoxEdit_Kind
            // 
            this.comboBoxEdit_Kind.Location = new System.Drawing.Point(80, 32);
            this.comboBoxEdit_Kind.Name = "comboBoxEdit_Kind";
            this.comboBoxEdit_Kind.Properties.Items.AddRange(new object[] {
            "Tất cả",
            "Quảng cáo",
            "Quảng bá"});
            this.comboBoxEdit_Kind.Size = new System.Drawing.Size(120, 20);
            this.comboBoxEdit_Kind.TabIndex = 2;
            // 
            // textBox_BookCode
            // 
            this.textBox_BookCode.Location = new System.Drawing.Point(80, 58);
            this.textBox_BookCode.Name = "textBox_BookCode";
            this.textBox_BookCode.Size = new System.Drawing.Size(120, 20);
            this.textBox_BookCode.TabIndex = 3;
            // 
            // groupBox_Data
            // 
            this.groupBox_Data.Controls.Add(this.radioButton_Lichphatngay);
            this.groupBox_Data.Controls.Add(this.radioButton_PhieuHuy);
            this.groupBox_Data.Controls.Add(this.radioButton_Lichphatngay2);
            this.groupBox_Data.Controls.Add(this.radioButton_TongketQC);
            this.groupBox_Data.Controls.Add(this.radioButton_LichThang);
            this.groupBox_Data.Controls.Add(this.radioButton_LichThang2);
            this.groupBox_Data.Controls.Add(this.radioButton_BoSung);
            this.groupBox_Data.Location = new System.Drawing.Point(6, 86);
            this.groupBox_Data.Name = "groupBox_Data";
            this.groupBox_Data.Size = new System.Drawing.Size(280, 186);
            this.groupBox_Data.TabIndex = 4;
            this.groupBox_Data.TabStop = false;
            this.groupBox_Data.Text = "Dữ liệu";
            // 
            // radioButton_Lichphatngay
            // 
            this.radioButton_Lichphatngay.Checked = true;
            this.radioButton_Lichphatngay.Location = new System.Drawing.Point(10, 19);
            this.radioButton_Lichphatngay.Name = "radioButton_Lichphatngay";
            this.radioButton_Lichphatngay.Size = new System.Drawing.Size(260, 17);
            this.radioButton_Lichphatngay.TabIndex = 0;
            this.radioButton_Lichphatngay.Text = "Lịch phát sóng ngày";
            // 
            // radioButton_PhieuHuy
            // 
            this.radioButton_PhieuHuy.Location = new System.Drawing.Point(10, 42);
            this.radioButton_PhieuHuy.Name = "radioButton_PhieuHuy";
            this.radioButton_PhieuHuy.Size = new System.Drawing.Size(260, 17);
            this.radioButton_PhieuHuy.TabIndex = 1;
            this.radioButton_PhieuHuy.Text = "Phiếu hủy lịch phát sóng";
            // 
            // radioButton_Lichphatngay2
            // 
            this.radioButton_Lichphatngay2.Location = new System.Drawing.Point(10, 65);
            this.radioButton_Lichphatngay2.Name = "radioButton_Lichphatngay2";
            this.radioButton_Lichphatngay2.Size = new System.Drawing.Size(260, 17);
            this.radioButton_Lichphatngay2.TabIndex = 2;
            this.radioButton_Lichphatngay2.Text = "Lịch phát sóng ngày theo mã lịch";
            // 
            // radioButton_TongketQC
            // 
            this.radioButton_TongketQC.Location = new System.Drawing.Point(10, 88);
            this.radioButton_TongketQC.Name = "radioButton_TongketQC";
            this.radioButton_TongketQC.Size = new System.Drawing.Size(260, 17);
            this.radioButton_TongketQC.TabIndex = 3;
            this.radioButton_TongketQC.Text = "Tổng kết quảng cáo";
            // 
            // radioButton_LichThang
            // 
            this.radioButton_LichThang.Location = new System.Drawing.Point(10, 111);
            this.radioButton_LichThang.Name = "radioButton_LichThang";
            this.radioButton_LichThang.Size = new System.Drawing.Size(260, 17);
            this.radioButton_LichThang.TabIndex = 4;
            this.radioButton_LichThang.Text = "Lịch phát sóng tháng";
            // 
            // radioButton_LichThang2
            // 
            this.radioButton_LichThang2.Location = new System.Drawing.Point(10, 134);
            this.radioButton_LichThang2.Name = "radioButton_LichThang2";
            this.radioButton_LichThang2.Size = new System.Drawing.Size(260, 17);
            this.radioButton_LichThang2.TabIndex = 5;
            this.radioButton_LichThang2.Text = "Lịch phát sóng tháng (số spot)";
            // 
            // radioButton_BoSung
            // 
            this.radioButton_BoSung.Location = new System.Drawing.Point(10, 157);
            this.radioButton_BoSung.Name = "radioButton_BoSung";
            this.radioButton_BoSung.Size = new System.Drawing.Size(260, 17);
            this.radioButton_BoSung.TabIndex = 6;
            this.radioButton_BoSung.Text = "Bổ sung lịch phát sóng";
            // 
            // labelControl_Status
            // 
            this.labelControl_Status.Location = new System.Drawing.Point(6, 280);
            this.labelControl_Status.Name = "labelControl_Status";
            this.labelControl_Status.Size = new System.Drawing.Size(0, 13);
            this.labelControl_Status.TabIndex = 0;
            // 
            // simpleButton_View
            // 
            this.simpleButton_View.Location = new System.Drawing.Point(98, 302);
            this.simpleButton_View.Name = "simpleButton_View";
            this.simpleButton_View.Size = new System.Drawing.Size(91, 23);
            this.simpleButton_View.TabIndex = 5;
            this.simpleButton_View.Text = "Xem";
            this.simpleButton_View.Click += new System.EventHandler(this.simpleButton_View_Click);
            // 
            // simpleButton_Close
            // 
            this.simpleButton_Close.Location = new System.Drawing.Point(195, 302);
            this.simpleButton_Close.Name = "simpleButton_Close";
            this.simpleButton_Close.Size = new System.Drawing.Size(91, 23);
            this.simpleButton_Close.TabIndex = 6;
            this.simpleButton_Close.Text = "Đóng";
            this.simpleButton_Close.Click += new System.EventHandler(this.simpleButton_Close_Click);
            // 
            // BroadcastScheduleFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(294, 333);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.dateEdit_Date);
            this.Controls.Add(this.comboBoxEdit_Kind);
            this.Controls.Add(this.textBox_BookCode);
            this.Controls.Add(this.groupBox_Data);
            this.Controls.Add(this.labelControl_Status);
            this.Controls.Add(this.simpleButton_View);
            this.Controls.Add(this.simpleButton_Close);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "BroadcastScheduleFrm";
            this.Text = "Lịch phát sóng";
            this.Load += new System.EventHandler(this.BroadcastScheduleFrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Date.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Date.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_Kind.Properties)).EndInit();
            this.groupBox_Data.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.DateEdit dateEdit_Date;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_Kind;
        private System.Windows.Forms.TextBox textBox_BookCode;
        private System.Windows.Forms.GroupBox groupBox_Data;
        private System.Windows.Forms.RadioButton radioButton_Lichphatngay;
        private System.Windows.Forms.RadioButton radioButton_PhieuHuy;
        private System.Windows.Forms.RadioButton radioButton_Lichphatngay2;
        private System.Windows.Forms.RadioButton radioButton_TongketQC;
        private System.Windows.Forms.RadioButton radioButton_LichThang;
        private System.Windows.Forms.RadioButton radioButton_LichThang2;
        private System.Windows.Forms.RadioButton radioButton_BoSung;
        private DevExpress.XtraEditors.LabelControl labelControl_Status;
        private DevExpress.XtraEditors.SimpleButton simpleButton_View;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Close;
    }
}
