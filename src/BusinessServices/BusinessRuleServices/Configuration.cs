using TVAMS.DataTranslationServices.DT;

namespace TVAMS.BusinessServices.BusinessRuleServices
{
    //what the settings classes share
    public interface Config
    {
        string Name { get; }
        void Load();
        void Save();
    }

    //values kept by key in the Configuration table
    public class Configuration
    {
        public static string GetValue(string key, string defaultValue)
        {
            return ConfigurationDT.GetValue(key) ?? defaultValue;
        }

        public static bool Save(string key, string description, string value)
        {
            return ConfigurationDT.Save(key, description, value);
        }
    }
}
