/*
 * Drives the WinForms screens through reflection: it finds controls in private fields by name,
 * clicks them with PerformClick, and answers modal dialogs through a polling timer armed before
 * the click that opens them. A one-time seed in the constructor inserts fixed customers,
 * contracts, tapes, blocks and spots that the report and schedule tests count against. Report
 * output is read from the DataTable bound to the print preview's grid and from the footer labels
 * under it. The seeded keys never change, so the expected counts assume a database that holds no
 * other rows for those reports.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DataAccessServices;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using TVAMS.BusinessServices.UCController;
using TVAMS.Configurations;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.PresentationServices.Forms;
using TVAMS.PresentationServices.Forms.BookingFrms;
using TVAMS.PresentationServices.Forms.DetailFrms;
using TVAMS.PresentationServices.Forms.ListFrms;
using TVAMS.PresentationServices.Forms.OtherFrms;
using TVAMS.PresentationServices.Forms.UserControls;
using TVAMS.PresentationServices.UserControls;
using Xunit;

namespace TVAMS.Tests
{
    [Collection("db")]
    public class ScreenTests
    {
        /// <summary>
        /// The flag is static because xUnit builds a new instance for each test, so the seed runs
        /// once per run rather than once per test.
        /// </summary>
        private static bool _seeded;

        //customers C1, C2; sections DK1 (of HD1, C1), DK2 (of HD2, C2); tapes T1 (30s, kind 0), T2 (15s, kind 1), T3 never aired;
        //spots of May 2026: BS1 on the 1st (A) and 31st (B), BS2 on the 31st (A), BS3 on the 10th and the 11th (added), BS1 on the 2nd cancelled
        public ScreenTests()
        {
            if (_seeded)
                return;
            _seeded = true;
            // Each entry is an INSERT body whose {n} placeholders take the quoted keys built
            // below; {29} is the ValidFrom value shared by all three bookings.
            string[] rows = {
                "Customer (ID, Code, Name) VALUES ({1}, 'C1', N'An'), ({2}, 'C2', N'Bình')",
                "Contract (ID, Code, Name, CustomerID) VALUES ({3}, 'HD1', 'HD1', {1}), ({4}, 'HD2', 'HD2', {2})",
                "ContractSection (ID, ContractID, Code, Name, Discount) VALUES ({5}, {3}, 'DK1', 'DK1', 10), ({6}, {4}, 'DK2', 'DK2', 0)",
                "ProductCategory (ID, Code, Name) VALUES ({0}, 'PC', 'PC')",
                "Product (ID, Code, Name, ProductCategoryID) VALUES ({7}, 'SP1', N'Sữa', {0})",
                "AdType (ID, Code, Name, Kind, Style) VALUES ({8}, 'QC', 'QC', 0, 0), ({9}, 'QB', 'QB', 1, 7)",
                "Tape (ID, Code, Name, Duration, ProductID, AddTypeID) VALUES ({10}, 'T1', 'Sữa 30s', 30, {7}, {8}), ({11}, 'T2', 'Sữa 15s', 15, {7}, {9}), ({12}, 'T3', 'Mới', 20, {7}, {8})",
                "Chanel (ID, Code, Name) VALUES ({13}, 'K1', 'K1')",
                "DaySession (ID, Code, Name, StartTime) VALUES ({14}, 'TOI', 'TOI', '1900-01-01 18:00')",
                "BlockGroup (ID, Name, Code, PrintedName, Status) VALUES ({15}, 'G', 'G', 'G', 1)",
                "Block (ID, Code, Name, BlockGroupID, DaySessionID) VALUES ({16}, 'B1930', N'Thời sự', {15}, {14})",
                "BlockNames (ID, BlockID, Name, StartDate, EndDate, StartTime, EndTime) VALUES ({17}, {16}, N'Thời sự', '2026-01-01', '2026-12-31', '1900-01-01 19:30', '1900-01-01 20:00')",
                "SubBlock (ID, Name, PrintedName, BlockID, [Order], MaxDuration, Status) VALUES ({18}, 'CUT1', 'CUT1', {16}, 1, 300, 2)",
                "Slot (ID, SubBlockID) VALUES ({19}, {18})",
                "BookScheduler (ID, Code, ContractID, ContractSectionID, TapeID, ChanelID, ValidFrom) VALUES ({20}, 'BS1', {3}, {5}, {10}, {13}, {29}), ({21}, 'BS2', {3}, {5}, {10}, {13}, {29}), ({22}, 'BS3', {4}, {6}, {11}, {13}, {29})",
                "Spot (ID, BookScheudlerID, SlotID, BookDate, Ord, Position, Status, Amount, GrossAmount) VALUES ({23}, {20}, {19}, '2026-05-01', 1, 'A', 0, 100, 100), ({24}, {20}, {19}, '2026-05-31', 1, 'B', 0, 100, 100),"
                    + " ({25}, {21}, {19}, '2026-05-31', 2, 'A', 0, 100, 100), ({26}, {22}, {19}, '2026-05-10', 1, 'A', 0, 50, 50), ({27}, {22}, {19}, '2026-05-11', 1, 'A', 1, 50, 50), ({28}, {20}, {19}, '2026-05-02', 1, 'A', 2, 100, 100)" };
            // Each key is a fixed quoted GUID whose last group is the index, for example i = 7
            // gives '00000005-0000-0000-0000-000000000007', so the rows cross-reference by index.
            object[] ids = Enumerable.Range(0, 30).Select(i => (object)string.Format("'{0:D8}-0000-0000-0000-{1:D12}'", 5, i)).ToArray();
            // The last slot is replaced by a quoted date literal instead of a key.
            ids[29] = "'2026-05-01'";
            foreach (string row in rows)
                Assert.True(DBAccess.CreateInstance().DAQuery("INSERT INTO " + string.Format(row, ids)), row);
        }

        private static T Field<T>(object owner, string name)
        {
            // Walks up the base types, since GetField with NonPublic does not return private
            // fields declared on a base class.
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null)
                    return (T)field.GetValue(owner);
            }
            throw new MissingFieldException(name);
        }

        private static void Click(object owner, string name)
        {
            object control = Field<object>(owner, name);
            // The call goes through reflection so one helper clicks standard buttons, editor
            // buttons and menu items alike.
            control.GetType().GetMethod("PerformClick").Invoke(control, null);
        }

        //acts on the dialog of type T once it is shown
        private static void WhenShown<T>(Action<T> act) where T : Form
        {
            // A WinForms timer ticks on the UI thread, so it keeps running inside the modal
            // dialog's message loop and polls every 50 ms.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                T frm = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (frm == null)
                    return;
                // The timer stops before act runs, so the action is applied only once even if it
                // takes longer than a tick.
                timer.Stop();
                act(frm);
            };
            timer.Start();
        }

        //the texts under the rows of the last preview, joined by |
        private static string _footer;

        private static DataTable LastPreview()
        {
            // Takes the most recently opened preview and reads the footer texts before closing it;
            // the grid's data source is still readable after Close.
            PrintPreviewFormEx preview = Application.OpenForms.OfType<PrintPreviewFormEx>().Last();
            _footer = string.Join("|", preview.Controls.OfType<FlowLayoutPanel>().SelectMany(p => p.Controls.Cast<Control>()).Select(c => c.Text));
            preview.Close();
            return (DataTable)preview.Grid.DataSource;
        }

        [Fact]
        public void MainWindowOpensEveryScreenIncludingBooking()
        {
            using (MainFrm main = new MainFrm())
            {
                main.Show();
                string[] items = { "Booking", "BookScheduler", "BookSchedulerQuangBa", "FinanceReports", "AdvertisingReports", "BroadcastSchedule", "ContractSection", "Quota", "TNSMapping", "Settings", "ChangePassword" };
                foreach (string item in items)
                    Click(main, "menuItem_" + item);
                // Every menu item must leave one visible MDI child, and the booking screen must be
                // the first one.
                Assert.Equal(items.Length, main.MdiChildren.Count(f => f.Visible));
                Assert.IsType<BookingFrm>(main.MdiChildren[0]);
                Assert.Contains(main.MdiChildren, f => f.Text == "Báo biểu quảng cáo");
            }
        }

        //the status, and the link label with its link in [ ] (null when hidden)
        private static string[] InputBarcode(BookSchedulerBaseListFrm list, string barcode)
        {
            string[] shown = null;
            // The dialog is modal, so this callback runs and sets shown before the click on the
            // list returns.
            WhenShown<BarCodeFrm>(frm =>
            {
                frm.Barcode = barcode;
                Click(frm, "simpleButton_Input");
                LinkLabel label = Field<LinkLabel>(frm, "linkLabel1");
                // The closing bracket goes in before the opening one, so the link's start offset
                // is still valid when "[" is inserted.
                shown = new[] { frm.Status, label.Visible ? label.Text.Insert(label.Links[0].Start + label.Links[0].Length, "]").Insert(label.Links[0].Start, "[") : null };
                if (label.Visible)
                {
                    // OnLinkClicked is protected, so it is invoked by reflection; clicking hides
                    // the link and shows the full status in the memo, and pressing Input again
                    // brings the link back.
                    typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(label, new object[] { new LinkLabelLinkClickedEventArgs(label.Links[0]) });
                    Control memo = Field<Control>(frm, "memoEdit_Status");
                    Assert.Equal(new object[] { false, true, shown[0] }, new object[] { label.Visible, memo.Visible, memo.Text });
                    Click(frm, "simpleButton_Input");
                    Assert.True(label.Visible);
                }
                Click(frm, "simpleButton_ClearBarcode");
                Assert.Equal(new[] { "", "" }, new[] { frm.Barcode, frm.Status });
                Click(frm, "simpleButton_Exit");
            });
            Click(list, "simpleButton_Barcode");
            return shown;
        }

        [Fact]
        public void BarcodeInputRecordsTheRegisterDateOnTheListsOwnKind()
        {
            using (BookSchedulerListFrm list = new BookSchedulerListFrm())
            using (BookSchedulerQuangBaListFrm quangBa = new BookSchedulerQuangBaListFrm())
            {
                list.Show();
                quangBa.Show();
                // Codes are trimmed and blank lines skipped; BS3, whose tape has an ad type of
                // kind 1, is not on this list's kind and is reported as missing alongside XX9.
                string[] shown = InputBarcode(list, "BS1\r\n  BS2  \r\n\r\nBS3\r\nXX9");
                Assert.Contains("cho 2 lịch book", shown[0]);
                Assert.Contains("Không tìm thấy 2 mã:\r\nBS3\r\nXX9", shown[0]);
                Assert.Equal("Không tìm thấy: [BS3, XX9]", shown[1]);
                DataTable shownList = (DataTable)Field<DataGridView>(list, "dataGridView_List").DataSource;
                // Only the two found bookings get today as RegisterDate; the other kind's list
                // keeps DBNull.
                Assert.Equal(DateTime.Today, shownList.Select("Code = 'BS2'")[0]["RegisterDate"]);
                Assert.Equal(System.DBNull.Value, ((DataTable)Field<DataGridView>(quangBa, "dataGridView_List").DataSource).Rows[0]["RegisterDate"]);
                shown = InputBarcode(quangBa, "BS3");
                Assert.Contains("cho 1 lịch book:\r\nBS3", shown[0]);
                Assert.Equal("Đã ghi lịch book: [1]", shown[1]);
                // Input that is only whitespace leaves the link label hidden.
                Assert.Null(InputBarcode(quangBa, " \r\n")[1]);
            }
        }

        private static ReportFilterFrm OpenReports(bool advertising)
        {
            ReportFilterFrm frm = new ReportFilterFrm();
            if (advertising)
                frm.DisplayAdvertisingReports();
            else
                frm.DisplayFinaceReports();
            // The range covers the whole month that holds every seeded spot.
            Field<DateEdit>(frm, "dateEdit_FromDate").DateTime = new DateTime(2026, 5, 1);
            Field<DateEdit>(frm, "dateEdit_ToDate").DateTime = new DateTime(2026, 5, 31);
            return frm;
        }

        //the typed-code fields show no "...", the two choosers do
        private static void AssertChooseButtons(ReportFilterFrm frm)
        {
            // Fields where the code is typed hide their choose button, while the two list choosers
            // show theirs on the inner edit.
            foreach (string field in new[] { "Contract", "ContractSection", "BookSchedule", "TapeCode", "ProductCode", "BlockCodeFrom", "BlockCodeTo" })
                Assert.False(Field<Button>(Field<ButtonEditUserCtrl>(frm, "buttonEditUserCtrl_" + field), "button_Choose").Visible, field);
            foreach (string chooser in new[] { "listChooseObjCtrl_Customers", "listChooseObjCtrl_Blocks" })
                Assert.True(Field<Button>(Field<ListChooseObjCtrl>(frm, chooser).buttonEditUserCtrl1, "button_Choose").Visible, chooser);
        }

        [Fact]
        public void ReportScreenListsItsReportsAndEnablesEachFilter()
        {
            using (ReportFilterFrm finance = OpenReports(false))
            {
                Assert.Equal("Báo biểu kế toán", finance.Text);
                Assert.True(Field<RadioButton>(finance, "radioButton_DoanhsoLichhuy").Visible);
                Assert.False(Field<RadioButton>(finance, "radioButton_ThoiLuong").Visible);
                AssertChooseButtons(finance);
            }
            using (ReportFilterFrm frm = OpenReports(true))
            {
                Assert.True(Field<RadioButton>(frm, "radioButton_TKgiablock").Visible);
                Assert.False(Field<RadioButton>(frm, "radioButton_DoanhsoLichhuy").Visible);
                AssertChooseButtons(frm);
                string[][] filters = { new[] { "checkEdit_Contract", "buttonEditUserCtrl_Contract" }, new[] { "checkEdit_ContractSection", "buttonEditUserCtrl_ContractSection" },
                    new[] { "checkEdit_BookSchedule", "buttonEditUserCtrl_BookSchedule" }, new[] { "checkEdit_Tape", "buttonEditUserCtrl_TapeCode" }, new[] { "checkEdit_Product", "buttonEditUserCtrl_ProductCode" },
                    new[] { "checkEdit_Block", "buttonEditUserCtrl_BlockCodeTo" }, new[] { "checkEdit_Customer", "listChooseObjCtrl_Customers" }, new[] { "checkEdit_BlockList", "listChooseObjCtrl_Blocks" } };
                // Each filter field is disabled until its checkbox is ticked; the block checkbox
                // enables only the "to" field.
                foreach (string[] filter in filters)
                {
                    Control field = Field<Control>(frm, filter[1]);
                    Assert.False(field.Enabled, filter[1]);
                    Field<CheckEdit>(frm, filter[0]).Checked = true;
                    Assert.True(field.Enabled, filter[1]);
                }
                Field<ButtonEditUserCtrl>(frm, "buttonEditUserCtrl_Contract").Text = "HD1 - Hợp đồng";
                Assert.Equal("HD1 - Hợp đồng", frm.Contract);
                // While the checkbox is off, Contract returns an empty string even though the box
                // still has text.
                Field<CheckEdit>(frm, "checkEdit_Contract").Checked = false;
                Assert.Equal("", frm.Contract);

                foreach (string chooser in new[] { "listChooseObjCtrl_Customers", "listChooseObjCtrl_Blocks" })
                {
                    ListChooseObjCtrl list = Field<ListChooseObjCtrl>(frm, chooser);
                    // Accepting the list dialog as it opens and pressing Add puts C1 and the
                    // single block into the choosers, which GetCustomersPara turns into IN clauses
                    // with N literals.
                    WhenShown<TVAMS.PresentationServices.baseForms.BaseListFrm>(dialog => Click(dialog, "simpleButton_OK"));
                    Click(list.buttonEditUserCtrl1, "button_Choose");
                    Click(list, "simpleButton_Add");
                }
                Assert.Equal("c.Cus_Code IN (N'C1')", frm.GetCustomersPara(ReportFilterFrm.ChooseType.Customer, "c.Cus_Code"));
                Assert.Equal("bl.B_Code IN (N'B1930')", frm.GetCustomersPara(ReportFilterFrm.ChooseType.Block, "bl.B_Code"));
            }
        }

        private static DataTable View(ReportFilterFrm frm, string report)
        {
            Field<RadioButton>(frm, report).Checked = true;
            Click(frm, "simpleButton_View");
            return LastPreview();
        }

        [Fact]
        public void ReportScreenPreviewsEachQueryWithItsFilters()
        {
            using (ReportFilterFrm frm = OpenReports(true))
            {
                // The whole month gives two customer/tape rows; limiting the contract to HD1
                // leaves only C1's row.
                Assert.Equal(2, View(frm, "radioButton_CusTape").Rows.Count);
                Field<CheckEdit>(frm, "checkEdit_Contract").Checked = true;
                Field<ButtonEditUserCtrl>(frm, "buttonEditUserCtrl_Contract").Text = "HD1";
                DataRow row = View(frm, "radioButton_CusTape").Rows.Cast<DataRow>().Single();
                Assert.Equal(new object[] { "C1", "T1", "DK1" }, new[] { row["Mã khách hàng"], row["Mã băng"], row["Điều khoản"] });
                Field<CheckEdit>(frm, "checkEdit_Contract").Checked = false;

                // Only the aired tapes T1 and T2 count as first airings; T3 shows up only among
                // tapes that never aired.
                Assert.Equal(new[] { "T1", "T2" }, View(frm, "radioButton_FirstAiring").Rows.Cast<DataRow>().Select(r => r["Mã băng"]).OrderBy(c => c));
                DataTable notAired = View(frm, "radioButton_NotAirTape");
                Assert.Contains(notAired.Rows.Cast<DataRow>(), r => (string)r["Mã"] == "T3");
                Assert.DoesNotContain(notAired.Rows.Cast<DataRow>(), r => (string)r["Mã"] == "T1");

                DataTable thoiLuong = View(frm, "radioButton_ThoiLuong");
                // C1's three active spots of 30 seconds total 3 × 100 = 300; the cancelled spot is
                // not counted. C2 has two spots of 15 seconds.
                Assert.Equal(new object[] { "An", 3, 300, "Bình", 2 }, new[] { thoiLuong.Rows[0]["Customer"], thoiLuong.Rows[0]["Spot30"], thoiLuong.Rows[0]["Amount"], thoiLuong.Rows[1]["Customer"], thoiLuong.Rows[1]["Spot15"] });

                DataRow slip = View(frm, "radioButton_PhieuDangKy").Rows[0];
                // The last day shows "BA" because BS1 aired at position B and BS2 at position A;
                // the three spots exclude the cancelled one.
                Assert.Equal(new object[] { "T1", "BS1,BS2", "A", "BA", 1, 3, 1 }, new[] { slip["TapeCode"], slip["Book"], slip["date1"], slip["date31"], slip["STT"], slip["SpotNum"], slip["PriorityNum"] });

                using (SettingsFrm settings = new SettingsFrm())
                {
                    settings.Show();
                    foreach (string name in new[] { "Nguyễn Văn A", "Trần Thị B" })
                    {
                        ConfigCNPSSignature.Settings.Depart1 = "Giám đốc";
                        ConfigCNPSSignature.Settings.Sign1 = name;
                        // Sign1 is overwritten after the save, so the footer can only show the
                        // name if the preview reads the saved settings rather than the in-memory
                        // ones.
                        Click(settings, "simpleButton_Save");
                        ConfigCNPSSignature.Settings.Sign1 = "chưa lưu";
                        DataTable cnps = View(frm, "radioButton_CNPS");
                        Assert.Equal(2, cnps.Rows.Count);
                        // The characters are sorted before comparing, because the order of the two
                        // positions on the last day is not fixed.
                        Assert.Equal("AB", string.Concat(cnps.Rows[0]["date31"].ToString().OrderBy(c => c)));
                        Assert.Equal("AA", cnps.Rows[1]["date10"].ToString() + cnps.Rows[1]["date11"]);
                        Assert.StartsWith("Giám đốc|" + name + "|", _footer);
                    }
                }
                // From the 11th on, the T2 row holds only the added spot, with a SpotNum of 1 and
                // a PriorityNum of 0.
                Field<DateEdit>(frm, "dateEdit_FromDate").DateTime = new DateTime(2026, 5, 11);
                slip = View(frm, "radioButton_PhieuDangKy").Rows[1];
                Assert.Equal(new object[] { "T2", 1, 0 }, new[] { slip["TapeCode"], slip["SpotNum"], slip["PriorityNum"] });
            }
            using (ReportFilterFrm finance = OpenReports(false))
            {
                // The cancelled-bookings report holds the single cancelled spot of BS1 under HD1.
                DataRow cancelled = View(finance, "radioButton_DoanhsoLichhuy").Rows.Cast<DataRow>().Single();
                Assert.Equal(new object[] { "BS1", "HD1", 1 }, new[] { cancelled["Lịch book"], cancelled["Hợp đồng"], cancelled["Số spot"] });
            }
        }

        [Fact]
        public void SectionsScreenListsAndAddsUnderTheChosenContract()
        {
            using (ManageInfoFrm frm = new ManageInfoFrm(new UCManageContractSectionCtrl(), "Điều khoản hợp đồng"))
            {
                frm.Show();
                ManageInfoUserCtrl manage = Field<ManageInfoUserCtrl>(frm, "manageInfoUserCtrl1");
                Func<string[]> listed = () => ((ContractSectionDTO[])Field<DataGridView>(manage, "dataGridView_List").DataSource).Select(s => s.Code).OrderBy(c => c).ToArray();
                ComboBox contract = Field<ComboBox>(frm, "comboBox_Contract");
                // Picking HD1 limits the grid to its sections; the new section is saved under the
                // contract chosen in the combo box.
                contract.SelectedIndex = contract.FindStringExact("HD1");
                Assert.Equal(new[] { "DK1" }, listed());
                Click(manage, "simpleButton_Add");
                ContractSectionDTO added = (ContractSectionDTO)Field<PropertyGrid>(manage, "propertyGrid_Edit").SelectedObject;
                added.Code = added.Name = "DK1-2";
                Click(manage, "simpleButton_Save");
                Assert.Equal(new[] { "DK1", "DK1-2" }, listed());
                // The first entry lists DK2 along with the new section, so it is not limited to
                // HD1.
                contract.SelectedIndex = 0;
                Assert.Contains("DK2", listed());
                Assert.Contains("DK1-2", listed());
            }
        }

        [Fact]
        public void BroadcastScheduleScreenPreviewsEachDataSet()
        {
            using (BroadcastScheduleFrm frm = new BroadcastScheduleFrm())
            {
                frm.Show();
                Func<string, DateTime, int, DataTable> view = (choice, date, kind) =>
                {
                    Field<DateEdit>(frm, "dateEdit_Date").DateTime = date;
                    // The kind combo is offset by one, so kind -1 selects entry 0.
                    Field<ComboBoxEdit>(frm, "comboBoxEdit_Kind").SelectedIndex = kind + 1;
                    Field<RadioButton>(frm, choice).Checked = true;
                    Click(frm, "simpleButton_View");
                    return LastPreview();
                };
                DateTime last = new DateTime(2026, 5, 31);
                // This report opens a type-choosing dialog each time it runs, so the auto-OK is
                // armed again before each run.
                WhenShown<TVCTypesChoosenFrm>(dialog => Click(dialog, "simpleButton_OK"));
                Assert.Equal(new[] { "BS1", "BS2" }, view("radioButton_Lichphatngay", last, 0).Rows.Cast<DataRow>().Select(r => r["BookCode"]).OrderBy(c => c));
                WhenShown<TVCTypesChoosenFrm>(dialog => Click(dialog, "simpleButton_OK"));
                // Kind 1 finds nothing because BS3 has no spot on the last day.
                Assert.Empty(view("radioButton_Lichphatngay", last, 1).Rows);
                Field<TextBox>(frm, "textBox_BookCode").Text = "BS2";
                Assert.Equal("BS2", view("radioButton_Lichphatngay2", last, -1).Rows.Cast<DataRow>().Single()["BookCode"]);
                Assert.Equal("X", view("radioButton_PhieuHuy", new DateTime(2026, 5, 2), 0).Rows.Cast<DataRow>().Single()["isHuy"]);
                Assert.Equal("T2", view("radioButton_BoSung", new DateTime(2026, 5, 11), 0).Rows.Cast<DataRow>().Single()["T_Code"]);
                DataTable summary = view("radioButton_TongketQC", last, 0);
                // T1 has two spots on the last day, and T2 has none, so it is absent from the
                // summary.
                Assert.Equal(2, summary.Select("TapeCode = 'T1'")[0]["SpotCount"]);
                Assert.Empty(summary.Select("TapeCode = 'T2'"));
                // The monthly views list all six seeded spots, the cancelled one included.
                Assert.Equal(6, view("radioButton_LichThang", last, 0).Rows.Count);
                Assert.Equal(6, view("radioButton_LichThang2", last, 0).Rows.Count);
            }
        }
    }
}
