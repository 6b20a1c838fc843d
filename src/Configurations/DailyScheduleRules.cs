/*
 * Stores three on/off rules for arranging spots in a daily schedule: whether spots may move to
 * another cut in the same block, and whether two adjacent spots may share a tape or a product
 * category. Load parses them from the configuration store, defaulting to false, and Save writes
 * them back as text. The values live in static fields, so every instance, including the shared
 * Settings one, sees the same flags.
 */
using TVAMS.BusinessServices.BusinessRuleServices;
using System.ComponentModel;

namespace TVAMS.Configurations
{
    [DefaultProperty("Daily Schedule rules")]
    class DailyScheduleRules : Config
    {
        private static DailyScheduleRules _settings = new DailyScheduleRules();

        public const string ALLOWMOVESPOTSINBLOCK = "ALLOWMOVESPOTSINBLOCK"; 
        public const string ALLOW2NEARSPOTSSAMETAPE = "ALLOW2NEARSPOTSSAMETAPE";
        public const string ALLOW2NEARSPOTSSAMEPRODUCTCATEGORY = "ALLOW2NEARSPOTSSAMEPRODUCTCATEGORY";

        /// <summary>
        /// Static and shared by all instances; they read false until Load or a setter changes them.
        /// </summary>
        private static bool _AllowMoveSpotsInBlock;
        private static bool _Allow2NearSpotsSameTape;
        private static bool _Allow2NearSpotsSameProductCategory;

        public string Name
		{
			get { return "Daily Schedule rules"; }
		}

        public DailyScheduleRules()
        { }

        public void Load()
        {
            // bool.Parse accepts only true or false in any letter case, with surrounding
            // whitespace allowed; other stored text throws FormatException and leaves the later
            // flags unloaded.
            _AllowMoveSpotsInBlock = bool.Parse(Configuration.GetValue(ALLOWMOVESPOTSINBLOCK, "false"));
            _Allow2NearSpotsSameTape = bool.Parse(Configuration.GetValue(ALLOW2NEARSPOTSSAMETAPE, "false"));
            _Allow2NearSpotsSameProductCategory = bool.Parse(Configuration.GetValue(ALLOW2NEARSPOTSSAMEPRODUCTCATEGORY, "false"));
        }
        public void Save()
        {
            // bool.ToString writes True or False, which Load parses back.
            Configuration.Save(ALLOWMOVESPOTSINBLOCK, "", _AllowMoveSpotsInBlock.ToString());
            Configuration.Save(ALLOW2NEARSPOTSSAMETAPE, "", _Allow2NearSpotsSameTape.ToString());
            Configuration.Save(ALLOW2NEARSPOTSSAMEPRODUCTCATEGORY, "", _Allow2NearSpotsSameProductCategory.ToString());
        }

        [Category("Sort spots")]
        [DisplayName("Cho phép di chuyển spot qua CUT khác trong cùng 1 Block")]
        [Description("Allow Move Spots In Block")]
        public bool AllowMoveSpotsInBlock
        {
            get { return _AllowMoveSpotsInBlock; }
            set { _AllowMoveSpotsInBlock = value; }
        }
        [Category("Sort spots")]
        [DisplayName("Cho phép 2 spot cùng mã băng sắp cạnh nhau")]
        [Description("Allow 2 Near Spots are Same Tape")]
        public bool Allow2NearSpotsSameTape
        {
            get { return _Allow2NearSpotsSameTape; }
            set { _Allow2NearSpotsSameTape = value; }
        }
        [Category("Sort spots")]
        [DisplayName("Cho phép 2 spot cùng nhóm sản phẩm sắp cạnh nhau")]
        [Description("Allow 2 Near Spots are Same Product Category")]
        public bool Allow2NearSpotsSameProductCategory
        {
            get { return _Allow2NearSpotsSameProductCategory; }
            set { _Allow2NearSpotsSameProductCategory = value; }
        }

        public static DailyScheduleRules Settings
        {
            get { return DailyScheduleRules._settings; }
        }
    }
}
