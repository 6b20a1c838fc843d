namespace TVAMS.PresentationServices.Forms.OtherFrms
{
    partial class ManageInfoFrm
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
            this.manageInfoUserCtrl1 = new TVAMS.PresentationServices.UserControls.ManageInfoUserCtrl();
            this.SuspendLayout();
            // 
            // manageInfoUserCtrl1
            // 
            this.manageInfoUserCtrl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.manageInfoUserCtrl1.Location = new System.Drawing.Point(0, 0);
            this.manageInfoUserCtrl1.Name = "manageInfoUserCtrl1";
            this.manageInfoUserCtrl1.Size = new System.Drawing.Size(640, 420);
            this.manageInfoUserCtrl1.TabIndex = 0;
            // 
            // ManageInfoFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 420);
            this.Controls.Add(this.manageInfoUserCtrl1);
            this.Name = "ManageInfoFrm";
            this.ResumeLayout(false);

        }

        private TVAMS.PresentationServices.UserControls.ManageInfoUserCtrl manageInfoUserCtrl1;
    }
}
