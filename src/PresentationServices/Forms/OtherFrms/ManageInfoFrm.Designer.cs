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
            this.panel_Contract = new System.Windows.Forms.Panel();
            this.labelControl_Contract = new DevExpress.XtraEditors.LabelControl();
            this.comboBox_Contract = new System.Windows.Forms.ComboBox();
            this.panel_Contract.SuspendLayout();
            this.SuspendLayout();
            // 
            // manageInfoUserCtrl1
            // 
            this.manageInfoUserCtrl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.manageInfoUserCtrl1.Location = new System.Drawing.Point(0, 30);
            this.manageInfoUserCtrl1.Name = "manageInfoUserCtrl1";
            this.manageInfoUserCtrl1.Size = new System.Drawing.Size(640, 420);
            this.manageInfoUserCtrl1.TabIndex = 1;
            // 
            // panel_Contract
            // 
            this.panel_Contract.Controls.Add(this.comboBox_Contract);
            this.panel_Contract.Controls.Add(this.labelControl_Contract);
            this.panel_Contract.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Contract.Location = new System.Drawing.Point(0, 0);
            this.panel_Contract.Name = "panel_Contract";
            this.panel_Contract.Size = new System.Drawing.Size(640, 30);
            this.panel_Contract.TabIndex = 0;
            this.panel_Contract.Visible = false;
            // 
            // labelControl_Contract
            // 
            this.labelControl_Contract.Location = new System.Drawing.Point(8, 9);
            this.labelControl_Contract.Name = "labelControl_Contract";
            this.labelControl_Contract.Size = new System.Drawing.Size(60, 13);
            this.labelControl_Contract.TabIndex = 0;
            this.labelControl_Contract.Text = "Hợp đồng:";
            // 
            // comboBox_Contract
            // 
            this.comboBox_Contract.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Contract.Location = new System.Drawing.Point(74, 5);
            this.comboBox_Contract.Name = "comboBox_Contract";
            this.comboBox_Contract.Size = new System.Drawing.Size(200, 21);
            this.comboBox_Contract.TabIndex = 1;
            // 
            // ManageInfoFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 420);
            this.Controls.Add(this.manageInfoUserCtrl1);
            this.Controls.Add(this.panel_Contract);
            this.Name = "ManageInfoFrm";
            this.panel_Contract.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private TVAMS.PresentationServices.UserControls.ManageInfoUserCtrl manageInfoUserCtrl1;
        private System.Windows.Forms.Panel panel_Contract;
        private DevExpress.XtraEditors.LabelControl labelControl_Contract;
        private System.Windows.Forms.ComboBox comboBox_Contract;
    }
}
