namespace TVAMS.PresentationServices.UserControls
{
    partial class ManageInfoUserCtrl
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
            this.textBox_Search = new System.Windows.Forms.TextBox();
            this.simpleButton_Search = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl_FullCode = new DevExpress.XtraEditors.LabelControl();
            this.dataGridView_List = new System.Windows.Forms.DataGridView();
            this.propertyGrid_Edit = new System.Windows.Forms.PropertyGrid();
            this.memoEdit_Message = new DevExpress.XtraEditors.MemoEdit();
            this.simpleButton_Add = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Edit = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Save = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Delete = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_List)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Message.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(6, 9);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(35, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Tìm mã";
            // 
            // textBox_Search
            // 
            this.textBox_Search.Location = new System.Drawing.Point(60, 6);
            this.textBox_Search.Name = "textBox_Search";
            this.textBox_Search.Size = new System.Drawing.Size(150, 20);
            this.textBox_Search.TabIndex = 1;
            // 
            // simpleButton_Search
            // 
            this.simpleButton_Search.Location = new System.Drawing.Point(216, 5);
            this.simpleButton_Search.Name = "simpleButton_Search";
            this.simpleButton_Search.Size = new System.Drawing.Size(75, 23);
            this.simpleButton_Search.TabIndex = 2;
            this.simpleButton_Search.Text = "Tìm";
            this.simpleButton_Search.Click += new System.EventHandler(this.simpleButton_Search_Click);
            // 
            // labelControl_FullCode
            // 
            this.labelControl_FullCode.Location = new System.Drawing.Point(297, 9);
            this.labelControl_FullCode.Name = "labelControl_FullCode";
            this.labelControl_FullCode.Size = new System.Drawing.Size(0, 13);
            this.labelControl_FullCode.TabIndex = 3;
            // 
            // dataGridView_List
            // 
            this.dataGridView_List.AllowUserToAddRows = false;
            this.dataGridView_List.AllowUserToDeleteRows = false;
            this.dataGridView_List.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView_List.Location = new System.Drawing.Point(6, 33);
            this.dataGridView_List.MultiSelect = false;
            this.dataGridView_List.Name = "dataGridView_List";
            this.dataGridView_List.ReadOnly = true;
            this.dataGridView_List.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_List.Size = new System.Drawing.Size(380, 300);
            this.dataGridView_List.TabIndex = 4;
            // 
            // propertyGrid_Edit
            // 
            this.propertyGrid_Edit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.propertyGrid_Edit.Location = new System.Drawing.Point(392, 33);
            this.propertyGrid_Edit.Name = "propertyGrid_Edit";
            this.propertyGrid_Edit.Size = new System.Drawing.Size(242, 300);
            this.propertyGrid_Edit.TabIndex = 5;
            // 
            // memoEdit_Message
            // 
            this.memoEdit_Message.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoEdit_Message.Location = new System.Drawing.Point(6, 339);
            this.memoEdit_Message.Name = "memoEdit_Message";
            this.memoEdit_Message.Properties.ReadOnly = true;
            this.memoEdit_Message.Size = new System.Drawing.Size(628, 45);
            this.memoEdit_Message.TabIndex = 6;
            // 
            // simpleButton_Add
            // 
            this.simpleButton_Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButton_Add.Location = new System.Drawing.Point(6, 390);
            this.simpleButton_Add.Name = "simpleButton_Add";
            this.simpleButton_Add.Size = new System.Drawing.Size(79, 23);
            this.simpleButton_Add.TabIndex = 7;
            this.simpleButton_Add.Text = "Thêm";
            this.simpleButton_Add.Click += new System.EventHandler(this.simpleButton_Add_Click);
            // 
            // simpleButton_Edit
            // 
            this.simpleButton_Edit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButton_Edit.Location = new System.Drawing.Point(91, 390);
            this.simpleButton_Edit.Name = "simpleButton_Edit";
            this.simpleButton_Edit.Size = new System.Drawing.Size(79, 23);
            this.simpleButton_Edit.TabIndex = 8;
            this.simpleButton_Edit.Text = "Sửa";
            this.simpleButton_Edit.Click += new System.EventHandler(this.simpleButton_Edit_Click);
            // 
            // simpleButton_Save
            // 
            this.simpleButton_Save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButton_Save.Location = new System.Drawing.Point(176, 390);
            this.simpleButton_Save.Name = "simpleButton_Save";
            this.simpleButton_Save.Size = new System.Drawing.Size(79, 23);
            this.simpleButton_Save.TabIndex = 9;
            this.simpleButton_Save.Text = "Lưu";
            this.simpleButton_Save.Click += new System.EventHandler(this.simpleButton_Save_Click);
            // 
            // simpleButton_Delete
            // 
            this.simpleButton_Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButton_Delete.Location = new System.Drawing.Point(261, 390);
            this.simpleButton_Delete.Name = "simpleButton_Delete";
            this.simpleButton_Delete.Size = new System.Drawing.Size(79, 23);
            this.simpleButton_Delete.TabIndex = 10;
            this.simpleButton_Delete.Text = "Xóa";
            this.simpleButton_Delete.Click += new System.EventHandler(this.simpleButton_Delete_Click);
            // 
            // ManageInfoUserCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.textBox_Search);
            this.Controls.Add(this.simpleButton_Search);
            this.Controls.Add(this.labelControl_FullCode);
            this.Controls.Add(this.dataGridView_List);
            this.Controls.Add(this.propertyGrid_Edit);
            this.Controls.Add(this.memoEdit_Message);
            this.Controls.Add(this.simpleButton_Add);
            this.Controls.Add(this.simpleButton_Edit);
            this.Controls.Add(this.simpleButton_Save);
            this.Controls.Add(this.simpleButton_Delete);
            this.Name = "ManageInfoUserCtrl";
            this.Size = new System.Drawing.Size(640, 420);
            this.Load += new System.EventHandler(this.ManageInfoUserCtrl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_List)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Message.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.TextBox textBox_Search;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Search;
        private DevExpress.XtraEditors.LabelControl labelControl_FullCode;
        private System.Windows.Forms.DataGridView dataGridView_List;
        private System.Windows.Forms.PropertyGrid propertyGrid_Edit;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Message;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Add;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Edit;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Save;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Delete;
    }
}
