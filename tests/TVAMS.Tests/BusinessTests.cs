/*
 * Checks the business-layer controllers against the live database: password change,
 * create/read/update/delete with validation for contract sections and quotas, TNS campaign-to-tape
 * mapping, and two settings objects that must survive a Save and Load. Each test seeds its rows
 * through the data-translation classes or raw SQL via Sql. It then reads them back through the
 * same controller, so every check covers both the write path and the read path. Row keys are fresh
 * GUIDs, so one test's rows are not confused with another's.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DataAccessServices;
using TVAMS.BusinessServices.BusinessObjects;
using TVAMS.BusinessServices.UCController;
using TVAMS.Configurations;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.DataTranslationServices.DT;
using TVAMS.PresentationServices.Forms;
using TVAMS.PresentationServices.ViewObjects;
using TVAMS.Security;
using Xunit;

namespace TVAMS.Tests
{
    /// <summary>
    /// Tests in the same xUnit collection never run in parallel, which matters because every
    /// database test class writes to the same tables.
    /// </summary>
    [Collection("db")]
    public class BusinessTests
    {
        /// <summary>
        /// Fails the test with the statement itself as the message whenever DAQuery returns false,
        /// so a broken seed points at the exact SQL.
        /// </summary>
        private static void Sql(string query)
        {
            Assert.True(DBAccess.CreateInstance().DAQuery(query), query);
        }

        [Fact]
        public void ChangePasswordNeedsTheCurrentOneAndStoresTheNewHash()
        {
            string id = Guid.NewGuid().ToString();
            string day = DateTime.Today.ToString(CultureInfo.CurrentCulture);
            // The array follows AppUser column order, with the third entry holding the stored hash
            // of the current password; Guid.Empty in the last slot is later read back as null.
            AppUserDT.Insert(new[] { id, "lan", Encrypter.Hash("cũ"), day, day, "1", "1", Guid.Empty.ToString() });
            UCChangePasswordCtrl ctrl = new UCChangePasswordCtrl();
            // The refusals are checked in this order: an unknown user, then a wrong current
            // password, then the correct change, whose stored Password must equal Encrypter.Hash
            // of the new text.
            Assert.False(ctrl.ChangePassword("cũ", "mới", "nobody"));
            Assert.False(ctrl.ChangePassword("sai", "mới", "lan"));
            Assert.True(ctrl.ChangePassword("cũ", "mới", "lan"));
            Assert.Equal(Encrypter.Hash("mới"), ((AppUserDTO)AppUser.GetUserByUserName("lan")).Password);
            // The old password is refused after the change, which shows the stored hash was
            // replaced rather than a second one added.
            Assert.False(ctrl.ChangePassword("cũ", "khác", "lan"));
            Assert.True(ctrl.ChangePassword("mới", "khác", "lan"));
        }

        [Fact]
        public void ManageContractSections()
        {
            Guid contract = Guid.NewGuid();
            UCManageContractSectionCtrl ctrl = new UCManageContractSectionCtrl();
            ctrl.ParentID = contract;
            ContractSectionDTO section = new ContractSectionDTO { Code = "HD01-DK1", Name = "Điều khoản 1", Discount = 10 };
            Assert.True(ctrl.Add(section));
            Assert.True(ctrl.Add(new ContractSectionDTO { Code = "HD01-DK2", Name = "Điều khoản 2" }));
            // A 51-character code is one past the 1..50 bound, and Assert.Single shows the two
            // earlier successful adds left no messages behind.
            Assert.False(ctrl.Add(new ContractSectionDTO { Code = new string('X', 51), Name = "Quá dài" }));
            Assert.Equal("Mã điều khoản phải có độ dài trong khoảng 1 đến 50 ký tự.", Assert.Single(ctrl.ValidationErrors));

            Assert.Equal(2, ctrl.GetDTOListByParentID(contract).Count);
            // The section was built without an ID, so finding it by section.ID proves Add wrote
            // the generated key back into the passed object.
            Assert.Contains(ctrl.GetDTOList(), dto => dto.ID == section.ID);
            section.Name = "Điều khoản một";
            Assert.True(ctrl.Update(section));
            // An empty code fails validation, and the read below still shows the name from the
            // good update, so a rejected update writes nothing.
            Assert.False(ctrl.Update(new ContractSectionDTO { ID = section.ID, Code = "", Name = "x" }));
            ContractSectionDTO stored = (ContractSectionDTO)ctrl.GetByID(section.ID);
            Assert.Equal(new object[] { contract, "Điều khoản một", 10.0 }, new object[] { stored.ContractID, stored.Name, stored.Discount });
            Assert.Equal(section.ID, ctrl.GetByCode("HD01-DK1").ID);
            // Both filters apply together: codes starting with HD01 and the test's own contract,
            // which matches exactly the two sections added above.
            IList<ObjectDTO> found = ctrl.Search(new List<SearchFilter> { new SearchFilter { Name = "Code", Code = "LIKE", DefaultValue = "HD01%" }, new SearchFilter { Name = "ContractID", Code = "=", DefaultValue = contract.ToString() } });
            Assert.Equal(2, found.Count);
            // The lowercase "hd01" still matches, and of the two matching sections the DK1 one is
            // returned as "Code - Name"; text with no match gives an empty string.
            Assert.Equal("HD01-DK1 - Điều khoản một", ctrl.GetFullCode("hd01"));
            Assert.Equal("", ctrl.GetFullCode("không có"));

            // A BookScheduler row that points at the section blocks its deletion, the failure is
            // added to ValidationErrors and the row stays; the unreferenced second section deletes
            // normally.
            Sql(string.Format("INSERT INTO BookScheduler (ID, Code, ContractSectionID) VALUES ('{0}', 'LB-DK1', '{1}')", Guid.NewGuid(), section.ID));
            Assert.False(ctrl.Delete(section.ID));
            Assert.Contains("không thể xóa", ctrl.ValidationErrors.Last());
            Assert.NotNull(ctrl.GetByID(section.ID));
            Guid second = ctrl.GetByCode("HD01-DK2").ID;
            Assert.True(ctrl.Delete(second));
            Assert.Null(ctrl.GetByID(second));
        }

        [Fact]
        public void ManageQuotas()
        {
            UCManageQuotaCtrl ctrl = new UCManageQuotaCtrl();
            QuotaDTO quota = new QuotaDTO { Code = "Q-TOI", Name = "Quota giờ vàng" };
            Assert.True(ctrl.Add(quota));
            // An empty name is below the 1..255 bound for quota names.
            Assert.False(ctrl.Add(new QuotaDTO { Code = "Q2", Name = "" }));
            Assert.Equal("Tên quota phải có độ dài trong khoảng 1 đến 255 ký tự.", Assert.Single(ctrl.ValidationErrors));
            quota.Description = "tối";
            Assert.True(ctrl.Update(quota));
            Assert.Equal("tối", ((QuotaDTO)ctrl.GetByCode("Q-TOI")).Description);
            // Guid.Empty as the parent still lists the new quota.
            Assert.Contains(ctrl.GetDTOListByParentID(Guid.Empty), dto => dto.ID == quota.ID);
            // The lowercase search value still matches the stored name exactly once.
            Assert.Single(ctrl.Search(new List<SearchFilter> { new SearchFilter { Name = "Name", Code = "=", DefaultValue = "quota giờ vàng" } }));
            // GetFullCode also matches by the start of the name, not only by the code.
            Assert.Equal("Q-TOI - Quota giờ vàng", ctrl.GetFullCode("Quota giờ"));
            Assert.True(ctrl.Delete(quota.ID));
            Assert.Null(ctrl.GetByID(quota.ID));
        }

        [Fact]
        public void MapTNSCampaignsToTapes()
        {
            Sql("INSERT INTO Product (ID, Code, Name) VALUES ('" + Guid.NewGuid() + "', 'SP-TNS', N'Sữa')");
            // Tape B-TNS1 has no campaign and is named after the TVC in the first report row;
            // B-TNS2 already carries a campaign and matches no report row.
            Sql("INSERT INTO Tape (ID, Code, Name, Campaign) VALUES ('" + Guid.NewGuid() + "', 'B-TNS1', N'TVC Sữa 30s', NULL)");
            Sql("INSERT INTO Tape (ID, Code, Name, Campaign) VALUES ('" + Guid.NewGuid() + "', 'B-TNS2', N'TVC Trà 15s', N'Trà cũ')");
            UCMappingCtrl ctrl = new UCMappingCtrl();
            Assert.False(ctrl.Mapped("Sữa Việt"));
            // Save matches each report row's TVCName to a tape name; the second row matches no
            // tape, so its campaign is never recorded and Mapped("Khác") stays false.
            ctrl.Save(new List<TNSReportModel> { new TNSReportModel { TVCName = "TVC Sữa 30s", Campaign = "Sữa Việt" }, new TNSReportModel { TVCName = "TVC khác", Campaign = "Khác" } });
            Assert.True(ctrl.Mapped("Sữa Việt"));
            Assert.False(ctrl.Mapped("Khác"));
            List<TapeDTO> tapes = ctrl.GetTapeList().Cast<TapeDTO>().ToList();
            Assert.Equal("Sữa Việt", tapes.Single(t => t.Code == "B-TNS1").Campaign);
            // A tape that no report row names keeps its earlier campaign.
            Assert.Equal("Trà cũ", tapes.Single(t => t.Code == "B-TNS2").Campaign);
            Assert.Contains(ctrl.GetProductList(), p => ((ProductDTO)p).Code == "SP-TNS");
        }

        [Fact]
        public void CNPSSignatureSettingsSurviveARestart()
        {
            ConfigCNPSSignature settings = ConfigCNPSSignature.Settings;
            // Settings is a shared instance, so Load runs first and the fields this test does not
            // touch are written back with their stored values.
            settings.Load();
            settings.Depart1 = "Giám đốc";
            settings.Sign1 = "Nguyễn Văn A";
            settings.Sign3 = "Trần B";
            settings.Save();
            // The fields are blanked in memory before Load, so the assert can only pass if the
            // values come back from storage.
            settings.Depart1 = settings.Sign1 = settings.Sign3 = "";
            settings.Load();
            Assert.Equal(new[] { "Giám đốc", "Nguyễn Văn A", "Trần B" }, new[] { settings.Depart1, settings.Sign1, settings.Sign3 });
        }

        [Fact]
        public void DailyScheduleRulesLoadWhatSaveWrote()
        {
            DailyScheduleRules rules = DailyScheduleRules.Settings;
            rules.AllowMoveSpotsInBlock = true;
            rules.Allow2NearSpotsSameTape = false;
            rules.Allow2NearSpotsSameProductCategory = true;
            rules.Save();
            // The values set after Save are the opposite of the saved ones, so only Load can
            // restore true, false, true.
            rules.AllowMoveSpotsInBlock = rules.Allow2NearSpotsSameProductCategory = false;
            rules.Allow2NearSpotsSameTape = true;
            rules.Load();
            Assert.Equal(new[] { true, false, true }, new[] { rules.AllowMoveSpotsInBlock, rules.Allow2NearSpotsSameTape, rules.Allow2NearSpotsSameProductCategory });
        }
    }
}
