namespace TVAMS {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class tvamsDataSet : global::System.Data.DataSet {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal void InitVars(bool initTable) {
            this.tableAdType = ((AdTypeDataTable)(base.Tables["AdType"]));
            if ((initTable == true)) {
                if ((this.tableAdType != null)) {
                    this.tableAdType.InitVars();
                }
            }
            this.tableAdType_Price = ((AdType_PriceDataTable)(base.Tables["AdType_Price"]));
            if ((initTable == true)) {
                if ((this.tableAdType_Price != null)) {
                    this.tableAdType_Price.InitVars();
                }
            }
            this.tableAdTypeGroup = ((AdTypeGroupDataTable)(base.Tables["AdTypeGroup"]));
            if ((initTable == true)) {
                if ((this.tableAdTypeGroup != null)) {
                    this.tableAdTypeGroup.InitVars();
                }
            }
            this.tableAppUser = ((AppUserDataTable)(base.Tables["AppUser"]));
            if ((initTable == true)) {
                if ((this.tableAppUser != null)) {
                    this.tableAppUser.InitVars();
                }
            }
            this.tableAppUser_Group = ((AppUser_GroupDataTable)(base.Tables["AppUser_Group"]));
            if ((initTable == true)) {
                if ((this.tableAppUser_Group != null)) {
                    this.tableAppUser_Group.InitVars();
                }
            }
            this.tableAudit = ((AuditDataTable)(base.Tables["Audit"]));
            if ((initTable == true)) {
                if ((this.tableAudit != null)) {
                    this.tableAudit.InitVars();
                }
            }
            this.tableBlock = ((BlockDataTable)(base.Tables["Block"]));
            if ((initTable == true)) {
                if ((this.tableBlock != null)) {
                    this.tableBlock.InitVars();
                }
            }
            this.tableBlockGroup = ((BlockGroupDataTable)(base.Tables["BlockGroup"]));
            if ((initTable == true)) {
                if ((this.tableBlockGroup != null)) {
                    this.tableBlockGroup.InitVars();
                }
            }
            this.tableBlockNames = ((BlockNamesDataTable)(base.Tables["BlockNames"]));
            if ((initTable == true)) {
                if ((this.tableBlockNames != null)) {
                    this.tableBlockNames.InitVars();
                }
            }
            this.tableBookScheduler = ((BookSchedulerDataTable)(base.Tables["BookScheduler"]));
            if ((initTable == true)) {
                if ((this.tableBookScheduler != null)) {
                    this.tableBookScheduler.InitVars();
                }
            }
            this.tableChanel = ((ChanelDataTable)(base.Tables["Chanel"]));
            if ((initTable == true)) {
                if ((this.tableChanel != null)) {
                    this.tableChanel.InitVars();
                }
            }
            this.tableConfiguration = ((ConfigurationDataTable)(base.Tables["Configuration"]));
            if ((initTable == true)) {
                if ((this.tableConfiguration != null)) {
                    this.tableConfiguration.InitVars();
                }
            }
            this.tableContract = ((ContractDataTable)(base.Tables["Contract"]));
            if ((initTable == true)) {
                if ((this.tableContract != null)) {
                    this.tableContract.InitVars();
                }
            }
            this.tableContractSection = ((ContractSectionDataTable)(base.Tables["ContractSection"]));
            if ((initTable == true)) {
                if ((this.tableContractSection != null)) {
                    this.tableContractSection.InitVars();
                }
            }
            this.tableContractType = ((ContractTypeDataTable)(base.Tables["ContractType"]));
            if ((initTable == true)) {
                if ((this.tableContractType != null)) {
                    this.tableContractType.InitVars();
                }
            }
            this.tableCustomer = ((CustomerDataTable)(base.Tables["Customer"]));
            if ((initTable == true)) {
                if ((this.tableCustomer != null)) {
                    this.tableCustomer.InitVars();
                }
            }
            this.tableCustomerGroup = ((CustomerGroupDataTable)(base.Tables["CustomerGroup"]));
            if ((initTable == true)) {
                if ((this.tableCustomerGroup != null)) {
                    this.tableCustomerGroup.InitVars();
                }
            }
            this.tableDailySchedule = ((DailyScheduleDataTable)(base.Tables["DailySchedule"]));
            if ((initTable == true)) {
                if ((this.tableDailySchedule != null)) {
                    this.tableDailySchedule.InitVars();
                }
            }
            this.tableDaySession = ((DaySessionDataTable)(base.Tables["DaySession"]));
            if ((initTable == true)) {
                if ((this.tableDaySession != null)) {
                    this.tableDaySession.InitVars();
                }
            }
            this.tableEmployee = ((EmployeeDataTable)(base.Tables["Employee"]));
            if ((initTable == true)) {
                if ((this.tableEmployee != null)) {
                    this.tableEmployee.InitVars();
                }
            }
            this.tableGroup = ((GroupDataTable)(base.Tables["Group"]));
            if ((initTable == true)) {
                if ((this.tableGroup != null)) {
                    this.tableGroup.InitVars();
                }
            }
            this.tableGroup_AppUser = ((Group_AppUserDataTable)(base.Tables["Group_AppUser"]));
            if ((initTable == true)) {
                if ((this.tableGroup_AppUser != null)) {
                    this.tableGroup_AppUser.InitVars();
                }
            }
            this.tableGRP = ((GRPDataTable)(base.Tables["GRP"]));
            if ((initTable == true)) {
                if ((this.tableGRP != null)) {
                    this.tableGRP.InitVars();
                }
            }
            this.tableJobCode = ((JobCodeDataTable)(base.Tables["JobCode"]));
            if ((initTable == true)) {
                if ((this.tableJobCode != null)) {
                    this.tableJobCode.InitVars();
                }
            }
            this.tablePaymentTerm = ((PaymentTermDataTable)(base.Tables["PaymentTerm"]));
            if ((initTable == true)) {
                if ((this.tablePaymentTerm != null)) {
                    this.tablePaymentTerm.InitVars();
                }
            }
            this.tablePermission = ((PermissionDataTable)(base.Tables["Permission"]));
            if ((initTable == true)) {
                if ((this.tablePermission != null)) {
                    this.tablePermission.InitVars();
                }
            }
            this.tablePrice = ((PriceDataTable)(base.Tables["Price"]));
            if ((initTable == true)) {
                if ((this.tablePrice != null)) {
                    this.tablePrice.InitVars();
                }
            }
            this.tablePriceDetail = ((PriceDetailDataTable)(base.Tables["PriceDetail"]));
            if ((initTable == true)) {
                if ((this.tablePriceDetail != null)) {
                    this.tablePriceDetail.InitVars();
                }
            }
            this.tablePriorityPolicy = ((PriorityPolicyDataTable)(base.Tables["PriorityPolicy"]));
            if ((initTable == true)) {
                if ((this.tablePriorityPolicy != null)) {
                    this.tablePriorityPolicy.InitVars();
                }
            }
            this.tablePriorityPolicyDetail = ((PriorityPolicyDetailDataTable)(base.Tables["PriorityPolicyDetail"]));
            if ((initTable == true)) {
                if ((this.tablePriorityPolicyDetail != null)) {
                    this.tablePriorityPolicyDetail.InitVars();
                }
            }
            this.tableProduct = ((ProductDataTable)(base.Tables["Product"]));
            if ((initTable == true)) {
                if ((this.tableProduct != null)) {
                    this.tableProduct.InitVars();
                }
            }
            this.tableProductCategory = ((ProductCategoryDataTable)(base.Tables["ProductCategory"]));
            if ((initTable == true)) {
                if ((this.tableProductCategory != null)) {
                    this.tableProductCategory.InitVars();
                }
            }
            this.tableProgram = ((ProgramDataTable)(base.Tables["Program"]));
            if ((initTable == true)) {
                if ((this.tableProgram != null)) {
                    this.tableProgram.InitVars();
                }
            }
            this.tablePromotion = ((PromotionDataTable)(base.Tables["Promotion"]));
            if ((initTable == true)) {
                if ((this.tablePromotion != null)) {
                    this.tablePromotion.InitVars();
                }
            }
            this.tableQuota = ((QuotaDataTable)(base.Tables["Quota"]));
            if ((initTable == true)) {
                if ((this.tableQuota != null)) {
                    this.tableQuota.InitVars();
                }
            }
            this.tableResource = ((ResourceDataTable)(base.Tables["Resource"]));
            if ((initTable == true)) {
                if ((this.tableResource != null)) {
                    this.tableResource.InitVars();
                }
            }
            this.tableSlot = ((SlotDataTable)(base.Tables["Slot"]));
            if ((initTable == true)) {
                if ((this.tableSlot != null)) {
                    this.tableSlot.InitVars();
                }
            }
            this.tableSpot = ((SpotDataTable)(base.Tables["Spot"]));
            if ((initTable == true)) {
                if ((this.tableSpot != null)) {
                    this.tableSpot.InitVars();
                }
            }
            this.tableStdDuration = ((StdDurationDataTable)(base.Tables["StdDuration"]));
            if ((initTable == true)) {
                if ((this.tableStdDuration != null)) {
                    this.tableStdDuration.InitVars();
                }
            }
            this.tableSubBlock = ((SubBlockDataTable)(base.Tables["SubBlock"]));
            if ((initTable == true)) {
                if ((this.tableSubBlock != null)) {
                    this.tableSubBlock.InitVars();
                }
            }
            this.tableTape = ((TapeDataTable)(base.Tables["Tape"]));
            if ((initTable == true)) {
                if ((this.tableTape != null)) {
                    this.tableTape.InitVars();
                }
            }
            this.tableTape_Customer = ((Tape_CustomerDataTable)(base.Tables["Tape_Customer"]));
            if ((initTable == true)) {
                if ((this.tableTape_Customer != null)) {
                    this.tableTape_Customer.InitVars();
                }
            }
            this.tableUser_Group = ((User_GroupDataTable)(base.Tables["User_Group"]));
            if ((initTable == true)) {
                if ((this.tableUser_Group != null)) {
                    this.tableUser_Group.InitVars();
                }
            }
            this.tablevwBlock = ((vwBlockDataTable)(base.Tables["vwBlock"]));
            if ((initTable == true)) {
                if ((this.tablevwBlock != null)) {
                    this.tablevwBlock.InitVars();
                }
            }
            this.tablevwBooking = ((vwBookingDataTable)(base.Tables["vwBooking"]));
            if ((initTable == true)) {
                if ((this.tablevwBooking != null)) {
                    this.tablevwBooking.InitVars();
                }
            }
            this.tablevwContract = ((vwContractDataTable)(base.Tables["vwContract"]));
            if ((initTable == true)) {
                if ((this.tablevwContract != null)) {
                    this.tablevwContract.InitVars();
                }
            }
            this.tablevwSpot = ((vwSpotDataTable)(base.Tables["vwSpot"]));
            if ((initTable == true)) {
                if ((this.tablevwSpot != null)) {
                    this.tablevwSpot.InitVars();
                }
            }
            this.tablevwTape = ((vwTapeDataTable)(base.Tables["vwTape"]));
            if ((initTable == true)) {
                if ((this.tablevwTape != null)) {
                    this.tablevwTape.InitVars();
                }
            }
            this.tableGetFinaceReportPer = ((GetFinaceReportPerDataTable)(base.Tables["GetFinaceReportPer"]));
            if ((initTable == true)) {
                if ((this.tableGetFinaceReportPer != null)) {
                    this.tableGetFinaceReportPer.InitVars();
                }
            }
            this.relationFKAdType_Pri11206 = base.Relations["FKAdType_Pri11206"];
            this.relationFKAdType_Pri494900 = base.Relations["FKAdType_Pri494900"];
            this.relationFK_AppUser_Employee = base.Relations["FK_AppUser_Employee"];
            this.relationFKAppUser_Gr121960 = base.Relations["FKAppUser_Gr121960"];
            this.relationFKAppUser_Gr732721 = base.Relations["FKAppUser_Gr732721"];
            this.relationFKAudit10688 = base.Relations["FKAudit10688"];
            this.relationFKBlock123335 = base.Relations["FKBlock123335"];
            this.relationFKBlock257480 = base.Relations["FKBlock257480"];
            this.relationFKBlock265848 = base.Relations["FKBlock265848"];
            this.relationFKBlock891884 = base.Relations["FKBlock891884"];
            this.relationFK_BlockNames_Block = base.Relations["FK_BlockNames_Block"];
            this.relationFK_BookScheduler_AppUser = base.Relations["FK_BookScheduler_AppUser"];
            this.relationFKBookSchedu166026 = base.Relations["FKBookSchedu166026"];
            this.relationFKBookSchedu486416 = base.Relations["FKBookSchedu486416"];
            this.relationFKBookSchedu597969 = base.Relations["FKBookSchedu597969"];
            this.relationFKBookSchedu997879 = base.Relations["FKBookSchedu997879"];
            this.relationFKContract194167 = base.Relations["FKContract194167"];
            this.relationFKContract42076 = base.Relations["FKContract42076"];
            this.relationFKContract657821 = base.Relations["FKContract657821"];
            this.relationFKContract799016 = base.Relations["FKContract799016"];
            this.relationFKContractSe821146 = base.Relations["FKContractSe821146"];
            this.relationFKContractSe991560 = base.Relations["FKContractSe991560"];
            this.relationFKContractTy112660 = base.Relations["FKContractTy112660"];
            this.relationFK_Customer_CustomerGroup = base.Relations["FK_Customer_CustomerGroup"];
            this.relationFKDailySched906836 = base.Relations["FKDailySched906836"];
            this.relationFKGroup_AppU485594 = base.Relations["FKGroup_AppU485594"];
            this.relationFKGroup_AppU875234 = base.Relations["FKGroup_AppU875234"];
            this.relationFK_GRP_ContractSection = base.Relations["FK_GRP_ContractSection"];
            this.relationFK_GRP_Tape = base.Relations["FK_GRP_Tape"];
            this.relationFK_PAYMENTT_PAID_BY_CONTRACT = base.Relations["FK_PAYMENTT_PAID_BY_CONTRACT"];
            this.relationFKPermission244856 = base.Relations["FKPermission244856"];
            this.relationFKPermission399752 = base.Relations["FKPermission399752"];
            this.relationFKPermission961076 = base.Relations["FKPermission961076"];
            this.relationFKPriceDetai305359 = base.Relations["FKPriceDetai305359"];
            this.relationFKPriorityPo240182 = base.Relations["FKPriorityPo240182"];
            this.relationFKProduct950424 = base.Relations["FKProduct950424"];
            this.relationFK_Promotion_Block = base.Relations["FK_Promotion_Block"];
            this.relationFK_Promotion_Contract = base.Relations["FK_Promotion_Contract"];
            this.relationFK_Promotion_ContractSection = base.Relations["FK_Promotion_ContractSection"];
            this.relationFK_Promotion_Customer = base.Relations["FK_Promotion_Customer"];
            this.relationFK_Promotion_Program = base.Relations["FK_Promotion_Program"];
            this.relationFKQuota504147 = base.Relations["FKQuota504147"];
            this.relationFKQuota899297 = base.Relations["FKQuota899297"];
            this.relationFK_Slot_Program = base.Relations["FK_Slot_Program"];
            this.relationFKSlot557755 = base.Relations["FKSlot557755"];
            this.relationFKSlot823059 = base.Relations["FKSlot823059"];
            this.relationFKSlot955742 = base.Relations["FKSlot955742"];
            this.relationFKSpot422526 = base.Relations["FKSpot422526"];
            this.relationFKSpot806040 = base.Relations["FKSpot806040"];
            this.relationFKSubBlock449457 = base.Relations["FKSubBlock449457"];
            this.relationFKSubBlock620965 = base.Relations["FKSubBlock620965"];
            this.relationFKSubBlock969809 = base.Relations["FKSubBlock969809"];
            this.relationFK_Tape_AppUser = base.Relations["FK_Tape_AppUser"];
            this.relationFK_Tape_Customer = base.Relations["FK_Tape_Customer"];
            this.relationFKTape492666 = base.Relations["FKTape492666"];
            this.relationFKTape51243 = base.Relations["FKTape51243"];
            this.relationFK_Tape_Customer_Customer = base.Relations["FK_Tape_Customer_Customer"];
            this.relationFK_Tape_Customer_Tape = base.Relations["FK_Tape_Customer_Tape"];
            this.relationFKUser_Group785362 = base.Relations["FKUser_Group785362"];
        }
    }
}
