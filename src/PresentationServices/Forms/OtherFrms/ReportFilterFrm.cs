/*
 * Shows a report picker with filters, builds SQL text for several reports, and turns query results
 * into DevExpress report previews. A caller first calls DisplayFinaceReports or
 * DisplayAdvertisingReports, which set the title, stack the matching report radio buttons and call
 * Show; the first Show raises Load, which fills the default dates and quarters. The check boxes
 * enable or disable their paired filter editors. The query properties format the filter clauses
 * returned by Paramenterized and GetCustomersPara into SQL templates. The Print methods merge runs
 * of adjacent matching rows from the first table of a DataSet into a new table and bind it to a
 * report.
 */
using System;
using System.Data;
using System.Windows.Forms;
using TVAMS.PresentationServices.Forms.UserControls;
using DevExpress.XtraPrinting;
using TVAMS.PresentationServices.Forms.Reports;
using TVAMS.PresentationServices.Forms.ListFrms;
using TVAMS.PresentationServices.baseForms;
using TVAMS.UTIL;

namespace TVAMS.PresentationServices.Forms.OtherFrms
{
    public partial class ReportFilterFrm : Form
    {
        /// <summary>
        /// Merges each run of adjacent rows with the same Product and TapeCode into one numbered
        /// row, then counts spots per row. Groups are found only among neighbouring rows, so the
        /// input must already be sorted by these keys. Example: rows (P1,T1),(P1,T1),(P2,T1) give
        /// two rows with STT 1 and 2.
        /// </summary>
        private void PrintPhieuDangKy(DataSet ds)
        {
            TVAMS.PresentationServices.Forms.Reports.rptPhieuDangKyQuangCao rpt = new Reports.rptPhieuDangKyQuangCao();
            DataTable dtReport = ds.Tables[0];
            DataTable dt = new DataTable();
            // Only the schema is copied here; the rows are filled in one by one below.
            CopyTable(dtReport, dt);

            // The three new columns come after the copied ones, so the source column indexes used
            // in the copy loop still line up.
            dt.Columns.Add(new DataColumn("STT", typeof(int)));
            dt.Columns.Add(new DataColumn("SpotNum", typeof(int)));
            dt.Columns.Add(new DataColumn("PriorityNum", typeof(int)));

            int STT = 1;
            for (int i = 0; i < dtReport.Rows.Count; i++)
            {
                // The row is added to the table before it is filled, so every later access goes
                // through dt.Rows[rowIndex].
                DataRow row = dt.NewRow();
                dt.Rows.Add(row);
                int rowIndex = dt.Rows.Count - 1;

                for (int col = 0; col < dtReport.Columns.Count; col++)
                {
                    dt.Rows[rowIndex][col] = dtReport.Rows[i][col];
                }

                dt.Rows[rowIndex]["STT"] = STT;

                // j scans forward while the next source row has the same Product and TapeCode as
                // the output row, and folds it into that row.
                int j = i + 1;
                for (; j < dtReport.Rows.Count &&
                    dtReport.Rows[j]["Product"].ToString() == dt.Rows[rowIndex]["Product"].ToString() &&
                    dtReport.Rows[j]["TapeCode"].ToString() == dt.Rows[rowIndex]["TapeCode"].ToString(); j++)
                {
                    for (int k = 1; k <= 31; k++)
                    {
                        // Each date cell keeps the concatenated text of every merged row, so "A"
                        // followed by "B" becomes "AB".
                        dt.Rows[rowIndex]["date" + k.ToString()] = dt.Rows[rowIndex]["date" + k.ToString()].ToString() +
                            dtReport.Rows[j]["date" + k.ToString()].ToString();

                        // ExistBook keeps the Book list free of repeats. Example: "B1" plus "B2"
                        // gives "B1,B2", and a later "B1" is skipped because it is already listed.
                        if (!ExistBook(dt.Rows[rowIndex]["Book"].ToString(), dtReport.Rows[j]["Book"].ToString()))
                        {
                            dt.Rows[rowIndex]["Book"] = dt.Rows[rowIndex]["Book"].ToString() + "," + dtReport.Rows[j]["Book"].ToString();
                        }
                    }
                }

                // Each character in a day cell counts as one spot, and any character other than
                // 'A' also counts as a priority spot. Example: "AAB" adds 3 to SpotNum and 1 to
                // PriorityNum.
                for (int k = 1; k <= 31; k++)
                {
                    string temp = dt.Rows[rowIndex]["date" + k.ToString()].ToString();
                    int priority = 0;
                    foreach (char ch in temp)
                    {
                        if (ch != 'A')
                            priority++;
                    }

                    // The new columns start as DBNull, and GetValue reads that as 0, so the first
                    // sum starts from zero.
                    dt.Rows[rowIndex]["PriorityNum"] = GetValue(dt.Rows[rowIndex]["PriorityNum"]) + priority;
                    dt.Rows[rowIndex]["SpotNum"] = GetValue(dt.Rows[rowIndex]["SpotNum"]) + temp.Length;
                }

                // The outer loop's i++ then lands on j, the first row of the next group, so no
                // source row is processed twice.
                i = j - 1;
                STT++;
            }

            rpt.DataSource = dt;



            rpt.ShowPreview();
        }

        /// <summary>
        /// Returns true only when nbook exactly matches one of the comma-separated items in books.
        /// Callers pass ToString() results, so an empty cell arrives as "" and matches only an
        /// empty nbook.
        /// </summary>
        private bool ExistBook(string books, string nbook)
        {
            if (books == null) return false;

            string[] arr = books.Split(',');

            foreach (string item in arr)
            {
                if (item == nbook)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Collapses runs of adjacent rows with the same Customer into the first row of the run,
        /// summing the spot-length counts, Popup and Amount. The input must be sorted by Customer
        /// for each customer to end up as a single row.
        /// </summary>
        private void PrintBaoCaoThoiLuong(DataSet ds)
        {
            TVAMS.PresentationServices.Forms.Reports.rptThoiLuongTheoKH rpt = new TVAMS.PresentationServices.Forms.Reports.rptThoiLuongTheoKH();
            DataTable dtReport = ds.Tables[0];
            DataTable dt = new DataTable();
            CopyTable(dtReport, dt);

            for (int i = 0; i < dtReport.Rows.Count; i++)
            {
                DataRow row = dt.NewRow();
                dt.Rows.Add(row);
                int rowIndex = dt.Rows.Count - 1;

                for (int col = 0; col < dtReport.Columns.Count; col++)
                {
                    dt.Rows[rowIndex][col] = dtReport.Rows[i][col];
                }


                // Unlike PrintPhieuDangKy, this grouping uses a single key and no row numbering.
                int j = i + 1;
                for (; j < dtReport.Rows.Count &&
                    dtReport.Rows[j]["Customer"].ToString() == dt.Rows[rowIndex]["Customer"].ToString(); j++)
                {
                    // Each sum goes through GetValue, so a cell whose text is not a whole number,
                    // DBNull included, adds 0. Example: 3 and 4 give 7.
                    dt.Rows[rowIndex]["Spot1800"] = GetValue(dt.Rows[rowIndex]["Spot1800"]) + GetValue(dtReport.Rows[j]["Spot1800"]);
                    dt.Rows[rowIndex]["Spot600"] = GetValue(dt.Rows[rowIndex]["Spot600"]) + GetValue(dtReport.Rows[j]["Spot600"]);
                    dt.Rows[rowIndex]["Spot300"] = GetValue(dt.Rows[rowIndex]["Spot300"]) + GetValue(dtReport.Rows[j]["Spot300"]);
                    dt.Rows[rowIndex]["Spot180"] = GetValue(dt.Rows[rowIndex]["Spot180"]) + GetValue(dtReport.Rows[j]["Spot180"]);
                    dt.Rows[rowIndex]["Spot60"] = GetValue(dt.Rows[rowIndex]["Spot60"]) + GetValue(dtReport.Rows[j]["Spot60"]);
                    dt.Rows[rowIndex]["Spot45"] = GetValue(dt.Rows[rowIndex]["Spot45"]) + GetValue(dtReport.Rows[j]["Spot45"]);
                    dt.Rows[rowIndex]["Spot30"] = GetValue(dt.Rows[rowIndex]["Spot30"]) + GetValue(dtReport.Rows[j]["Spot30"]);
                    dt.Rows[rowIndex]["Spot15"] = GetValue(dt.Rows[rowIndex]["Spot15"]) + GetValue(dtReport.Rows[j]["Spot15"]);
                    dt.Rows[rowIndex]["Spot5"] = GetValue(dt.Rows[rowIndex]["Spot5"]) + GetValue(dtReport.Rows[j]["Spot5"]);
                    dt.Rows[rowIndex]["Popup"] = GetValue(dt.Rows[rowIndex]["Popup"]) + GetValue(dtReport.Rows[j]["Popup"]);
                    dt.Rows[rowIndex]["Amount"] = GetValue(dt.Rows[rowIndex]["Amount"]) + GetValue(dtReport.Rows[j]["Amount"]);
                }

                // Moves i to the last merged row so the loop continues with the next customer.
                i = j - 1;
            }

            rpt.DataSource = dt;
            rpt.ShowPreview();
        }

        /// <summary>
        /// Formats a count for display, with zero shown as an empty string so blank cells replace
        /// 0. Example: 5 gives "5" and 0 gives "".
        /// </summary>
        string GetCell(int value)
        {
            if (value == 0) return "";
            return value.ToString();
        }
        /// <summary>
        /// Reads an integer from any cell value by parsing its text. Null, DBNull (whose text is
        /// empty) and text that is not a whole number all give 0, because the parse exception is
        /// caught.
        /// </summary>
        private int GetValue(object obj)
        {
            if (obj == null) return 0;
            try
            {
                return int.Parse(obj.ToString());
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Merges adjacent rows that match on Customer, SectionCode, Product, TapeName, TapeCode
        /// and CUT, joining their date1 to date31 texts, and previews the result with rptCNPS. It
        /// is static because it touches no instance state.
        /// </summary>
        private static void PrintCNPS(DataSet ds)
        {
            WindowsFormsApplication1.rptCNPS rpt = new WindowsFormsApplication1.rptCNPS();
            DataTable dtReport = ds.Tables[0];
            DataTable dt = new DataTable();

            CopyTable(dtReport, dt);

            for (int i = 0; i < dtReport.Rows.Count; i++)
            {
                DataRow row = dt.NewRow();
                dt.Rows.Add(row);
                int rowIndex = dt.Rows.Count - 1;

                for (int col = 0; col < dtReport.Columns.Count; col++)
                {
                    dt.Rows[rowIndex][col] = dtReport.Rows[i][col];
                }

                // A row joins the group only if all six keys equal the first row's values,
                // compared as text.
                int j = i + 1;
                for (; j < dtReport.Rows.Count &&
                    dtReport.Rows[j]["Customer"].ToString() == dt.Rows[rowIndex]["Customer"].ToString() &&
                    dtReport.Rows[j]["SectionCode"].ToString() == dt.Rows[rowIndex]["SectionCode"].ToString() &&
                    dtReport.Rows[j]["Product"].ToString() == dt.Rows[rowIndex]["Product"].ToString() &&
                    dtReport.Rows[j]["TapeName"].ToString() == dt.Rows[rowIndex]["TapeName"].ToString() &&
                    dtReport.Rows[j]["TapeCode"].ToString() == dt.Rows[rowIndex]["TapeCode"].ToString() &&
                    dtReport.Rows[j]["CUT"].ToString() == dt.Rows[rowIndex]["CUT"].ToString(); j++)
                {
                    // Only the date columns are combined. The other columns keep the values of the
                    // first row in the group.
                    for (int k = 1; k <= 31; k++)
                    {
                        dt.Rows[rowIndex]["date" + k.ToString()] = dt.Rows[rowIndex]["date" + k.ToString()].ToString() +
                            dtReport.Rows[j]["date" + k.ToString()].ToString();
                    }
                }

                // Moves i past the merged rows so the next group starts at j.
                i = j - 1;
            }

            rpt.DataSource = dt;

            rpt.ShowPreview();
        }

        /// <summary>
        /// Adds to dt a column for each source column, with the same name and data type, in the
        /// same order. Rows, keys and constraints are not copied, and dt must start with no columns
        /// or the index-based copies in the Print methods would shift.
        /// </summary>
        private static void CopyTable(DataTable source, DataTable dt)
        {
            for (int col = 0; col < source.Columns.Count; col++)
            {
                //params are column name, data type
                dt.Columns.Add(source.Columns[col].ColumnName, source.Columns[col].DataType);
            }
        }
        /// <summary>
        /// Both ends of the block code range are enabled or disabled together, following the check
        /// box.
        /// </summary>
        private void checkEdit_Block_CheckedChanged(object sender, EventArgs e)
        {
            buttonEditUserCtrl_BlockCodeFrom.Enabled = checkEdit_Block.Checked;
            buttonEditUserCtrl_BlockCodeTo.Enabled = checkEdit_Block.Checked;
        }

        private void checkEdit_Customer_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void checkEdit1_CheckedChanged(object sender, EventArgs e)
        {
            // The contract editor is enabled only while its check box is ticked.
            buttonEditUserCtrl_Contract.Enabled = checkEdit_Contract.Checked;
        }

        private void checkEdit_ContractSection_CheckedChanged(object sender, EventArgs e)
        {
            buttonEditUserCtrl_ContractSection.Enabled = checkEdit_ContractSection.Checked;
        }

        private void checkEdit_Product_CheckedChanged(object sender, EventArgs e)
        {
            buttonEditUserCtrl_ProductCode.Enabled = checkEdit_Product.Checked;
        }

        private void checkEdit_Tape_CheckedChanged(object sender, EventArgs e)
        {
            buttonEditUserCtrl_TapeCode.Enabled = checkEdit_Tape.Checked;
        }

        private void simpleButton_Up_Click(object sender, EventArgs e)
        {

        }

        private void simpleButton_Down_Click(object sender, EventArgs e)
        {

        }

        private void listBox_Order_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void checkEdit_BookSchedule_CheckedChanged(object sender, EventArgs e)
        {
            buttonEditUserCtrl_BookSchedule.Enabled = checkEdit_BookSchedule.Checked;
        }

        /// <summary>
        /// Sets the default filters when the form is first shown: dates run from the first day of
        /// this month to today, and the month and year pickers are set to today.
        /// </summary>
        private void ReportFilterFrm_Load(object sender, EventArgs e)
        {
            dateEdit_FromDate.DateTime = DateTimeUtil.GetFirstDateOfMonth(DateTime.Today);
            dateEdit_ToDate.DateTime = DateTime.Today;
            dateEdit_FromMonth.DateTime = DateTime.Today;
            dateEdit_ToMonth.DateTime = DateTime.Today;
            dateEdit_FromYear.DateTime = DateTime.Today;
            dateEdit_ToYear.DateTime = DateTime.Today;
            // Maps the month to its quarter with integer division. Example: May gives (5+2)/3 = 2,
            // and December gives 14/3 = 4.
            comboBoxEdit_FromQuarter.Text = string.Format("{0}", (DateTime.Today.Month + 2) / 3);
            comboBoxEdit_ToQuarter.Text = string.Format("{0}", (DateTime.Today.Month + 2) / 3);
            // Sets the list forms that the customer and block chooser buttons use.
            listChooseObjCtrl_Customers.buttonEditUserCtrl1.ListFrm = new CustomerListFrm();
            listChooseObjCtrl_Blocks.buttonEditUserCtrl1.ListFrm = new BlockListFrm();

            // Text is set by the Display methods before Show, and Show is what raises Load, so
            // this check sees the advertising title and shows the extra button only there.
            if (this.Text=="Báo biểu quảng cáo")
            {
                radioButton_TKgiablock.Visible = true;
            }
            else
            {
                radioButton_TKgiablock.Visible = false;
            }
        }

        private void checkEdit_Customer_CheckedChanged_1(object sender, EventArgs e)
        {
            listChooseObjCtrl_Customers.Enabled = checkEdit_Customer.Checked;
        }

        private void checkEdit_BlockList_CheckedChanged(object sender, EventArgs e)
        {
            listChooseObjCtrl_Blocks.Enabled = checkEdit_BlockList.Checked;
        }


        /// <summary>
        /// Reads and writes the title label's text directly, with no value stored on the form.
        /// </summary>
        public string Title { get { return labelControl_Title.Text; } set { labelControl_Title.Text = value; } }

        private void labelControl_Title_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Places the button at the current value of p and then adds 20 to p.Y, so the order of
        /// calls sets the top-to-bottom order of the buttons. Since p is not reset, buttons placed
        /// by any later call continue below the earlier ones.
        /// </summary>
        private void DisplayReports(RadioButton rpt)
        {
            rpt.Location = p;
            p.Y += 20;
            rpt.Visible = true;
        }

        /// <summary>
        /// Sets the accounting title, lays out the accounting report buttons, and shows the form.
        /// </summary>
        public void DisplayFinaceReports()
        {
            Title = "Báo biểu kế toán";
            this.Text = Title;


            DisplayReports(radioButton_BangGiaPS);
            DisplayReports(radioButton_BangKeHD);
            DisplayReports(radioButton_BangKeGRP);
            DisplayReports(radioButton_BangKeTraQuyenLoi);
            DisplayReports(radioButton_BangKeThucBook);
            DisplayReports(radioButton_TheoDoiDiscountGRP);
            DisplayReports(radioButton_BangTongKetQuangCaoVaViTriUT);
            DisplayReports(radioButton_ChiTietDoanhThuGRP);

            DisplayReports(radioButton_CusTape);
            DisplayReports(radioButton_DoanhThuPS);
            DisplayReports(radioButton_DoanhThuPSTH);
            DisplayReports(radioButton_TinhHinhTraQuyenLoi);

            DisplayReports(radioButton_DoanhsoLichhuy);

            // Load runs during this first Show, after the title and buttons are already set up.
            Show();
        }

        /// <summary>
        /// Sets the advertising title, which Load later checks, lays out the advertising report
        /// buttons, and shows the form.
        /// </summary>
        public void DisplayAdvertisingReports()
        {
            Title = "Báo biểu quảng cáo";
            this.Text = Title;


            DisplayReports(radioButton_BangGiaPS);
            DisplayReports(radioButton_NotBroadcastYet);
            DisplayReports(radioButton_BangKeChiTietQCTH);

            DisplayReports(radioButton_BangKeHD);
            DisplayReports(radioButton_BangKeGRP);
            DisplayReports(radioButton_BangKeQC);
            DisplayReports(radioButton_BangKeVTUT);
            DisplayReports(radioButton_BangKeThucBook);
            DisplayReports(radioButton_BangTongKetQuangCaoVaViTriUT);
            DisplayReports(radioButton_ChiTietDoanhThuGRP);
            DisplayReports(radioButton_CusTape);
            DisplayReports(radioButton_DoanhThuPS);
            DisplayReports(radioButton_TinhHinhTraQuyenLoi);


            DisplayReports(radioButton_ThoiLuong);
            DisplayReports(radioButton_TLTongHop);
            DisplayReports(radioButton_FirstAiring);
            DisplayReports(radioButton_NotAirTape);
            DisplayReports(radioButton_TLSD);

            Show();
        }

        private void simpleButton_Exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Builds a query for the distinct customer, tape, product and contract section
        /// combinations that appear in book schedules matching the filters. Every filter result
        /// fills one of the eight AND-joined placeholders.
        /// </summary>
        public string CusTape
        {
            get
            {
                // The "--" after pr.Name turns the rest of that line into an SQL comment, which is
                // why the next select item starts with a comma on a new line. The group by line
                // ends in the same way.
                string temp = @"select cus.Name as [Tên khách hàng], cus.Code as [Mã khách hàng], cus.PrintedName as[Khách hàng], 
                            t.Code as [Mã băng], t.Name as [Tên băng], t.Duration as [Thời lượng], 
                            pr.Code as [Mã sản phẩm], pr.Name as [Tên sản phẩm]--, MONTH(bs.ValidFrom) as [Tháng book], YEAR(bs.ValidFrom) as [Năm]
                            ,cs.Code as [Điều khoản]
                            from BookScheduler bs inner join Tape t on bs.TapeID = t.ID
                            inner join ContractSection cs on bs.ContractSectionID = cs.ID
                            inner join Contract ct on cs.ContractID = ct.ID
                            inner join Customer cus on ct.CustomerID = cus.ID
                            inner join Product pr on t.ProductID = pr.ID
                            where {0} AND {1} AND {2} AND {3} and {4} and {5} and {6} and {7}
                            group by cus.Name,cs.Code, cus.Code, cus.PrintedName, t.Code, t.Name, t.Duration, pr.Code, pr.Name--, MONTH(bs.ValidFrom), YEAR(bs.ValidFrom)
                        ";
                // Placeholders {0} to {7} are filled in this order: customers, contract, section,
                // book schedule, tape, product, then the from and to bounds on bs.ValidFrom.
                return string.Format(temp,
                    GetCustomersPara(ChooseType.Customer, "cus.Code"),
                    Paramenterized("ct.Code", "=", Contract),
                    Paramenterized("cs.Code", "=", ContractSection),
                    Paramenterized("bs.Code", "=", BookSchedule),
                    Paramenterized("t.Code", "=", Tape),
                    Paramenterized("pr.Code", "=", Product),
                    Paramenterized("bs.ValidFrom", ">=", FromDate),
                    Paramenterized("bs.ValidFrom", "<=", ToDate)
                    );
            }
        }

        /// <summary>
        /// Builds a query for spots with status 0, 1 or 4 in the date range whose tape has no
        /// earlier such spot, so each row is the first airing of a tape. Spots on that same first
        /// date all appear. The rows are ordered by the time-range text.
        /// </summary>
        public string FirstAiring
        {
            get
            {
                // The NOT EXISTS check looks at all dates, not only the filtered range. A tape
                // that first aired before FromDate therefore does not appear at all.
                string temp = @"select 
        year(sp.BookDate) AS [Năm], 
    month(sp.BookDate) AS [Tháng], 
    sp.BookDate AS [Ngày], 
    dbo.myWeekDay(sp.BookDate) AS [Thứ]
    ,t.Name [Tên băng], t.Code [Mã băng], sp.BookDate [Ngày phát]
	, sb.Name [Mã giờ], bn.Name [Block], CONVERT(varchar(5), bn.StartTime, 14) + '-' + CONVERT(varchar(5), bn.EndTime, 14) as [Thời gian PS]
    , cus.Code [Mã khách], cus.Name [Tên khách], c.Code as [Hợp đồng], cs.Code as [Điều khoản]
from Tape t inner join BookScheduler bs on bs.TapeID = t.ID
	inner join Spot sp on sp.BookScheudlerID = bs.ID
    inner join Contract c on bs.ContractID = c.ID
    inner join ContractSection cs on bs.ContractSectionID = cs.ID
    inner join Customer cus on c.CustomerID = cus.ID
	inner join Slot sl on sl.ID = sp.SlotID
	inner join SubBlock sb on sb.ID = sl.SubBlockID
	inner join Block bl on bl.ID = sb.BlockID
	inner join BlockNames bn on bl.ID = bn.BlockID and bn.StartDate <= sp.BookDate and bn.EndDate >= sp.BookDate
where 
	sp.Status in (0, 1, 4) and {0} and {1} and 
	not exists 
		(select t1.ID from Tape t1 inner join BookScheduler bs1 on bs1.TapeID = t1.ID
								inner join Spot sp1 on sp1.BookScheudlerID = bs1.ID
					where sp1.Status in (0, 1, 4) and sp1.BookDate < sp.BookDate and t1.ID = t.ID)
	order by [Thời gian PS]
                        ";
                // Only the two date bounds fill {0} and {1}, and no customer or contract filters
                // apply.
                return string.Format(temp,
                    Paramenterized("sp.BookDate", ">=", FromDate),
                    Paramenterized("sp.BookDate", "<=", ToDate)
                    );
            }
        }

        /// <summary>
        /// Builds a query for tapes that have no spot with status 0, 1 or 4 between the two dates,
        /// with their status shown as text.
        /// </summary>
        public string NotAiredTape
        {
            get
            {
                // A tape status outside 0 to 3 matches no CASE branch and gives NULL.
                string temp = @"select 
        t.Name as [Tên], t.Code as [Mã], t.Duration as [Thời lượng], t.Campaign as [Chiến dịch], 
        case when t.Status = 1 then 'Mặc định'
            when t.Status = 0 then N'Không sử dụng'
            when t.Status = 2 then N'Băng hỏng'
            when t.Status = 3 then N'Đã trả khách' end as [Trạng thái],
        t.ModifiedTime as [Ngày cập nhật],
        t.ValidFrom as [Hiệu lực từ],
        t.ValidTo as [Hiệu lực đến]
        from [tape] t
where   t.ID not in 
			(select t1.ID from Tape t1 inner join BookScheduler bs1 on bs1.TapeID = t1.ID
								inner join Spot sp on sp.BookScheudlerID = bs1.ID
					where sp.Status in (0, 1, 4) and {0} and {1})
                        ";
                // The date bounds apply inside the subquery, so a tape that aired only outside the
                // range still counts as not aired.
                return string.Format(temp,
                    Paramenterized("sp.BookDate", ">=", FromDate),
                    Paramenterized("sp.BookDate", "<=", ToDate)
                    );
            }
        }

        /// <summary>
        /// Builds a grouped revenue query over spots with status 2 or 3. The query has thirteen
        /// placeholders: {0} to {11} go in the WHERE clause, and {12} is the first argument of
        /// every dbo.ToMoney call.
        /// </summary>
        public string DoanhSoLichHuy
        {
            get
            {
                // Amounts are scaled by 1000 before ToMoney. Example: SP_GrossAmount 5 and
                // SP_PriorityAmount 1 pass 6000 as the gross value. The groups include the book
                // date and position, so COUNT(b.SP_ID) counts the spots of one tape, block and
                // date.
                string temp = @"select c.C_Code as [Hợp đồng], bl.BN_BroadcastTime as [Giờ phát sóng], [dbo].[ToMoney]({12}, c.C_ID, b.SP_Amount*1000.0, 1) as [Đơn giá], bl.BN_Name as [Chương trình],
                            t.T_Name as [Tên băng], [dbo].[ToMoney]({12}, c.C_ID, b.SP_PriorityAmount*1000.0, 1) as [Giá ưu tiên], [dbo].[ToMoney]({12}, c.C_ID, (b.SP_GrossAmount + b.SP_PriorityAmount)*1000.0, 1) as [Giá gross], 
                            [dbo].[ToMoney]({12}, c.C_ID, (b.SP_GrossAmount + b.SP_PriorityAmount - (1.0*CS_Discount*b.SP_GrossAmount)/100)*1000, 0) as [Giá NET], [dbo].[ToMoney]({12}, c.C_ID, dbo.GetDiscount(c.CS_Discount, b.P_Discount), 0) as [Discount]
                            , [dbo].[ToMoney]({12}, c.C_ID, c.CS_BonusDiscount, 0) as [Discount thưởng], SUM(b.SpotFree) as [Spot free],
                            sum(case when b.SP_Position <> 'A' then 1 else 0 end) as [Spot ưu tiên], 
                            sum(case when b.SP_Position <> 'A' then 1 else 0 end)*[dbo].[ToMoney]({12}, c.C_ID, b.SP_GrossPriorityAmount*1000*(100-dbo.GetDiscount(c.CS_PriorityDiscount, b.P_PriorityDiscount))/100*(100 - c.CS_BonusDiscount)/100, 1) as [Thành tiền ưu tiên],
                            COUNT(b.SP_ID) as [Số spot], 
                            [dbo].[ToMoney]({12}, c.C_ID, (b.SP_GrossAmount + b.SP_PriorityAmount)*1000.0, 1)*COUNT(b.SP_ID) as [Tổng cộng Gross],
                            [dbo].[ToMoney]({12}, c.C_ID, (b.SP_GrossAmount - (1.0*dbo.GetDiscount(c.CS_Discount, b.P_Discount)*b.SP_GrossAmount)/100)*1000*(100 - c.CS_BonusDiscount)/100, 1)*COUNT(b.SP_ID) as [Thành tiền],
                            [dbo].[ToMoney]({12}, c.C_ID, (b.SP_GrossAmount + b.SP_GrossPriorityAmount - (1.0*dbo.GetDiscount(c.CS_Discount, b.P_Discount)*b.SP_GrossAmount)/100 - b.SP_GrossPriorityAmount*(dbo.GetDiscount(c.CS_PriorityDiscount, b.P_PriorityDiscount))/100)*1000, 0)*COUNT(b.SP_ID)*(100 - c.CS_BonusDiscount)/100 as [Tổng cộng],
--((b.SP_GrossAmount + b.SP_GrossPriorityAmount - (1.0*dbo.GetDiscount(c.CS_Discount, b.P_Discount)*b.SP_GrossAmount)/100 - b.SP_GrossPriorityAmount*(dbo.GetDiscount(c.CS_PriorityDiscount, b.P_PriorityDiscount))/100)*1000)*COUNT(b.SP_ID)*(100 - c.CS_BonusDiscount)/100 as [Tổng cộng],
                            year(b.SP_BookDate) AS [Năm], 
                            month(b.SP_BookDate) AS [Tháng], 
                            b.SP_BookDate AS [Ngày], 
                            dbo.myWeekDay(b.SP_BookDate) AS [Thứ], 
                            dbo.myQuater(b.SP_BookDate) AS [Quý], 
                            pc.Name as [Nhóm sản phẩm],
                            bl.SB_Name as [CUT], b.SP_Note as [Ghi chú], b.BS_Code as [Lịch book], t.T_Code [Mã băng],
                            t.T_Duration as [Thời lượng], t.P_Name as [Tên sản phẩm], c.Cus_PrintedName as [Khách hàng], c.Cus_Name as [Tên khách hàng], c.Cus_Code as [Mã khách hàng],
                            c.CG_Code as [Khách hàng cha], c.CS_Code as [Điều khoản],
                            pg.Name as [Chương trình],
                            t.AT_Name as [Hình thức quảng cáo]
                        from vwBooking b inner join vwContract c on b.BS_ContractSectionID = c.CS_ID
                            inner join vwTape t on b.BS_TapeID = t.T_ID
                            left join vwBlock bl on b.S_SubBlockID = bl.SB_ID and b.SP_BookDate between bl.BN_StartDate and bl.BN_EndDate
                            inner join ProductCategory pc on pc.ID = t.P_ProductCategoryID
                            left join Program pg on pg.BlockID = bl.B_ID and 
									((b.S_WeekDay = 1 and pg.Mo = 1) or 
									(b.S_WeekDay = 2 and pg.Tu = 1) or 
									(b.S_WeekDay = 3 and pg.We = 1) or 
									(b.S_WeekDay = 4 and pg.Th = 1) or 
									(b.S_WeekDay = 5 and pg.Fr = 1) or 
									(b.S_WeekDay = 6 and pg.Sa = 1) or 
									(b.S_WeekDay = 0 and pg.Su = 1)) and b.SP_BookDate between pg.StartTime and pg.EndTime
                        where b.SP_Status in (2, 3) AND {0} AND {1} AND {2} AND {3} and {4} and {5} and {6} and {7} and {8} and {9} and {10} and {11}
                        group by c.CG_Code, c.C_Code, c.CS_Code, bl.BN_BroadcastTime, bl.SB_Name, bl.BN_Name, pg.Name, c.Cus_PrintedName, c.Cus_Code, c.Cus_Name, c.C_ID,
                            c.CS_Discount, c.CS_BonusDiscount, c.CS_PriorityDiscount, b.P_Discount, b.P_PriorityDiscount, pc.Name, t.T_Name, t.T_Duration, t.P_Name, t.T_Code,
                            t.P_ProductCategoryID, b.BS_Code, b.SP_BookDate, b.SP_Position, b.SP_Amount, b.SP_PriorityAmount, b.SP_GrossPriorityAmount,
                            b.SP_GrossAmount, b.SP_Note, t.AT_Name
                        ";
                // The argument order must match the placeholders: the block range comes at {6} and
                // {7}, the dates at {8} and {9}, the block list at {10}, CType at {11} and UserID
                // at {12}.
                return string.Format(temp,
                    GetCustomersPara(ChooseType.Customer, "c.Cus_Code"),
                    Paramenterized("c.C_Code", "=", Contract),
                    Paramenterized("c.CS_Code", "=", ContractSection),
                    Paramenterized("b.BS_Code", "=", BookSchedule),
                    Paramenterized("t.T_Code", "=", Tape),
                    Paramenterized("t.P_Code", "=", Product),
                    Paramenterized("bl.B_StartTime", ">=", FromBlockTime),
                    Paramenterized("bl.B_EndTime", "<=", ToBlockTime),
                    Paramenterized("b.SP_BookDate", ">=", FromDate),
                    Paramenterized("b.SP_BookDate", "<=", ToDate),
                    GetCustomersPara(ChooseType.Block, "bl.B_Code"),
                    CType, UserID
                    );
            }
        }

        /// <summary>
        /// Disposes the designer's component container only when called with disposing true, then
        /// lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
