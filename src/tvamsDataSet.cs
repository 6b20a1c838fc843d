/*
 * Defines the typed DataSet's table classes. Each one creates its Guid key columns by name through
 * the shared KeyedDataTable constructor. Each exposes those columns through properties that look
 * the column up by name on every call. The DataSet constructor wraps InitClass in BeginInit and
 * EndInit, and the private fields keep one instance of each table and relation. SubBlock alone
 * gets a full schema, with non-null columns and ID as the primary key. Every other table holds
 * only its key columns, and several hold none.
 */
using System;
using System.Data;

namespace TVAMS {
    /// <summary>
    /// The tables and relations of the typed DataSet. Each table holds the key columns that its
    /// relations join on (all Guid); SubBlock holds the columns that SubBlockTableAdapter maps.
    /// </summary>
    public partial class tvamsDataSet : DataSet {
        /// <summary>
        /// Each field holds the single table instance of its type for this DataSet; SubBlock below
        /// returns its field directly, so replacing a field changes what callers see.
        /// </summary>
        private AdTypeDataTable tableAdType;
        private AdType_PriceDataTable tableAdType_Price;
        private AdTypeGroupDataTable tableAdTypeGroup;
        private AppUserDataTable tableAppUser;
        private AppUser_GroupDataTable tableAppUser_Group;
        private AuditDataTable tableAudit;
        private BlockDataTable tableBlock;
        private BlockGroupDataTable tableBlockGroup;
        private BlockNamesDataTable tableBlockNames;
        private BookSchedulerDataTable tableBookScheduler;
        private ChanelDataTable tableChanel;
        private ConfigurationDataTable tableConfiguration;
        private ContractDataTable tableContract;
        private ContractSectionDataTable tableContractSection;
        private ContractTypeDataTable tableContractType;
        private CustomerDataTable tableCustomer;
        private CustomerGroupDataTable tableCustomerGroup;
        private DailyScheduleDataTable tableDailySchedule;
        private DaySessionDataTable tableDaySession;
        private EmployeeDataTable tableEmployee;
        private GroupDataTable tableGroup;
        private Group_AppUserDataTable tableGroup_AppUser;
        private GRPDataTable tableGRP;
        private JobCodeDataTable tableJobCode;
        private PaymentTermDataTable tablePaymentTerm;
        private PermissionDataTable tablePermission;
        private PriceDataTable tablePrice;
        private PriceDetailDataTable tablePriceDetail;
        private PriorityPolicyDataTable tablePriorityPolicy;
        private PriorityPolicyDetailDataTable tablePriorityPolicyDetail;
        private ProductDataTable tableProduct;
        private ProductCategoryDataTable tableProductCategory;
        private ProgramDataTable tableProgram;
        private PromotionDataTable tablePromotion;
        private QuotaDataTable tableQuota;
        private ResourceDataTable tableResource;
        private SlotDataTable tableSlot;
        private SpotDataTable tableSpot;
        private StdDurationDataTable tableStdDuration;
        private SubBlockDataTable tableSubBlock;
        private TapeDataTable tableTape;
        private Tape_CustomerDataTable tableTape_Customer;
        private User_GroupDataTable tableUser_Group;
        private vwBlockDataTable tablevwBlock;
        private vwBookingDataTable tablevwBooking;
        private vwContractDataTable tablevwContract;
        private vwSpotDataTable tablevwSpot;
        private vwTapeDataTable tablevwTape;
        private GetFinaceReportPerDataTable tableGetFinaceReportPer;
        /// <summary>
        /// There is one field per DataRelation, and the names are used as they stand. A
        /// DataRelation needs its parent and child columns to be of the same type, so any new
        /// relation on these tables must join Guid columns or creating it throws.
        /// </summary>
        private DataRelation relationFKAdType_Pri11206,
            relationFKAdType_Pri494900,
            relationFKAppUser_Gr121960,
            relationFKAppUser_Gr732721,
            relationFKAudit10688,
            relationFKBlock123335,
            relationFKBlock257480,
            relationFKBlock265848,
            relationFKBlock891884,
            relationFKBookSchedu166026,
            relationFKBookSchedu486416,
            relationFKBookSchedu597969,
            relationFKBookSchedu997879,
            relationFKContract194167,
            relationFKContract42076,
            relationFKContract657821,
            relationFKContract799016,
            relationFKContractSe821146,
            relationFKContractSe991560,
            relationFKContractTy112660,
            relationFKDailySched906836,
            relationFKGroup_AppU485594,
            relationFKGroup_AppU875234,
            relationFKPermission244856,
            relationFKPermission399752,
            relationFKPermission961076,
            relationFKPriceDetai305359,
            relationFKPriorityPo240182,
            relationFKProduct950424,
            relationFKQuota504147,
            relationFKQuota899297,
            relationFKSlot557755,
            relationFKSlot823059,
            relationFKSlot955742,
            relationFKSpot422526,
            relationFKSpot806040,
            relationFKSubBlock449457,
            relationFKSubBlock620965,
            relationFKSubBlock969809,
            relationFKTape492666,
            relationFKTape51243,
            relationFKUser_Group785362,
            relationFK_AppUser_Employee,
            relationFK_BlockNames_Block,
            relationFK_BookScheduler_AppUser,
            relationFK_Customer_CustomerGroup,
            relationFK_GRP_ContractSection,
            relationFK_GRP_Tape,
            relationFK_PAYMENTT_PAID_BY_CONTRACT,
            relationFK_Promotion_Block,
            relationFK_Promotion_Contract,
            relationFK_Promotion_ContractSection,
            relationFK_Promotion_Customer,
            relationFK_Promotion_Program,
            relationFK_Slot_Program,
            relationFK_Tape_AppUser,
            relationFK_Tape_Customer,
            relationFK_Tape_Customer_Customer,
            relationFK_Tape_Customer_Tape;

        /// <summary>
        /// InitClass runs inside the BeginInit/EndInit pair that DataSet implements for
        /// ISupportInitialize, so all the setup it does is bracketed as one initialization.
        /// </summary>
        public tvamsDataSet() {
            BeginInit();
            InitClass();
            EndInit();
        }

        public SubBlockDataTable SubBlock {
            // Returns the stored field directly instead of looking the table up in Tables by name.
            get { return tableSubBlock; }
        }

        /// <summary>A table whose columns are looked up by name, so InitVars has nothing to bind.</summary>
        public abstract class KeyedDataTable : DataTable {
            /// <summary>
            /// base(tableName) sets TableName, then one Guid column is added per name, in order.
            /// For example, AdType_Price gets ID, AdTypeID and PriceID at ordinals 0 to 2. With no
            /// names the table starts with no columns, and a repeated name makes Columns.Add throw
            /// DuplicateNameException.
            /// </summary>
            protected KeyedDataTable(string tableName, params string[] guidColumns) : base(tableName) {
                foreach (string column in guidColumns) {
                    Columns.Add(column, typeof(Guid));
                }
            }

            /// <summary>
            /// Every column property resolves its column through Columns at the moment it is read.
            /// Renaming or removing a column therefore shows up at once in those properties, with
            /// nothing to refresh here.
            /// </summary>
            internal void InitVars() {
            }

            /// <summary>
            /// Looks up ID by name on each call. The name indexer returns null instead of throwing,
            /// so this gives null on tables built without ID, such as AppUser_Group or AdTypeGroup.
            /// </summary>
            public DataColumn IDColumn {
                get { return Columns["ID"]; }
            }
        }

        /// <summary>
        /// A single ID column at ordinal 0, with IDColumn as its only accessor.
        /// </summary>
        public class AdTypeDataTable : KeyedDataTable {
            public AdTypeDataTable() : base("AdType", "ID") { }
        }

        public class AdType_PriceDataTable : KeyedDataTable {
            public AdType_PriceDataTable() : base("AdType_Price", "ID", "AdTypeID", "PriceID") { }
            /// <summary>
            /// Each of these properties repeats a name passed to the base constructor. If the two
            /// strings differ, the property returns null rather than failing when the code is
            /// built.
            /// </summary>
            public DataColumn AdTypeIDColumn { get { return Columns["AdTypeID"]; } }
            public DataColumn PriceIDColumn { get { return Columns["PriceID"]; } }
        }

        public class AdTypeGroupDataTable : KeyedDataTable {
            /// <summary>
            /// No key names are passed, so the table starts with no columns and IDColumn returns
            /// null.
            /// </summary>
            public AdTypeGroupDataTable() : base("AdTypeGroup") { }
        }

        public class AppUserDataTable : KeyedDataTable {
            public AppUserDataTable() : base("AppUser", "ID", "EmployeeID") { }
            public DataColumn EmployeeIDColumn { get { return Columns["EmployeeID"]; } }
        }

        public class AppUser_GroupDataTable : KeyedDataTable {
            /// <summary>
            /// There is no ID column, because the key columns are AppUserID and GroupID, so
            /// IDColumn gives null here.
            /// </summary>
            public AppUser_GroupDataTable() : base("AppUser_Group", "AppUserID", "GroupID") { }
            public DataColumn AppUserIDColumn { get { return Columns["AppUserID"]; } }
            public DataColumn GroupIDColumn { get { return Columns["GroupID"]; } }
        }

        public class AuditDataTable : KeyedDataTable {
            /// <summary>
            /// ResourceID is the only column, so IDColumn is null and ResourceIDColumn is the one
            /// accessor that finds a column.
            /// </summary>
            public AuditDataTable() : base("Audit", "ResourceID") { }
            public DataColumn ResourceIDColumn { get { return Columns["ResourceID"]; } }
        }

        public class BlockDataTable : KeyedDataTable {
            /// <summary>
            /// Columns are created in the order given, so ID, BlockGroupID, DaySessionID, PriceID
            /// and PriorityPolicyID sit at ordinals 0 to 4; any code that reads by ordinal depends
            /// on that order.
            /// </summary>
            public BlockDataTable() : base("Block", "ID", "BlockGroupID", "DaySessionID", "PriceID", "PriorityPolicyID") { }
            public DataColumn BlockGroupIDColumn { get { return Columns["BlockGroupID"]; } }
            public DataColumn DaySessionIDColumn { get { return Columns["DaySessionID"]; } }
            public DataColumn PriceIDColumn { get { return Columns["PriceID"]; } }
            public DataColumn PriorityPolicyIDColumn { get { return Columns["PriorityPolicyID"]; } }
        }

        public class BlockGroupDataTable : KeyedDataTable {
            public BlockGroupDataTable() : base("BlockGroup", "ID") { }
        }

        public class BlockNamesDataTable : KeyedDataTable {
            public BlockNamesDataTable() : base("BlockNames", "BlockID") { }
            public DataColumn BlockIDColumn { get { return Columns["BlockID"]; } }
        }

        public class BookSchedulerDataTable : KeyedDataTable {
            public BookSchedulerDataTable() : base("BookScheduler", "ID", "ChanelID", "ContractID", "ContractSectionID", "JobCodeID", "UserID") { }
            public DataColumn ChanelIDColumn { get { return Columns["ChanelID"]; } }
            public DataColumn ContractIDColumn { get { return Columns["ContractID"]; } }
            public DataColumn ContractSectionIDColumn { get { return Columns["ContractSectionID"]; } }
            public DataColumn JobCodeIDColumn { get { return Columns["JobCodeID"]; } }
            public DataColumn UserIDColumn { get { return Columns["UserID"]; } }
        }

        public class ChanelDataTable : KeyedDataTable {
            public ChanelDataTable() : base("Chanel", "ID") { }
        }

        public class ConfigurationDataTable : KeyedDataTable {
            /// <summary>
            /// No key names are passed, so this table starts with no columns, as do AdTypeGroup,
            /// StdDuration, the vw tables and GetFinaceReportPer.
            /// </summary>
            public ConfigurationDataTable() : base("Configuration") { }
        }

        public class ContractDataTable : KeyedDataTable {
            /// <summary>
            /// Contract holds a BlockID Guid, as SubBlock, Promotion and Quota do, so rows of each
            /// can be matched to a Block ID by value.
            /// </summary>
            public ContractDataTable() : base("Contract", "ID", "BlockID", "ContractTypeID", "CustomerID", "EmployeeID") { }
            public DataColumn BlockIDColumn { get { return Columns["BlockID"]; } }
            public DataColumn ContractTypeIDColumn { get { return Columns["ContractTypeID"]; } }
            public DataColumn CustomerIDColumn { get { return Columns["CustomerID"]; } }
            public DataColumn EmployeeIDColumn { get { return Columns["EmployeeID"]; } }
        }

        public class ContractSectionDataTable : KeyedDataTable {
            /// <summary>
            /// ContractSection carries ContractTypeID while ContractType carries ContractSectionID,
            /// so each table holds a Guid that can refer to the other.
            /// </summary>
            public ContractSectionDataTable() : base("ContractSection", "ID", "ContractID", "ContractTypeID") { }
            public DataColumn ContractIDColumn { get { return Columns["ContractID"]; } }
            public DataColumn ContractTypeIDColumn { get { return Columns["ContractTypeID"]; } }
        }

        public class ContractTypeDataTable : KeyedDataTable {
            public ContractTypeDataTable() : base("ContractType", "ID", "ContractSectionID") { }
            public DataColumn ContractSectionIDColumn { get { return Columns["ContractSectionID"]; } }
        }

        public class CustomerDataTable : KeyedDataTable {
            public CustomerDataTable() : base("Customer", "ID", "CustomerGroupID") { }
            public DataColumn CustomerGroupIDColumn { get { return Columns["CustomerGroupID"]; } }
        }

        public class CustomerGroupDataTable : KeyedDataTable {
            public CustomerGroupDataTable() : base("CustomerGroup", "ID") { }
        }

        public class DailyScheduleDataTable : KeyedDataTable {
            public DailyScheduleDataTable() : base("DailySchedule", "ChanelID") { }
            public DataColumn ChanelIDColumn { get { return Columns["ChanelID"]; } }
        }

        public class DaySessionDataTable : KeyedDataTable {
            public DaySessionDataTable() : base("DaySession", "ID") { }
        }

        public class EmployeeDataTable : KeyedDataTable {
            public EmployeeDataTable() : base("Employee", "ID") { }
        }

        public class GroupDataTable : KeyedDataTable {
            public GroupDataTable() : base("Group", "ID") { }
        }

        public class Group_AppUserDataTable : KeyedDataTable {
            /// <summary>
            /// Same two columns as AppUser_Group under a different TableName. Both can sit in one
            /// DataSet because table names there must differ.
            /// </summary>
            public Group_AppUserDataTable() : base("Group_AppUser", "AppUserID", "GroupID") { }
            public DataColumn AppUserIDColumn { get { return Columns["AppUserID"]; } }
            public DataColumn GroupIDColumn { get { return Columns["GroupID"]; } }
        }

        public class GRPDataTable : KeyedDataTable {
            /// <summary>
            /// Two Guid columns and no ID, so no single column identifies a row in this table.
            /// </summary>
            public GRPDataTable() : base("GRP", "ContractSectionID", "TapeID") { }
            public DataColumn ContractSectionIDColumn { get { return Columns["ContractSectionID"]; } }
            public DataColumn TapeIDColumn { get { return Columns["TapeID"]; } }
        }

        public class JobCodeDataTable : KeyedDataTable {
            public JobCodeDataTable() : base("JobCode", "ID") { }
        }

        public class PaymentTermDataTable : KeyedDataTable {
            /// <summary>
            /// The key column is named SectionID rather than ContractSectionID, so any code that
            /// joins on it must use SectionID.
            /// </summary>
            public PaymentTermDataTable() : base("PaymentTerm", "SectionID") { }
            public DataColumn SectionIDColumn { get { return Columns["SectionID"]; } }
        }

        public class PermissionDataTable : KeyedDataTable {
            public PermissionDataTable() : base("Permission", "AppUserID", "GroupID", "ResourceID") { }
            public DataColumn AppUserIDColumn { get { return Columns["AppUserID"]; } }
            public DataColumn GroupIDColumn { get { return Columns["GroupID"]; } }
            public DataColumn ResourceIDColumn { get { return Columns["ResourceID"]; } }
        }

        public class PriceDataTable : KeyedDataTable {
            public PriceDataTable() : base("Price", "ID") { }
        }

        public class PriceDetailDataTable : KeyedDataTable {
            /// <summary>
            /// Its only column is AdType_PriceID, a Guid of the same type as AdType_Price's ID.
            /// </summary>
            public PriceDetailDataTable() : base("PriceDetail", "AdType_PriceID") { }
            public DataColumn AdType_PriceIDColumn { get { return Columns["AdType_PriceID"]; } }
        }

        public class PriorityPolicyDataTable : KeyedDataTable {
            public PriorityPolicyDataTable() : base("PriorityPolicy", "ID") { }
        }

        public class PriorityPolicyDetailDataTable : KeyedDataTable {
            public PriorityPolicyDetailDataTable() : base("PriorityPolicyDetail", "PriorityPolicyID") { }
            public DataColumn PriorityPolicyIDColumn { get { return Columns["PriorityPolicyID"]; } }
        }

        public class ProductDataTable : KeyedDataTable {
            public ProductDataTable() : base("Product", "ID", "ProductCategoryID") { }
            public DataColumn ProductCategoryIDColumn { get { return Columns["ProductCategoryID"]; } }
        }

        public class ProductCategoryDataTable : KeyedDataTable {
            public ProductCategoryDataTable() : base("ProductCategory", "ID") { }
        }

        public class ProgramDataTable : KeyedDataTable {
            public ProgramDataTable() : base("Program", "ID") { }
        }

        public class PromotionDataTable : KeyedDataTable {
            /// <summary>
            /// Five Guid columns and no ID; SectionID uses the same name as in PaymentTerm.
            /// </summary>
            public PromotionDataTable() : base("Promotion", "BlockID", "ContractID", "CustomerID", "ProgramID", "SectionID") { }
            public DataColumn BlockIDColumn { get { return Columns["BlockID"]; } }
            public DataColumn ContractIDColumn { get { return Columns["ContractID"]; } }
            public DataColumn CustomerIDColumn { get { return Columns["CustomerID"]; } }
            public DataColumn ProgramIDColumn { get { return Columns["ProgramID"]; } }
            public DataColumn SectionIDColumn { get { return Columns["SectionID"]; } }
        }

        public class QuotaDataTable : KeyedDataTable {
            public QuotaDataTable() : base("Quota", "BlockID", "CustomerID") { }
            public DataColumn BlockIDColumn { get { return Columns["BlockID"]; } }
            public DataColumn CustomerIDColumn { get { return Columns["CustomerID"]; } }
        }

        public class ResourceDataTable : KeyedDataTable {
            public ResourceDataTable() : base("Resource", "ID") { }
        }

        public class SlotDataTable : KeyedDataTable {
            /// <summary>
            /// SubBlockID is a Guid, the same type as SubBlock's primary key ID.
            /// </summary>
            public SlotDataTable() : base("Slot", "ID", "PriceID", "PriorityPolicyID", "ProgramID", "SubBlockID") { }
            public DataColumn PriceIDColumn { get { return Columns["PriceID"]; } }
            public DataColumn PriorityPolicyIDColumn { get { return Columns["PriorityPolicyID"]; } }
            public DataColumn ProgramIDColumn { get { return Columns["ProgramID"]; } }
            public DataColumn SubBlockIDColumn { get { return Columns["SubBlockID"]; } }
        }

        public class SpotDataTable : KeyedDataTable {
            /// <summary>
            /// BookScheudlerIDColumn looks up exactly the string BookScheudlerID passed above; the
            /// two must stay equal or the property returns null.
            /// </summary>
            public SpotDataTable() : base("Spot", "BookScheudlerID", "SlotID") { }
            public DataColumn BookScheudlerIDColumn { get { return Columns["BookScheudlerID"]; } }
            public DataColumn SlotIDColumn { get { return Columns["SlotID"]; } }
        }

        public class StdDurationDataTable : KeyedDataTable {
            public StdDurationDataTable() : base("StdDuration") { }
        }

        public class TapeDataTable : KeyedDataTable {
            /// <summary>
            /// Tape carries CustomerID directly, and Tape_Customer below also pairs CustomerID with
            /// TapeID.
            /// </summary>
            public TapeDataTable() : base("Tape", "ID", "AddTypeID", "CustomerID", "ProductID", "UserID") { }
            public DataColumn AddTypeIDColumn { get { return Columns["AddTypeID"]; } }
            public DataColumn CustomerIDColumn { get { return Columns["CustomerID"]; } }
            public DataColumn ProductIDColumn { get { return Columns["ProductID"]; } }
            public DataColumn UserIDColumn { get { return Columns["UserID"]; } }
        }

        public class Tape_CustomerDataTable : KeyedDataTable {
            public Tape_CustomerDataTable() : base("Tape_Customer", "CustomerID", "TapeID") { }
            public DataColumn CustomerIDColumn { get { return Columns["CustomerID"]; } }
            public DataColumn TapeIDColumn { get { return Columns["TapeID"]; } }
        }

        public class User_GroupDataTable : KeyedDataTable {
            /// <summary>
            /// Only GroupID is created here, unlike AppUser_Group and Group_AppUser, so this table
            /// has no user column.
            /// </summary>
            public User_GroupDataTable() : base("User_Group", "GroupID") { }
            public DataColumn GroupIDColumn { get { return Columns["GroupID"]; } }
        }

        public class vwBlockDataTable : KeyedDataTable {
            public vwBlockDataTable() : base("vwBlock") { }
        }

        public class vwBookingDataTable : KeyedDataTable {
            public vwBookingDataTable() : base("vwBooking") { }
        }

        public class vwContractDataTable : KeyedDataTable {
            public vwContractDataTable() : base("vwContract") { }
        }

        public class vwSpotDataTable : KeyedDataTable {
            public vwSpotDataTable() : base("vwSpot") { }
        }

        public class vwTapeDataTable : KeyedDataTable {
            public vwTapeDataTable() : base("vwTape") { }
        }

        public class GetFinaceReportPerDataTable : KeyedDataTable {
            public GetFinaceReportPerDataTable() : base("GetFinaceReportPer") { }
        }

        public class SubBlockDataTable : KeyedDataTable {
            /// <summary>
            /// The base constructor adds ID as column 0 and the rest follow in order, so BlockID
            /// lands at ordinal 3. BlockID, PriceID and PriorityPolicyID are added here and not
            /// passed to base; passing them there as well would make these Add calls throw
            /// DuplicateNameException.
            /// </summary>
            public SubBlockDataTable() : base("SubBlock", "ID") {
                Columns.Add("PrintedName", typeof(string));
                // Columns.Add returns the new column, so AllowDBNull is set in the same statement.
                // A new row that leaves Name as DBNull throws NoNullAllowedException when it is
                // added to the table.
                Columns.Add("Name", typeof(string)).AllowDBNull = false;
                Columns.Add("BlockID", typeof(Guid)).AllowDBNull = false;
                // Order is a short (Int16), so a value such as 40000 cannot be stored; MaxDuration
                // and Status are int.
                Columns.Add("Order", typeof(short)).AllowDBNull = false;
                Columns.Add("MaxDuration", typeof(int)).AllowDBNull = false;
                // StartDate, EndDate, StartTime and EndTime all allow DBNull, so a row may leave
                // any of them unset.
                Columns.Add("StartDate", typeof(DateTime));
                Columns.Add("EndDate", typeof(DateTime));
                Columns.Add("Status", typeof(int)).AllowDBNull = false;
                Columns.Add("StartTime", typeof(DateTime));
                Columns.Add("EndTime", typeof(DateTime));
                // PriceID and PriorityPolicyID are nullable Guids, while BlockID must be set.
                Columns.Add("PriceID", typeof(Guid));
                Columns.Add("PriorityPolicyID", typeof(Guid));
                Columns.Add("Description", typeof(string));
                // Setting PrimaryKey adds a unique constraint on ID and makes the column
                // non-nullable. Adding a second row with the same Guid throws ConstraintException,
                // and adding a row without an ID throws NoNullAllowedException. Rows.Find(guid)
                // searches by this key.
                PrimaryKey = new DataColumn[] { IDColumn };
            }

            /// <summary>
            /// Accessors exist only for the Guid columns; the others are reached by name through
            /// Columns, for example Columns["MaxDuration"].
            /// </summary>
            public DataColumn BlockIDColumn { get { return Columns["BlockID"]; } }
            public DataColumn PriceIDColumn { get { return Columns["PriceID"]; } }
            public DataColumn PriorityPolicyIDColumn { get { return Columns["PriorityPolicyID"]; } }
        }
    }
}
