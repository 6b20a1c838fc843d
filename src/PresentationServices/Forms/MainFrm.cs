/*
 * Hosts every screen as an MDI child of this window. Each menu click builds a new form, so a
 * second click opens another copy instead of bringing the first one back. Most items go through
 * Open. The two report items set the parent themselves and leave showing the form to the
 * ReportFilterFrm method they call. The contract-section and quota items share ManageInfoFrm,
 * which is given a controller object and the clicked menu item's text.
 */
using System;
using System.Windows.Forms;
using TVAMS.BusinessServices.UCController;
using TVAMS.PresentationServices.Forms.BookingFrms;
using TVAMS.PresentationServices.Forms.ListFrms;
using TVAMS.PresentationServices.Forms.OtherFrms;

namespace TVAMS.PresentationServices.Forms
{
    //the main window: its menu opens each screen
    public partial class MainFrm : Form
    {
        public MainFrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The parent is set before Show so the child opens inside this window's client area. The
        /// assignment needs this form to be an MDI container, or WinForms throws.
        /// </summary>
        private void Open(Form frm)
        {
            frm.MdiParent = this;
            frm.Show();
        }

        private void menuItem_Booking_Click(object sender, EventArgs e)
        {
            Open(new BookingFrm());
        }

        private void menuItem_BookScheduler_Click(object sender, EventArgs e)
        {
            Open(new BookSchedulerListFrm());
        }

        private void menuItem_BookSchedulerQuangBa_Click(object sender, EventArgs e)
        {
            Open(new BookSchedulerQuangBaListFrm());
        }

        private void menuItem_FinanceReports_Click(object sender, EventArgs e)
        {
            // Not routed through Open: DisplayFinaceReports decides how the filter form is shown,
            // so only the parent is set here.
            ReportFilterFrm frm = new ReportFilterFrm();
            frm.MdiParent = this;
            frm.DisplayFinaceReports();
        }

        private void menuItem_AdvertisingReports_Click(object sender, EventArgs e)
        {
            ReportFilterFrm frm = new ReportFilterFrm();
            frm.MdiParent = this;
            frm.DisplayAdvertisingReports();
        }

        private void menuItem_BroadcastSchedule_Click(object sender, EventArgs e)
        {
            Open(new BroadcastScheduleFrm());
        }

        private void menuItem_ContractSection_Click(object sender, EventArgs e)
        {
            // The same ManageInfoFrm serves both this item and the quota item; only the controller
            // and the menu text passed in differ.
            Open(new ManageInfoFrm(new UCManageContractSectionCtrl(), menuItem_ContractSection.Text));
        }

        private void menuItem_Quota_Click(object sender, EventArgs e)
        {
            Open(new ManageInfoFrm(new UCManageQuotaCtrl(), menuItem_Quota.Text));
        }

        private void menuItem_TNSMapping_Click(object sender, EventArgs e)
        {
            Open(new TNSMappingFrm());
        }

        private void menuItem_Settings_Click(object sender, EventArgs e)
        {
            Open(new SettingsFrm());
        }

        private void menuItem_ChangePassword_Click(object sender, EventArgs e)
        {
            Open(new ChangePasswordFrm());
        }

        private void menuItem_Exit_Click(object sender, EventArgs e)
        {
            // Closing the MDI parent also closes every open child window.
            Close();
        }
    }
}
