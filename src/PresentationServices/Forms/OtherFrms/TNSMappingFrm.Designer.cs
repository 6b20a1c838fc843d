namespace TVAMS.PresentationServices.Forms.OtherFrms
{
    partial class TNSMappingFrm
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
            this.dataGridView_Mapping = new System.Windows.Forms.DataGridView();
            this.Column_TVCName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Campaign = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridView_Tapes = new System.Windows.Forms.DataGridView();
            this.simpleButton_Save = new DevExpress.XtraEditors.SimpleButton();
            this.textBox_Brand = new System.Windows.Forms.TextBox();
            this.simpleButton_Check = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl_Result = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Mapping)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Tapes)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(6, 9);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(108, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Tên TVC và chiến dịch";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(312, 9);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(69, 13);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Danh sách băng";
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl3.Location = new System.Drawing.Point(6, 398);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(47, 13);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "Chiến dịch";
            // 
            // dataGridView_Mapping
            // 
            this.dataGridView_Mapping.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dataGridView_Mapping.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_TVCName,
            this.Column_Campaign});
            this.dataGridView_Mapping.Location = new System.Drawing.Point(6, 28);
            this.dataGridView_Mapping.Name = "dataGridView_Mapping";
            this.dataGridView_Mapping.Size = new System.Drawing.Size(300, 330);
            this.dataGridView_Mapping.TabIndex = 1;
            // 
            // Column_TVCName
            // 
            this.Column_TVCName.HeaderText = "Tên TVC";
            this.Column_TVCName.Name = "Column_TVCName";
            this.Column_TVCName.Width = 120;
            // 
            // Column_Campaign
            // 
            this.Column_Campaign.HeaderText = "Chiến dịch";
            this.Column_Campaign.Name = "Column_Campaign";
            this.Column_Campaign.Width = 120;
            // 
            // dataGridView_Tapes
            // 
            this.dataGridView_Tapes.AllowUserToAddRows = false;
            this.dataGridView_Tapes.AllowUserToDeleteRows = false;
            this.dataGridView_Tapes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView_Tapes.Location = new System.Drawing.Point(312, 28);
            this.dataGridView_Tapes.Name = "dataGridView_Tapes";
            this.dataGridView_Tapes.ReadOnly = true;
            this.dataGridView_Tapes.Size = new System.Drawing.Size(322, 330);
            this.dataGridView_Tapes.TabIndex = 2;
            // 
            // simpleButton_Save
            // 
            this.simpleButton_Save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButton_Save.Location = new System.Drawing.Point(6, 364);
            this.simpleButton_Save.Name = "simpleButton_Save";
            this.simpleButton_Save.Size = new System.Drawing.Size(91, 23);
            this.simpleButton_Save.TabIndex = 3;
            this.simpleButton_Save.Text = "Lưu";
            this.simpleButton_Save.Click += new System.EventHandler(this.simpleButton_Save_Click);
            // 
            // textBox_Brand
            // 
            this.textBox_Brand.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.textBox_Brand.Location = new System.Drawing.Point(70, 395);
            this.textBox_Brand.Name = "textBox_Brand";
            this.textBox_Brand.Size = new System.Drawing.Size(150, 20);
            this.textBox_Brand.TabIndex = 4;
            // 
            // simpleButton_Check
            // 
            this.simpleButton_Check.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButton_Check.Location = new System.Drawing.Point(226, 394);
            this.simpleButton_Check.Name = "simpleButton_Check";
            this.simpleButton_Check.Size = new System.Drawing.Size(80, 23);
            this.simpleButton_Check.TabIndex = 5;
            this.simpleButton_Check.Text = "Kiểm tra";
            this.simpleButton_Check.Click += new System.EventHandler(this.simpleButton_Check_Click);
            // 
            // labelControl_Result
            // 
            this.labelControl_Result.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl_Result.Location = new System.Drawing.Point(312, 398);
            this.labelControl_Result.Name = "labelControl_Result";
            this.labelControl_Result.Size = new System.Drawing.Size(0, 13);
            this.labelControl_Result.TabIndex = 0;
            // 
            // TNSMappingFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 425);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.dataGridView_Mapping);
            this.Controls.Add(this.dataGridView_Tapes);
            this.Controls.Add(this.simpleButton_Save);
            this.Controls.Add(this.textBox_Brand);
            this.Controls.Add(this.simpleButton_Check);
            this.Controls.Add(this.labelControl_Result);
            this.Name = "TNSMappingFrm";
            this.Text = "Ánh xạ chiến dịch TNS";
            this.Load += new System.EventHandler(this.TNSMappingFrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Mapping)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Tapes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private System.Windows.Forms.DataGridView dataGridView_Mapping;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_TVCName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Campaign;
        private System.Windows.Forms.DataGridView dataGridView_Tapes;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Save;
        private System.Windows.Forms.TextBox textBox_Brand;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Check;
        private DevExpress.XtraEditors.LabelControl labelControl_Result;
    }
}
