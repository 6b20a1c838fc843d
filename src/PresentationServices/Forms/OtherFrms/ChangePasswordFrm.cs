/*
 * Sends the three text boxes to UCChangePasswordCtrl.ChangePassword and shows its true or false
 * result as a message. One controller instance serves every attempt made while the form is open.
 */
using System;
using System.Windows.Forms;
using TVAMS.BusinessServices.UCController;

namespace TVAMS.PresentationServices.Forms.OtherFrms
{
    public partial class ChangePasswordFrm : Form
    {
        private UCChangePasswordCtrl _ctrl = new UCChangePasswordCtrl();

        public ChangePasswordFrm()
        {
            InitializeComponent();
        }

        private void simpleButton_Change_Click(object sender, EventArgs e)
        {
            // Argument order is current password, new password, user name, which differs from the
            // on-screen order. The text is passed untrimmed.
            if (_ctrl.ChangePassword(textBox_CurrentPassword.Text, textBox_NewPassword.Text, textBox_UserName.Text))
                labelControl_Result.Text = "Đổi mật khẩu thành công.";
            else
                labelControl_Result.Text = "Không đổi được mật khẩu: sai tên đăng nhập hoặc mật khẩu hiện tại.";
        }

        private void simpleButton_Close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
