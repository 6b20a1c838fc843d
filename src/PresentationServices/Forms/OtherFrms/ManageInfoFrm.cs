/*
 * Shows a manage user control bound to the controller passed in, under the given title. For a
 * contract-section controller it also loads a contract picker. Picking a contract sets the
 * controller's ParentID and reloads the list; the blank first entry sets Guid.Empty instead.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DataAccessServices;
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
            if (ctrl is UCManageContractSectionCtrl)
                ShowContracts();
        }

        //sections are listed and added under the contract chosen here; with none chosen all are listed
        private void ShowContracts()
        {
            DataSet ds;
            // If the query fails, the method returns before the panel is made visible, so the
            // picker stays unused.
            if (!DBAccess.CreateInstance().ExecuteQuery("SELECT [ID], [Code] FROM [Contract] ORDER BY [Code]", out ds))
                return;
            DataTable contracts = ds.Tables[0];
            contracts.Rows.InsertAt(contracts.NewRow(), 0);
            comboBox_Contract.DisplayMember = "Code";
            comboBox_Contract.ValueMember = "ID";
            comboBox_Contract.DataSource = contracts;
            // The handler is subscribed only after binding, so selection changes raised while
            // binding do not call RefreshList.
            comboBox_Contract.SelectedIndexChanged += new EventHandler(comboBox_Contract_SelectedIndexChanged);
            panel_Contract.Visible = true;
        }

        private void comboBox_Contract_SelectedIndexChanged(object sender, EventArgs e)
        {
            object id = comboBox_Contract.SelectedValue;
            manageInfoUserCtrl1.Controller.ParentID = id is Guid ? (Guid)id : Guid.Empty;
            manageInfoUserCtrl1.RefreshList();
        }
    }
}
