using System.Configuration;

namespace TVAMS.Properties {

    internal sealed partial class Settings {

        //Mono's settings reader leaves a connection-string setting at its default, so the entry of <connectionStrings> is taken here
        public Settings() {
            ConnectionStringSettings connection = ConfigurationManager.ConnectionStrings["TVAMS.Properties.Settings.tvamsConnectionString"];
            if (connection != null)
                this["tvamsConnectionString"] = connection.ConnectionString;
        }
    }
}
