/*
 * Holds three pairs of department and signature-name texts for the CNPS signature block, kept in
 * the configuration store under the key names in the public fields. Load reads each key with an
 * empty default into private fields, the attributed properties expose them with a group, label and
 * description, and Save writes them back. A single shared instance is reached through Settings.
 */
using TVAMS.BusinessServices.BusinessRuleServices;
using System.ComponentModel;

namespace TVAMS.Configurations
{
    class ConfigCNPSSignature : Config
    {
        //config CNPS
        public string name = "Cấu hình chữ kí: CNPS";
        /// <summary>
        /// Key names are public instance fields, so changing one on the shared instance changes
        /// which configuration entry Load and Save use.
        /// </summary>
        public string DEPART1 = "DEPARTCNPS1";
        public string SIGN1 = "SIGNCNPS1";

        public string DEPART2 = "DEPARTCNPS2";
        public string SIGN2 = "SIGNCNPS2";

        public string DEPART3 = "DEPARTCNPS3";
        public string SIGN3 = "SIGNCNPS3";

        private string _Depart1, _Sign1;
        private string _Depart2, _Sign2;
        private string _Depart3, _Sign3;

        public string Name
		{
            get { return name; }
		}

        public void Load()
        {
            _Depart1 = Configuration.GetValue(this.DEPART1, "");
            _Sign1 = Configuration.GetValue(this.SIGN1, "");

            _Depart2 = Configuration.GetValue(this.DEPART2, "");
            _Sign2 = Configuration.GetValue(this.SIGN2, "");

            _Depart3 = Configuration.GetValue(this.DEPART3, "");
            _Sign3 = Configuration.GetValue(this.SIGN3, "");
        }
        public void Save()
        {
            // Save needs Load or the setters to have run first: a field still null throws
            // NullReferenceException at ToString.
            Configuration.Save(DEPART1, "", _Depart1.ToString());
            Configuration.Save(SIGN1, "", _Sign1.ToString());

            Configuration.Save(DEPART2, "", _Depart2.ToString());
            Configuration.Save(SIGN2, "", _Sign2.ToString());

            Configuration.Save(DEPART3, "", _Depart3.ToString());
            Configuration.Save(SIGN3, "", _Sign3.ToString());
        }

        /// <summary>
        /// Each department is grouped with its signature name under one category, one category per
        /// signature pair.
        /// </summary>
        [Category("Chữ ký 1")]  
        [DisplayName("Chức vụ 1")]
        [Description("Chức vụ 1")]
        public string Depart1
        {
            get { return _Depart1; }
            set { _Depart1 = value; }
        }

        [Category("Chữ ký 1")]
        [DisplayName("Tên chữ ký 1")]
        [Description("Tên chữ ký 1")]
        public string Sign1
        {
            get { return _Sign1; }
            set { _Sign1 = value; }
        }

        [Category("Chữ ký 2")]
        [DisplayName("Chức vụ 2")]
        [Description("Chức vụ 2")]
        public string Depart2
        {
            get { return _Depart2; }
            set { _Depart2 = value; }
        }

        [Category("Chữ ký 2")]
        [DisplayName("Tên chữ ký 2")]
        [Description("Tên chữ ký 2")]
        public string Sign2
        {
            get { return _Sign2; }
            set { _Sign2 = value; }
        }

        [Category("Chữ ký 3")]
        [DisplayName("Chức vụ 3")]
        [Description("Chức vụ 3")]
        public string Depart3
        {
            get { return _Depart3; }
            set { _Depart3 = value; }
        }

        [Category("Chữ ký 3")]
        [DisplayName("Tên chữ ký 3")]
        [Description("Tên chữ ký 3")]
        public string Sign3
        {
            get { return _Sign3; }
            set { _Sign3 = value; }
        }

        /// <summary>
        /// Created when the class is first used; its fields stay null until Load runs.
        /// </summary>
        private static ConfigCNPSSignature _settings = new ConfigCNPSSignature();

        public static ConfigCNPSSignature Settings
        {
            get { return ConfigCNPSSignature._settings; }
        }
    }
}
