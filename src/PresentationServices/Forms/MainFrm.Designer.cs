namespace TVAMS.PresentationServices.Forms
{
    partial class MainFrm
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
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.menu_System = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem_Settings = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem_ChangePassword = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem_Exit = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Data = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem_ContractSection = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem_Quota = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem_TNSMapping = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Schedule = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem_Booking = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem_BookScheduler = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem_BookSchedulerQuangBa = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem_BroadcastSchedule = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Reports = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem_FinanceReports = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem_AdvertisingReports = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_System,
            this.menu_Data,
            this.menu_Schedule,
            this.menu_Reports});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(784, 24);
            this.menuStrip1.TabIndex = 0;
            // 
            // menu_System
            // 
            this.menu_System.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem_Settings,
            this.menuItem_ChangePassword,
            this.menuItem_Exit});
            this.menu_System.Name = "menu_System";
            this.menu_System.Text = "Hệ thống";
            // 
            // menuItem_Settings
            // 
            this.menuItem_Settings.Name = "menuItem_Settings";
            this.menuItem_Settings.Text = "Cấu hình";
            this.menuItem_Settings.Click += new System.EventHandler(this.menuItem_Settings_Click);
            // 
            // menuItem_ChangePassword
            // 
            this.menuItem_ChangePassword.Name = "menuItem_ChangePassword";
            this.menuItem_ChangePassword.Text = "Đổi mật khẩu";
            this.menuItem_ChangePassword.Click += new System.EventHandler(this.menuItem_ChangePassword_Click);
            // 
            // menuItem_Exit
            // 
            this.menuItem_Exit.Name = "menuItem_Exit";
            this.menuItem_Exit.Text = "Thoát";
            this.menuItem_Exit.Click += new System.EventHandler(this.menuItem_Exit_Click);
            // 
            // menu_Data
            // 
            this.menu_Data.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem_ContractSection,
            this.menuItem_Quota,
            this.menuItem_TNSMapping});
            this.menu_Data.Name = "menu_Data";
            this.menu_Data.Text = "Danh mục";
            // 
            // menuItem_ContractSection
            // 
            this.menuItem_ContractSection.Name = "menuItem_ContractSection";
            this.menuItem_ContractSection.Text = "Điều khoản hợp đồng";
            this.menuItem_ContractSection.Click += new System.EventHandler(this.menuItem_ContractSection_Click);
            // 
            // menuItem_Quota
            // 
            this.menuItem_Quota.Name = "menuItem_Quota";
            this.menuItem_Quota.Text = "Quota";
            this.menuItem_Quota.Click += new System.EventHandler(this.menuItem_Quota_Click);
            // 
            // menuItem_TNSMapping
            // 
            this.menuItem_TNSMapping.Name = "menuItem_TNSMapping";
            this.menuItem_TNSMapping.Text = "Ánh xạ chiến dịch TNS";
            this.menuItem_TNSMapping.Click += new System.EventHandler(this.menuItem_TNSMapping_Click);
            // 
            // menu_Schedule
            // 
            this.menu_Schedule.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem_Booking,
            this.menuItem_BookScheduler,
            this.menuItem_BookSchedulerQuangBa,
            this.menuItem_BroadcastSchedule});
            this.menu_Schedule.Name = "menu_Schedule";
            this.menu_Schedule.Text = "Lịch";
            // 
            // menuItem_Booking
            // 
            this.menuItem_Booking.Name = "menuItem_Booking";
            this.menuItem_Booking.Text = "Đặt lịch";
            this.menuItem_Booking.Click += new System.EventHandler(this.menuItem_Booking_Click);
            // 
            // menuItem_BookScheduler
            // 
            this.menuItem_BookScheduler.Name = "menuItem_BookScheduler";
            this.menuItem_BookScheduler.Text = "Lịch book quảng cáo";
            this.menuItem_BookScheduler.Click += new System.EventHandler(this.menuItem_BookScheduler_Click);
            // 
            // menuItem_BookSchedulerQuangBa
            // 
            this.menuItem_BookSchedulerQuangBa.Name = "menuItem_BookSchedulerQuangBa";
            this.menuItem_BookSchedulerQuangBa.Text = "Lịch book quảng bá";
            this.menuItem_BookSchedulerQuangBa.Click += new System.EventHandler(this.menuItem_BookSchedulerQuangBa_Click);
            // 
            // menuItem_BroadcastSchedule
            // 
            this.menuItem_BroadcastSchedule.Name = "menuItem_BroadcastSchedule";
            this.menuItem_BroadcastSchedule.Text = "Lịch phát sóng";
            this.menuItem_BroadcastSchedule.Click += new System.EventHandler(this.menuItem_BroadcastSchedule_Click);
            // 
            // menu_Reports
            // 
            this.menu_Reports.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem_FinanceReports,
            this.menuItem_AdvertisingReports});
            this.menu_Reports.Name = "menu_Reports";
            this.menu_Reports.Text = "Báo biểu";
            // 
            // menuItem_FinanceReports
            // 
            this.menuItem_FinanceReports.Name = "menuItem_FinanceReports";
            this.menuItem_FinanceReports.Text = "Báo biểu kế toán";
            this.menuItem_FinanceReports.Click += new System.EventHandler(this.menuItem_FinanceReports_Click);
            // 
            // menuItem_AdvertisingReports
            // 
            this.menuItem_AdvertisingReports.Name = "menuItem_AdvertisingReports";
            this.menuItem_AdvertisingReports.Text = "Báo biểu quảng cáo";
            this.menuItem_AdvertisingReports.Click += new System.EventHandler(this.menuItem_AdvertisingReports_Click);
            // 
            // MainFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.menuStrip1);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainFrm";
            this.Text = "Quản lý quảng cáo truyền hình";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem menu_System;
        private System.Windows.Forms.ToolStripMenuItem menuItem_Settings;
        private System.Windows.Forms.ToolStripMenuItem menuItem_ChangePassword;
        private System.Windows.Forms.ToolStripMenuItem menuItem_Exit;
        private System.Windows.Forms.ToolStripMenuItem menu_Data;
        private System.Windows.Forms.ToolStripMenuItem menuItem_ContractSection;
        private System.Windows.Forms.ToolStripMenuItem menuItem_Quota;
        private System.Windows.Forms.ToolStripMenuItem menuItem_TNSMapping;
        private System.Windows.Forms.ToolStripMenuItem menu_Schedule;
        private System.Windows.Forms.ToolStripMenuItem menuItem_Booking;
        private System.Windows.Forms.ToolStripMenuItem menuItem_BookScheduler;
        private System.Windows.Forms.ToolStripMenuItem menuItem_BookSchedulerQuangBa;
        private System.Windows.Forms.ToolStripMenuItem menuItem_BroadcastSchedule;
        private System.Windows.Forms.ToolStripMenuItem menu_Reports;
        private System.Windows.Forms.ToolStripMenuItem menuItem_FinanceReports;
        private System.Windows.Forms.ToolStripMenuItem menuItem_AdvertisingReports;
    }
}
