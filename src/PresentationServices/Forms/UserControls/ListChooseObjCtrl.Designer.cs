namespace TVAMS.PresentationServices.Forms.UserControls
{
    partial class ListChooseObjCtrl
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
            this.buttonEditUserCtrl1 = new TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl();
            this.simpleButton_Add = new DevExpress.XtraEditors.SimpleButton();
            this.listBox_Codes = new System.Windows.Forms.ListBox();
            this.simpleButton_Remove = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // buttonEditUserCtrl1
            // 
            this.buttonEditUserCtrl1.ListFrm = null;
            this.buttonEditUserCtrl1.Location = new System.Drawing.Point(0, 0);
            this.buttonEditUserCtrl1.Name = "buttonEditUserCtrl1";
            this.buttonEditUserCtrl1.Size = new System.Drawing.Size(190, 22);
            this.buttonEditUserCtrl1.TabIndex = 0;
            // 
            // simpleButton_Add
            // 
            this.simpleButton_Add.Location = new System.Drawing.Point(195, 0);
            this.simpleButton_Add.Name = "simpleButton_Add";
            this.simpleButton_Add.Size = new System.Drawing.Size(55, 22);
            this.simpleButton_Add.TabIndex = 1;
            this.simpleButton_Add.Text = "Thêm";
            this.simpleButton_Add.Click += new System.EventHandler(this.simpleButton_Add_Click);
            // 
            // listBox_Codes
            // 
            this.listBox_Codes.Location = new System.Drawing.Point(0, 26);
            this.listBox_Codes.Name = "listBox_Codes";
            this.listBox_Codes.Size = new System.Drawing.Size(190, 82);
            this.listBox_Codes.TabIndex = 2;
            // 
            // simpleButton_Remove
            // 
            this.simpleButton_Remove.Location = new System.Drawing.Point(195, 26);
            this.simpleButton_Remove.Name = "simpleButton_Remove";
            this.simpleButton_Remove.Size = new System.Drawing.Size(55, 22);
            this.simpleButton_Remove.TabIndex = 3;
            this.simpleButton_Remove.Text = "Bỏ";
            this.simpleButton_Remove.Click += new System.EventHandler(this.simpleButton_Remove_Click);
            // 
            // ListChooseObjCtrl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.buttonEditUserCtrl1);
            this.Controls.Add(this.simpleButton_Add);
            this.Controls.Add(this.listBox_Codes);
            this.Controls.Add(this.simpleButton_Remove);
            this.Name = "ListChooseObjCtrl";
            this.Size = new System.Drawing.Size(250, 110);
            this.ResumeLayout(false);

        }

        public TVAMS.PresentationServices.Forms.UserControls.ButtonEditUserCtrl buttonEditUserCtrl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Add;
        private System.Windows.Forms.ListBox listBox_Codes;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Remove;
    }
}
