namespace TVAMS.PresentationServices.ViewObjects
{
    public class ObjectModel
    {
        private const string SEPARATOR = " - ";

        //"code - name", as the choosers show an object
        public static string ToCode(string code, string name)
        {
            return code + SEPARATOR + name;
        }

        //the code of a "code - name" text; a bare code comes back as it is
        public static string GetCodeFrom(string text)
        {
            int i = text.IndexOf(SEPARATOR);
            return i < 0 ? text.Trim() : text.Substring(0, i).Trim();
        }
    }

    public class TNSReportModel
    {
        public string TVCName { get; set; }
        public string Campaign { get; set; }
    }
}
