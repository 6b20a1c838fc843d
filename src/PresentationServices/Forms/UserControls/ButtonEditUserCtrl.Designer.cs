namespace TVAMS.PresentationServices.Forms.UserControls
{
    partial class ButtonEditUserCtrl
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
            this.textBox_Code = new System.Windows.Forms.TextBox();
            this.button_Choose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // textBox_Code
            // 
            this.textBox_Code.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_Code.Location = new System.Drawing.Point(0, 0);
            this.textBox_Code.Name = "textBox_Code";
            this.textBox_Code.Size = new System.Drawing.Size(224, 20);
            this.textBox_Code.TabIndex = 0;
            // 
            // button_Choose
            // 
            this.button_Choose.Dock = System.Windows.Forms.DockStyle.Right;
            this.button_Choose.Location = new System.Drawing.Point(224, 0);
            this.button_Choose.Name = "button_Choose";
            this.button_Choose.Size = new System.Drawing.Size(26, 22);
            this.button_Choose.TabIndex = 1;
            this.button_Choose.Text = "...";
            this.button_Choose.Visible = false;
            this.button_Choose.Click += new System.EventHandler(this.button_Choose_Click);
            // 
            // ButtonEditUserCtrl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.textBox_Code);
            this.Controls.Add(this.button_Choose);
            this.Name = "ButtonEditUserCtrl";
            this.Size = new System.Drawing.Size(250, 22);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TextBox textBox_Code;
        private System.Windows.Forms.Button button_Choose;
    }
}
