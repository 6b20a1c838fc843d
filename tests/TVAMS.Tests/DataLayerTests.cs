/*
 * Checks the data layer against the live database: the connection string taken from config, the
 * string-array tables AppUserDT and BlockGroupDT, the generated SubBlock table adapter with its
 * optimistic concurrency, and DBAccess reporting errors as false. Rows pass between code and
 * database as arrays of strings in column order, with dates formatted in the current culture.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using DataAccessServices;
using TVAMS.DataTranslationServices.DT;
using TVAMS.PresentationServices.Forms;
using TVAMS.tvamsDataSetTableAdapters;
using Xunit;

namespace TVAMS.Tests
{
    [Collection("db")]
    public class DataLayerTests
    {
        /// <summary>
        /// Dates are formatted with the current culture, the same way the data-translation classes
        /// expect date columns as text.
        /// </summary>
        private static string Day(int day)
        {
            return new DateTime(2026, 12, day).ToString(CultureInfo.CurrentCulture);
        }

        //in a domain of its own, with the program's config file pointing at port 14400
        [Fact]
        public void ConnectionStringIsTakenFromTheConfigFile()
        {
            // Copies the program's config to a temp file with the data source pointing at another
            // host and port, then loads it as the configuration file of a new AppDomain.
            string config = Path.Combine(Path.GetTempPath(), "TVAMS.14400.config");
            File.WriteAllText(config, File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TVAMS.exe.config")).Replace("Data Source=localhost;", "Data Source=127.0.0.1,14400;"));
            AppDomain domain = AppDomain.CreateDomain("config", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = config });
            // The callback runs inside the child domain, and the value comes back through
            // SetData/GetData because each domain reads its own config file.
            domain.DoCallBack(ReadConnectionString);
            Assert.Equal("Data Source=127.0.0.1,14400;Initial Catalog=tvams;User ID=tvams;Password=tvams", domain.GetData("connection"));
            // Unloading the domain discards its settings, so the test domain's connection string
            // stays untouched.
            AppDomain.Unload(domain);
        }

        private static void ReadConnectionString()
        {
            // Runs inside the child domain, where Settings.Default reads the temp config.
            AppDomain.CurrentDomain.SetData("connection", Properties.Settings.Default.tvamsConnectionString);
        }

        [Fact]
        public void AppUserDTReadsWritesAndSearchesByColumn()
        {
            string id = Guid.NewGuid().ToString();
            // Column order is ID, UserName, Password, two dates, two flags and a GUID; the empty
            // GUID comes back as null in slot 7.
            string[] data = { id, "minh", "h1", Day(1), Day(31), "1", "2", Guid.Empty.ToString() };
            string[][] table;
            Assert.True(AppUserDT.Insert(data));
            Assert.True(AppUserDT.GetAppUsersByCol(AppUserColumns.ID, id, out table));
            Assert.Equal(new[] { "minh", "h1", null }, new[] { table[0][1], table[0][2], table[0][7] });
            // The second date round-trips when parsed with the same culture it was written with.
            Assert.Equal(new DateTime(2026, 12, 31), DateTime.Parse(table[0][4], CultureInfo.CurrentCulture));

            data[2] = "h2";
            Assert.True(AppUserDT.UpdateByID(id, data));
            data[1] = "minh2";
            // UpdateByUsername finds the row by its old name "minh" and writes the new name from
            // the array.
            Assert.True(AppUserDT.UpdateByUsername("minh", data));
            // The uppercase name still matches, and the Kind filter with an empty value does not
            // exclude the row.
            AppUserDT.Search(new List<SearchFilter> { new SearchFilter { Name = "UserName", Code = " = ", DefaultValue = "MINH2" }, new SearchFilter { Name = "Kind", Code = " = ", DefaultValue = "" } }, out table);
            Assert.Equal("h2", Assert.Single(table)[2]);
            Assert.True(AppUserDT.GetAppUsersByCol(AppUserColumns.All, null, out table));
            // IDs are compared ignoring case because the database may return GUID text in a
            // different case.
            Assert.Contains(table, row => row[0].Equals(id, StringComparison.OrdinalIgnoreCase));

            Assert.True(AppUserDT.DeleteByUsername("minh2"));
            Assert.True(AppUserDT.GetAppUsersByCol(AppUserColumns.ID, id, out table));
            Assert.Empty(table);
            // A new ID with the same name shows DeleteByID removes a row on its own, with no
            // lookup by user name.
            data[0] = Guid.NewGuid().ToString();
            AppUserDT.Insert(data);
            Assert.True(AppUserDT.DeleteByID(data[0]));
            AppUserDT.GetAppUsersByCol(AppUserColumns.UserName, "minh2", out table);
            Assert.Empty(table);
        }

        [Fact]
        public void BlockGroupDTReadsWritesAndSearchesByFiltersAndText()
        {
            string id = Guid.NewGuid().ToString();
            string[] data = { id, "Thời sự", "BGTS", "Thời sự tối", "1", "" };
            string[][] table;
            Assert.True(BlockGroupDT.Insert(data));
            // Inserting the same ID a second time returns false instead of throwing.
            Assert.False(BlockGroupDT.Insert(data));
            data[3] = "Thời sự 19h";
            Assert.True(BlockGroupDT.UpdateByID(id, data));
            Assert.True(BlockGroupDT.GetBlockGroupsByCol(BlockGroupColumns.Code, "BGTS", out table));
            Assert.Equal("Thời sự 19h", Assert.Single(table)[3]);
            BlockGroupDT.Search(new List<SearchFilter> { new SearchFilter { Name = "Status", Code = " = ", DefaultValue = "1" }, new SearchFilter { Name = "Code", Code = " = ", DefaultValue = "BGTS" } }, out table);
            Assert.Single(table);
            // The free-text search matches "thời" in the name regardless of case and may find
            // other groups too, hence Contains; "BGT" finds only this group.
            Assert.True(BlockGroupDT.Search("thời", out table));
            Assert.Contains(table, row => row[2] == "BGTS");
            Assert.True(BlockGroupDT.Search("BGT", out table));
            Assert.Single(table);
            Assert.True(BlockGroupDT.DeleteByID(id));
            BlockGroupDT.GetBlockGroupsByCol(BlockGroupColumns.ID, id, out table);
            Assert.Empty(table);
        }

        [Fact]
        public void SubBlockTableAdapterFillsInsertsUpdatesAndDeletes()
        {
            SubBlockTableAdapter adapter = new SubBlockTableAdapter();
            Guid id = Guid.NewGuid(), block = Guid.NewGuid();
            DateTime start = new DateTime(2026, 12, 1, 18, 30, 0);
            // Insert takes every column in table order and returns the count of affected rows.
            Assert.Equal(1, adapter.Insert(id, null, "CUT1", block, 1, 300, start, null, 2, null, null, null, null, "mô tả"));
            tvamsDataSet dataSet = new tvamsDataSet();
            adapter.Fill(dataSet.SubBlock);
            DataRow row = dataSet.SubBlock.Rows.Find(id);
            Assert.Equal(new object[] { "CUT1", block, (short)1, start, System.DBNull.Value }, new[] { row["Name"], row["BlockID"], row["Order"], row["StartDate"], row["PrintedName"] });

            row["PrintedName"] = "Cắt 1";
            // Update(row) matches on the row's original values, and after success those originals
            // become the new baseline.
            Assert.Equal(1, adapter.Update(row));
            // The direct Update sets Order 1 to 2 and changes PrintedName behind the DataRow's
            // back, so the row's stored originals are now stale.
            Assert.Equal(1, adapter.Update("Cắt 1b", "CUT1", block, 2, 300, start, null, 2, null, null, null, null, "mô tả", id, "Cắt 1", "CUT1", block, 1, 300, start, null, 2, null, null, null, null, "mô tả"));
            row["MaxDuration"] = 600;
            // The stale originals match no row, so the adapter reports a concurrency conflict.
            Assert.Throws<DBConcurrencyException>(() => adapter.Update(row));
            row = adapter.GetData().Rows.Find(id);
            Assert.Equal("Cắt 1b", row["PrintedName"]);
            // Delete with the stale Order 1 affects no rows; with the current Order 2 it removes
            // the row.
            Assert.Equal(0, adapter.Delete(id, "Cắt 1b", "CUT1", block, 1, 300, start, null, 2, null, null, null, null, "mô tả"));
            Assert.Equal(1, adapter.Delete(id, "Cắt 1b", "CUT1", block, 2, 300, start, null, 2, null, null, null, null, "mô tả"));
            Assert.Null(adapter.GetData().Rows.Find(id));
        }

        [Fact]
        public void DBAccessReportsFailureAndKeepsWorking()
        {
            DBAccess db = DBAccess.CreateInstance();
            DataSet result;
            // Failed statements return false without throwing, and the same object then runs a
            // parameterized count.
            Assert.False(db.DAQuery("INSERT INTO [NoSuchTable] VALUES (1)"));
            Assert.False(db.ExecuteQuery("SELECT * FROM [NoSuchTable]", out result));
            Assert.True(db.ExecuteQuery("SELECT COUNT(*) AS N FROM [AppUser] WHERE [UserName] = @name", out result, ObjectDT<DataTranslationServices.DataTranslationObjects.ObjectDTO>.Parameter("@name", "nobody")));
            Assert.Equal(0, Convert.ToInt32(result.Tables[0].Rows[0]["N"]));
        }
    }
}
