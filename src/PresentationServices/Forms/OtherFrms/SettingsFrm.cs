/*
 * Loads two config objects when the form opens and lists them by name. The chosen config is edited
 * directly in a property grid and written back only by Save.
 */
using System;
using System.Windows.Forms;
using TVAMS.BusinessServices.BusinessRuleServices;
using TVAMS.Configurations;

namespace TVAMS.PresentationServices.Forms.OtherFrms
{
    //shows a settings object, loaded on open, saved by a button
    public partial class SettingsFrm : Form
    {
        /// <summary>
        /// The combo items are added in this array's order, so the combo's SelectedIndex is an
        /// index into this array.
        /// </summary>
        private Config[] _configs = new Config[] { ConfigCNPSSignature.Settings, DailyScheduleRules.Settings };

        public SettingsFrm()
        {
            InitializeComponent();
        }

        private void SettingsFrm_Load(object sender, EventArgs e)
        {
            foreach (Config config in _configs)
            {
                config.Load();
                comboBox_Config.Items.Add(config.Name);
            }
            // Setting the index raises SelectedIndexChanged, which puts the first config into the
            // grid.
            comboBox_Config.SelectedIndex = 0;
        }

        private void comboBox_Config_SelectedIndexChanged(object sender, EventArgs e)
        {
            propertyGrid_Settings.SelectedObject = _configs[comboBox_Config.SelectedIndex];
            labelControl_Status.Text = "";
        }

        private void simpleButton_Save_Click(object sender, EventArgs e)
        {
            Config config = _configs[comboBox_Config.SelectedIndex];
            // Saves only the config that is currently shown. Edits to another config stay in
            // memory until it is selected and saved.
            config.Save();
            labelControl_Status.Text = "Đã lưu: " + config.Name;
        }

        private void simpleButton_Close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
