/*
 * Shows the table that a subclass's GetData returns in a read-only, single-select grid, reloading
 * it on Load and on each RefreshData call; when the form is modal, OK or a double-click closes it
 * with DialogResult.OK, but only while a row is current.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DataAccessServices;
using DevExpress.XtraEditors;

namespace TVAMS.PresentationServices.baseForms
{
    //shows rows; as a dialog, returns the picked one
    public partial class BaseListFrm : XtraForm
    {
        public BaseListFrm()
        {
            InitializeComponent();
        }

        //the rows to show; a chooser's rows have Code and Name
        protected virtual DataTable GetData()
        {
            return new DataTable();
        }

        protected static DataTable Query(string query, params SqlParameter[] parameters)
        {
            DataSet result;
            DBAccess.CreateInstance().ExecuteQuery(query, out result, parameters);
            // A query that returns no result set yields an empty table, so callers and the grid
            // always get a DataTable.
            return result.Tables.Count > 0 ? result.Tables[0] : new DataTable();
        }

        public void RefreshData()
        {
            dataGridView_List.DataSource = GetData();
        }

        public DataRow SelectedRow
        {
            get
            {
                DataGridViewRow row = dataGridView_List.CurrentRow;
                // DataBoundItem is a DataRowView because the grid is bound to a DataTable;
                // CurrentRow is null when there is no current row.
                return row == null ? null : ((DataRowView)row.DataBoundItem).Row;
            }
        }

        public string SelectedCode
        {
            // If the table has no Code column, the DataRow indexer throws.
            get { return SelectedRow == null ? "" : SelectedRow["Code"].ToString(); }
        }

        public string SelectedName
        {
            get { return SelectedRow == null ? "" : SelectedRow["Name"].ToString(); }
        }

        private void BaseListFrm_Load(object sender, EventArgs e)
        {
            RefreshData();
        }

        private void simpleButton_OK_Click(object sender, EventArgs e)
        {
            if (Modal && SelectedRow != null)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void simpleButton_Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
