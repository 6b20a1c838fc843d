/*
 * Lets the user type TVC names with their TNS campaigns in a grid and save them through
 * UCMappingCtrl. After saving, the tape list is reloaded from the controller to show the result. A
 * separate check asks the controller whether a typed brand has already been mapped.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TVAMS.BusinessServices.UCController;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.PresentationServices.ViewObjects;

namespace TVAMS.PresentationServices.Forms.OtherFrms
{
    //TNS campaigns typed by TVC name, saved onto the tapes of that name
    public partial class TNSMappingFrm : Form
    {
        /// <summary>
        /// One controller instance serves the tape list, saving and the check.
        /// </summary>
        private UCMappingCtrl _ctrl = new UCMappingCtrl();

        public TNSMappingFrm()
        {
            InitializeComponent();
        }

        private void RefreshTapes()
        {
            IList<ObjectDTO> tapes = _ctrl.GetTapeList();
            // The typed array lets the grid build its columns from TapeDTO. Every element must be
            // a TapeDTO, or the copy throws.
            TapeDTO[] items = new TapeDTO[tapes.Count];
            tapes.CopyTo(items, 0);
            dataGridView_Tapes.DataSource = items;
        }

        private void TNSMappingFrm_Load(object sender, EventArgs e)
        {
            RefreshTapes();
        }

        private void simpleButton_Save_Click(object sender, EventArgs e)
        {
            IList<TNSReportModel> items = new List<TNSReportModel>();
            foreach (DataGridViewRow row in dataGridView_Mapping.Rows)
            {
                // Convert.ToString turns an empty cell into "", so blank rows are skipped rather
                // than failing.
                string name = Convert.ToString(row.Cells[0].Value).Trim();
                if (row.IsNewRow || name == "")
                    continue;
                TNSReportModel item = new TNSReportModel();
                item.TVCName = name;
                // The campaign may be empty, and duplicate names are passed through as typed.
                item.Campaign = Convert.ToString(row.Cells[1].Value).Trim();
                items.Add(item);
            }
            _ctrl.Save(items);
            // Reloads the tapes after the save so the grid shows the stored mapping.
            RefreshTapes();
            labelControl_Result.Text = "Đã lưu " + items.Count + " dòng ánh xạ.";
        }

        private void simpleButton_Check_Click(object sender, EventArgs e)
        {
            string brand = textBox_Brand.Text.Trim();
            // The brand is trimmed before the check, as the names are before saving.
            labelControl_Result.Text = "Chiến dịch \"" + brand + (_ctrl.Mapped(brand) ? "\" đã được ánh xạ." : "\" chưa được ánh xạ.");
        }
    }
}
