/*
 * Column names of the AppUser and BlockGroup tables, each headed by All; AppUser filters with
 * AppUserColumns.UserName.
 */
namespace TVAMS.DataTranslationServices.DT
{
    public enum AppUserColumns
    {
        All, ID, UserName, Password, ValidFromDate, ValidToDate, Status, Kind, EmployeeID
    }

    public enum BlockGroupColumns
    {
        All, ID, Name, Code, PrintedName, Status, Description
    }
}
