using System.Windows.Forms;
using TVAMS.BusinessServices.UCController;

namespace TVAMS.PresentationServices.Forms.OtherFrms
{
    //hosts the manage control over the given controller
    public partial class ManageInfoFrm : Form
    {
        public ManageInfoFrm(UCManageInfoCtrl ctrl, string title)
        {
            InitializeComponent();
            manageInfoUserCtrl1.Controller = ctrl;
            Text = title;
        }
    }
}
