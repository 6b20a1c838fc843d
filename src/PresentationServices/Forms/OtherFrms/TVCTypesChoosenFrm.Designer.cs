namespace TVAMS.PresentationServices.Forms.OtherFrms
{
    partial class TVCTypesChoosenFrm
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
            this.checkEdit_QuangCao = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_Gat = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_TuGioiThieu = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_Trailer = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_NotApproved = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButton_OK = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.checkEdit_QuangCao.Location = new System.Drawing.Point(12, 12);
            this.checkEdit_QuangCao.Name = "checkEdit_QuangCao";
            this.checkEdit_QuangCao.Properties.Caption = "Quảng cáo";
            this.checkEdit_QuangCao.Size = new System.Drawing.Size(200, 20);
            this.checkEdit_QuangCao.Tag = "0";
            this.checkEdit_QuangCao.CheckedChanged += new System.EventHandler(this.checkEdit_Style_CheckedChanged);
            this.checkEdit_Gat.Location = new System.Drawing.Point(12, 38);
            this.checkEdit_Gat.Name = "checkEdit_Gat";
            this.checkEdit_Gat.Properties.Caption = "Gạt";
            this.checkEdit_Gat.Size = new System.Drawing.Size(200, 20);
            this.checkEdit_Gat.Tag = "4";
            this.checkEdit_Gat.CheckedChanged += new System.EventHandler(this.checkEdit_Style_CheckedChanged);
            this.checkEdit_TuGioiThieu.Location = new System.Drawing.Point(12, 64);
            this.checkEdit_TuGioiThieu.Name = "checkEdit_TuGioiThieu";
            this.checkEdit_TuGioiThieu.Properties.Caption = "Tự giới thiệu";
            this.checkEdit_TuGioiThieu.Size = new System.Drawing.Size(200, 20);
            this.checkEdit_TuGioiThieu.Tag = "5";
            this.checkEdit_TuGioiThieu.CheckedChanged += new System.EventHandler(this.checkEdit_Style_CheckedChanged);
            this.checkEdit_Trailer.Location = new System.Drawing.Point(12, 90);
            this.checkEdit_Trailer.Name = "checkEdit_Trailer";
            this.checkEdit_Trailer.Properties.Caption = "Trailer";
            this.checkEdit_Trailer.Size = new System.Drawing.Size(200, 20);
            this.checkEdit_Trailer.Tag = "7";
            this.checkEdit_Trailer.CheckedChanged += new System.EventHandler(this.checkEdit_Style_CheckedChanged);
            this.checkEdit_NotApproved.Location = new System.Drawing.Point(12, 124);
            this.checkEdit_NotApproved.Name = "checkEdit_NotApproved";
            this.checkEdit_NotApproved.Properties.Caption = "Chưa duyệt";
            this.checkEdit_NotApproved.Size = new System.Drawing.Size(200, 20);
            this.simpleButton_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButton_OK.Location = new System.Drawing.Point(12, 154);
            this.simpleButton_OK.Name = "simpleButton_OK";
            this.simpleButton_OK.Size = new System.Drawing.Size(97, 23);
            this.simpleButton_OK.Text = "Đồng ý";
            this.simpleButton_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButton_Cancel.Location = new System.Drawing.Point(115, 154);
            this.simpleButton_Cancel.Name = "simpleButton_Cancel";
            this.simpleButton_Cancel.Size = new System.Drawing.Size(97, 23);
            this.simpleButton_Cancel.Text = "Hủy";
            this.AcceptButton = this.simpleButton_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButton_Cancel;
            this.ClientSize = new System.Drawing.Size(224, 189);
            this.Controls.Add(this.checkEdit_QuangCao);
            this.Controls.Add(this.checkEdit_Gat);
            this.Controls.Add(this.checkEdit_TuGioiThieu);
            this.Controls.Add(this.checkEdit_Trailer);
            this.Controls.Add(this.checkEdit_NotApproved);
            this.Controls.Add(this.simpleButton_OK);
            this.Controls.Add(this.simpleButton_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TVCTypesChoosenFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Loại quảng cáo";
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.CheckEdit checkEdit_QuangCao;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Gat;
        private DevExpress.XtraEditors.CheckEdit checkEdit_TuGioiThieu;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Trailer;
        private DevExpress.XtraEditors.CheckEdit checkEdit_NotApproved;
        private DevExpress.XtraEditors.SimpleButton simpleButton_OK;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Cancel;
    }
}
