/*
 * Add reduces the editor's text to a code with ObjectModel.GetCodeFrom, appends it when it is
 * non-empty and not yet listed, and always clears the editor. Remove drops the selected entry, and
 * Codes hands out a copy of the list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TVAMS.PresentationServices.ViewObjects;

namespace TVAMS.PresentationServices.Forms.UserControls
{
    //a list of codes, each picked or typed in buttonEditUserCtrl1 and added
    public partial class ListChooseObjCtrl : UserControl
    {
        public ListChooseObjCtrl()
        {
            InitializeComponent();
        }

        public IList<string> Codes
        {
            get
            {
                // A new list on each read, so changing it never alters the listbox.
                List<string> codes = new List<string>();
                foreach (object item in listBox_Codes.Items)
                    codes.Add(item.ToString());
                return codes;
            }
        }

        private void simpleButton_Add_Click(object sender, EventArgs e)
        {
            string code = ObjectModel.GetCodeFrom(buttonEditUserCtrl1.Text);
            // Empty codes and codes already in the list are skipped, yet the editor is still
            // cleared below.
            if (code != "" && !listBox_Codes.Items.Contains(code))
                listBox_Codes.Items.Add(code);
            buttonEditUserCtrl1.Text = "";
        }

        private void simpleButton_Remove_Click(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when no row is selected, so nothing is removed then.
            if (listBox_Codes.SelectedIndex >= 0)
                listBox_Codes.Items.RemoveAt(listBox_Codes.SelectedIndex);
        }
    }
}
