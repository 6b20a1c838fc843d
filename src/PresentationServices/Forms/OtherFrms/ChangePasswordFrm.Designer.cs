namespace TVAMS.PresentationServices.Forms.OtherFrms
{
    partial class ChangePasswordFrm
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
            this.textBox_UserName = new System.Windows.Forms.TextBox();
            this.textBox_CurrentPassword = new System.Windows.Forms.TextBox();
            this.textBox_NewPassword = new System.Windows.Forms.TextBox();
            this.labelControl_Result = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_Change = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Close = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(6, 9);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(74, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Tên đăng nhập";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(6, 35);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(87, 13);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Mật khẩu hiện tại";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(6, 61);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(69, 13);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "Mật khẩu mới";
            // 
            // textBox_UserName
            // 
            this.textBox_UserName.Location = new System.Drawing.Point(110, 6);
            this.textBox_UserName.Name = "textBox_UserName";
            this.textBox_UserName.Size = new System.Drawing.Size(200, 20);
            this.textBox_UserName.TabIndex = 1;
            // 
            // textBox_CurrentPassword
            // 
            this.textBox_CurrentPassword.Location = new System.Drawing.Point(110, 32);
            this.textBox_CurrentPassword.Name = "textBox_CurrentPassword";
            this.textBox_CurrentPassword.PasswordChar = '*';
            this.textBox_CurrentPassword.Size = new System.Drawing.Size(200, 20);
            this.textBox_CurrentPassword.TabIndex = 2;
            // 
            // textBox_NewPassword
            // 
            this.textBox_NewPassword.Location = new System.Drawing.Point(110, 58);
            this.textBox_NewPassword.Name = "textBox_NewPassword";
            this.textBox_NewPassword.PasswordChar = '*';
            this.textBox_NewPassword.Size = new System.Drawing.Size(200, 20);
            this.textBox_NewPassword.TabIndex = 3;
            // 
            // labelControl_Result
            // 
            this.labelControl_Result.Location = new System.Drawing.Point(6, 90);
            this.labelControl_Result.Name = "labelControl_Result";
            this.labelControl_Result.Size = new System.Drawing.Size(0, 13);
            this.labelControl_Result.TabIndex = 0;
            // 
            // simpleButton_Change
            // 
            this.simpleButton_Change.Location = new System.Drawing.Point(122, 115);
            this.simpleButton_Change.Name = "simpleButton_Change";
            this.simpleButton_Change.Size = new System.Drawing.Size(91, 23);
            this.simpleButton_Change.TabIndex = 4;
            this.simpleButton_Change.Text = "Đổi mật khẩu";
            this.simpleButton_Change.Click += new System.EventHandler(this.simpleButton_Change_Click);
            // 
            // simpleButton_Close
            // 
            this.simpleButton_Close.Location = new System.Drawing.Point(219, 115);
            this.simpleButton_Close.Name = "simpleButton_Close";
            this.simpleButton_Close.Size = new System.Drawing.Size(91, 23);
            this.simpleButton_Close.TabIndex = 5;
            this.simpleButton_Close.Text = "Đóng";
            this.simpleButton_Close.Click += new System.EventHandler(this.simpleButton_Close_Click);
            // 
            // ChangePasswordFrm
            // 
            this.AcceptButton = this.simpleButton_Change;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 146);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.textBox_UserName);
            this.Controls.Add(this.textBox_CurrentPassword);
            this.Controls.Add(this.textBox_NewPassword);
            this.Controls.Add(this.labelControl_Result);
            this.Controls.Add(this.simpleButton_Change);
            this.Controls.Add(this.simpleButton_Close);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "ChangePasswordFrm";
            this.Text = "Đổi mật khẩu";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private System.Windows.Forms.TextBox textBox_UserName;
        private System.Windows.Forms.TextBox textBox_CurrentPassword;
        private System.Windows.Forms.TextBox textBox_NewPassword;
        private DevExpress.XtraEditors.LabelControl labelControl_Result;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Change;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Close;
    }
}
