/*
 * The control's Text is the inner textbox's text. Assigning ListFrm shows or hides the "..."
 * button, and a click opens that list modally. Only when the list closes with OK is its selected
 * code and name written into the text.
 */
using System;
using System.Windows.Forms;
using TVAMS.PresentationServices.baseForms;
using TVAMS.PresentationServices.ViewObjects;

namespace TVAMS.PresentationServices.Forms.UserControls
{
    //a code typed in, or picked from ListFrm and shown as "code - name"; "..." only with a ListFrm
    public partial class ButtonEditUserCtrl : UserControl
    {
        private BaseListFrm _listFrm;

        public ButtonEditUserCtrl()
        {
            InitializeComponent();
        }

        public BaseListFrm ListFrm
        {
            get { return _listFrm; }
            // Assigning null hides the button again; the designer sets null, so the button starts
            // hidden.
            set { _listFrm = value; button_Choose.Visible = value != null; }
        }

        /// <summary>
        /// Redirects Text to the textbox, so callers read and set what was typed or picked, not the
        /// UserControl's own text.
        /// </summary>
        public override string Text
        {
            get { return textBox_Code.Text; }
            set { textBox_Code.Text = value; }
        }

        private void button_Choose_Click(object sender, EventArgs e)
        {
            // Cancel leaves whatever text was already typed in place.
            if (ListFrm != null && ListFrm.ShowDialog(this) == DialogResult.OK)
                Text = ObjectModel.ToCode(ListFrm.SelectedCode, ListFrm.SelectedName);
        }
    }
}
