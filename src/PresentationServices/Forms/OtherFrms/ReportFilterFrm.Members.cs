/*
 * Builds the SQL for the booking reports from the filter controls and runs it. Each set filter
 * becomes a condition on a numbered SqlParameter added to a shared list. An unset filter becomes
 * (1 = 1), so the conditions can always be joined with "and". A query builder must get the same
 * fresh list that is later passed to Run, which executes the query and hands the first table to a
 * print or preview method. The View button picks the builder from the checked radio button.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DataAccessServices;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using TVAMS.PresentationServices.Forms.Reports;
using TVAMS.PresentationServices.Forms.UserControls;
using TVAMS.PresentationServices.ViewObjects;
using TVAMS.UTIL;

namespace TVAMS.PresentationServices.Forms.OtherFrms
{
    public partial class ReportFilterFrm
    {
        /// <summary>
        /// Selects which checkbox and which code list GetCustomersPara reads.
        /// </summary>
        public enum ChooseType
        {
            Customer,
            Block
        }

        /// <summary>
        /// Ends with "and " so that Filters can be appended directly. Because the block is a left
        /// join, any condition on bl columns drops bookings with no matching block, since a
        /// comparison with NULL is never true.
        /// </summary>
        private const string FROM_BOOKING = @"
                        from vwBooking b inner join vwContract c on b.BS_ContractSectionID = c.CS_ID
                            inner join vwTape t on b.BS_TapeID = t.T_ID
                            left join vwBlock bl on b.S_SubBlockID = bl.SB_ID and b.SP_BookDate between bl.BN_StartDate and bl.BN_EndDate
                        where b.SP_Status in (0, 1, 4) and ";

        public ReportFilterFrm()
        {
            InitializeComponent();
            Load += new EventHandler(ReportFilterFrm_LoadAddedReports);
        }

        //after ReportFilterFrm_Load: places TKgiablock, which it shows, and the two added reports
        private void ReportFilterFrm_LoadAddedReports(object sender, EventArgs e)
        {
            // Runs only when the caption equals this exact text, so the added reports are placed
            // only on that screen.
            if (Text != "Báo biểu quảng cáo")
                return;
            DisplayReports(radioButton_TKgiablock);
            DisplayReports(radioButton_PhieuDangKy);
            DisplayReports(radioButton_CNPS);
        }

        /// <summary>
        /// An unchecked box yields "", which Condition turns into (1 = 1).
        /// </summary>
        private static string TextOf(CheckEdit box, ButtonEditUserCtrl ctrl)
        {
            return box.Checked ? ctrl.Text : "";
        }

        public string Contract { get { return TextOf(checkEdit_Contract, buttonEditUserCtrl_Contract); } }
        public string ContractSection { get { return TextOf(checkEdit_ContractSection, buttonEditUserCtrl_ContractSection); } }
        public string BookSchedule { get { return TextOf(checkEdit_BookSchedule, buttonEditUserCtrl_BookSchedule); } }
        public string Tape { get { return TextOf(checkEdit_Tape, buttonEditUserCtrl_TapeCode); } }
        public string Product { get { return TextOf(checkEdit_Product, buttonEditUserCtrl_ProductCode); } }
        public string FromBlockTime { get { return TextOf(checkEdit_Block, buttonEditUserCtrl_BlockCodeFrom); } }
        public string ToBlockTime { get { return TextOf(checkEdit_Block, buttonEditUserCtrl_BlockCodeTo); } }
        public DateTime FromDate { get { return dateEdit_FromDate.DateTime; } }
        public DateTime ToDate { get { return dateEdit_ToDate.DateTime; } }

        //no contract-type filter on this screen
        public string CType { get { return "(1 = 1)"; } }

        //ToMoney's user: no one is logged in
        public string UserID { get { return "NULL"; } }

        /// <summary>
        /// The codes are escaped and written into the SQL text, not passed as parameters.
        /// </summary>
        public string GetCustomersPara(ChooseType type, string field)
        {
            bool on = type == ChooseType.Customer ? checkEdit_Customer.Checked : checkEdit_BlockList.Checked;
            IList<string> codes = (type == ChooseType.Customer ? listChooseObjCtrl_Customers : listChooseObjCtrl_Blocks).Codes;
            // Returns (1 = 1) when the box is off or the list is empty, so that the and-joined
            // filter stays valid.
            if (!on || codes.Count == 0)
                return "(1 = 1)";
            string[] items = new string[codes.Count];
            for (int i = 0; i < codes.Count; i++)
                items[i] = DBVar.EscByVarType(codes[i], DBVar.Type.DBString).Trim();
            return string.Format("{0} IN ({1})", field, string.Join(", ", items));
        }

        private static string Paramenterized(string field, string op, string value)
        {
            return PrintReports.Paramenterized(field, op, value);
        }

        private static string Paramenterized(string field, string op, DateTime value)
        {
            return PrintReports.Paramenterized(field, op, value);
        }

        //field op @pN, the value a parameter; (1 = 1) when there is no value
        private static string Condition(List<SqlParameter> ps, string field, string op, object value)
        {
            // Empty strings and dates before 1900-01-01, such as DateTime.MinValue, add no
            // parameter.
            if ((value is string && (string)value == "") || (value is DateTime && (DateTime)value < new DateTime(1900, 1, 1)))
                return "(1 = 1)";
            // The name comes from the list's current count, so names stay unique. For example,
            // with @MonthStart already at index 0, the first condition becomes @p1 and the next
            // @p2.
            string name = "@p" + ps.Count;
            ps.Add(new SqlParameter(name, value is string ? ObjectModel.GetCodeFrom((string)value) : value));
            return string.Format("{0} {1} {2}", field, op, name);
        }

        private string Filters(List<SqlParameter> ps)
        {
            // The order matters only for parameter numbering. All twelve terms are always present,
            // with (1 = 1) standing in for any unset one.
            return string.Join(" and ", new string[] {
                GetCustomersPara(ChooseType.Customer, "c.Cus_Code"),
                Condition(ps, "c.C_Code", "=", Contract),
                Condition(ps, "c.CS_Code", "=", ContractSection),
                Condition(ps, "b.BS_Code", "=", BookSchedule),
                Condition(ps, "t.T_Code", "=", Tape),
                Condition(ps, "t.P_Code", "=", Product),
                Condition(ps, "bl.B_StartTime", ">=", FromBlockTime),
                Condition(ps, "bl.B_EndTime", "<=", ToBlockTime),
                Condition(ps, "b.SP_BookDate", ">=", FromDate),
                Condition(ps, "b.SP_BookDate", "<=", ToDate),
                GetCustomersPara(ChooseType.Block, "bl.B_Code"),
                CType });
        }

        //date1..date31: the position of each spot on that day of FromDate's month
        private string DayColumns(List<SqlParameter> ps)
        {
            // Added before Filters runs, because the builders concatenate DayColumns ahead of
            // Filters.
            ps.Add(new SqlParameter("@MonthStart", DateTimeUtil.GetFirstDateOfMonth(FromDate)));
            string cols = "";
            for (int k = 1; k <= 31; k++)
                cols += string.Format(", case when datediff(d, @MonthStart, b.SP_BookDate) = {0} then b.SP_Position else '' end as date{1}", k - 1, k);
            return cols;
        }

        //spots per customer by tape duration (up to 1800, 600, ... 5 seconds), popup spots (ad type code "popup") apart
        public string ThoiLuongQuery(List<SqlParameter> ps)
        {
            // The inner query sets d to -1 for popup tapes, so they are counted only in the Popup
            // column. The other tapes fall into one of the duration buckets: d over 600 counts as
            // Spot1800, and d from 0 to 5 counts as Spot5. The rows are grouped by customer and
            // contract.
            return @"select Customer,
                            sum(case when d > 600 then 1 else 0 end) as Spot1800,
                            sum(case when d > 300 and d <= 600 then 1 else 0 end) as Spot600,
                            sum(case when d > 180 and d <= 300 then 1 else 0 end) as Spot300,
                            sum(case when d > 60 and d <= 180 then 1 else 0 end) as Spot180,
                            sum(case when d > 45 and d <= 60 then 1 else 0 end) as Spot60,
                            sum(case when d > 30 and d <= 45 then 1 else 0 end) as Spot45,
                            sum(case when d > 15 and d <= 30 then 1 else 0 end) as Spot30,
                            sum(case when d > 5 and d <= 15 then 1 else 0 end) as Spot15,
                            sum(case when d >= 0 and d <= 5 then 1 else 0 end) as Spot5,
                            sum(case when d < 0 then 1 else 0 end) as Popup,
                            cast(sum(Amount) as int) as Amount
                        from (select c.Cus_Name as Customer, c.Cus_Code as CusCode, c.C_Code as ContractCode, b.SP_Amount as Amount,
                            case when t.AT_Code like N'%popup%' then -1 else t.T_Duration end as d" + FROM_BOOKING + Filters(ps) + @") x
                        group by Customer, CusCode, ContractCode
                        order by Customer, CusCode, ContractCode";
        }

        /// <summary>
        /// One row per booking, with day columns for that booking's date.
        /// </summary>
        public string PhieuDangKyQuery(List<SqlParameter> ps)
        {
            return "select t.P_Name as Product, t.T_Code as TapeCode, b.BS_Code as Book" + DayColumns(ps) + FROM_BOOKING + Filters(ps) + @"
                        order by t.P_Name, t.T_Code, b.BS_Code, b.SP_BookDate";
        }

        /// <summary>
        /// Same shape as PhieuDangKyQuery, with customer, section and block name columns added.
        /// </summary>
        public string CNPSQuery(List<SqlParameter> ps)
        {
            return @"select c.Cus_Name as Customer, c.CS_Code as SectionCode, t.P_Name as Product, t.T_Name as TapeName,
                            t.T_Code as TapeCode, bl.SB_Name as CUT" + DayColumns(ps) + FROM_BOOKING + Filters(ps) + @"
                        order by c.Cus_Name, c.CS_Code, t.P_Name, t.T_Name, t.T_Code, bl.SB_Name, b.SP_BookDate";
        }

        /// <summary>
        /// Succeeds only when the query returns at least one table, because callers read
        /// ds.Tables[0]. Otherwise it shows an error message and returns false.
        /// </summary>
        private bool Run(string query, List<SqlParameter> ps, out DataSet ds)
        {
            if (DBAccess.CreateInstance().ExecuteQuery(query, out ds, ps.ToArray()) && ds.Tables.Count > 0)
                return true;
            MessageBox.Show("Không lấy được dữ liệu của báo biểu.", Text);
            return false;
        }

        private void Preview(string query, string title)
        {
            DataSet ds;
            // These fixed queries run with an empty parameter list.
            if (!Run(query, new List<SqlParameter>(), out ds))
                return;
            XtraReport rpt = new XtraReport();
            rpt.Name = title;
            rpt.DataSource = ds.Tables[0];
            rpt.ShowPreview();
        }

        private void simpleButton_View_Click(object sender, EventArgs e)
        {
            // Only one branch runs, so the single list gets only that query's parameters.
            List<SqlParameter> ps = new List<SqlParameter>();
            DataSet ds;
            if (radioButton_CusTape.Checked)
                Preview(CusTape, radioButton_CusTape.Text);
            else if (radioButton_FirstAiring.Checked)
                Preview(FirstAiring, radioButton_FirstAiring.Text);
            else if (radioButton_NotAirTape.Checked)
                Preview(NotAiredTape, radioButton_NotAirTape.Text);
            else if (radioButton_DoanhsoLichhuy.Checked)
                Preview(DoanhSoLichHuy, radioButton_DoanhsoLichhuy.Text);
            else if (radioButton_ThoiLuong.Checked)
            {
                // The query is built before Run reads ps, so the parameters are already in the
                // list.
                if (Run(ThoiLuongQuery(ps), ps, out ds))
                    PrintBaoCaoThoiLuong(ds);
            }
            else if (radioButton_PhieuDangKy.Checked)
            {
                if (Run(PhieuDangKyQuery(ps), ps, out ds))
                    PrintPhieuDangKy(ds);
            }
            else if (radioButton_CNPS.Checked)
            {
                if (Run(CNPSQuery(ps), ps, out ds))
                    PrintCNPS(ds);
            }
            else
                foreach (RadioButton rb in groupBox_Reports.Controls)
                    if (rb.Checked)
                        MessageBox.Show("Báo biểu này chưa có truy vấn.", Text);
        }
    }
}
