/*
 * Reads and updates book schedules filtered by kind, joining each schedule to its tape and the
 * tape's AdType, whose Kind is compared with KIND_QUANGCAO or KIND_QUANGBA. GetList returns
 * display columns for a grid, and SetRegisterDate changes one schedule's register date.
 */
using System;
using System.Data;
using DataAccessServices;
using TVAMS.DataTranslationServices.DataTranslationObjects;

namespace TVAMS.DataTranslationServices.DT
{
    //book schedules, told apart by the AdType.Kind of their tape
    public class BookSchedulerDT
    {
        public const int KIND_QUANGCAO = 0;
        public const int KIND_QUANGBA = 1;
        /// <summary>
        /// Shared FROM and inner joins; a schedule whose tape or AdType is missing drops out of
        /// both queries.
        /// </summary>
        private const string OF_KIND = " FROM [BookScheduler] bs INNER JOIN [Tape] t ON bs.[TapeID] = t.[ID] INNER JOIN [AdType] a ON t.[AddTypeID] = a.[ID]";
        private static DBAccess _dBProvider = DBAccess.CreateInstance();

        public static DataTable GetList(int kind)
        {
            DataSet result;
            _dBProvider.ExecuteQuery("SELECT bs.[Code], t.[Code] AS [Tape], cs.[Code] AS [ContractSection], bs.[ValidFrom], bs.[ValidTo], bs.[RegisterDate], bs.[Note]" + OF_KIND
                + " LEFT JOIN [ContractSection] cs ON bs.[ContractSectionID] = cs.[ID] WHERE a.[Kind] = @Kind ORDER BY bs.[Code]", out result, ObjectDT<ObjectDTO>.Parameter("@Kind", kind));
            // A failed query leaves an empty DataSet, so callers get an empty table rather than
            // null.
            return result.Tables.Count > 0 ? result.Tables[0] : new DataTable();
        }

        //false when no book schedule of that kind has the code
        public static bool SetRegisterDate(string code, int kind, DateTime registerDate)
        {
            string[][] table;
            _dBProvider.DARetrieve("SELECT COUNT(*)" + OF_KIND + " WHERE bs.[Code] = @Code AND a.[Kind] = @Kind", out table,
                ObjectDT<ObjectDTO>.Parameter("@Code", code), ObjectDT<ObjectDTO>.Parameter("@Kind", kind));
            // The count comes back as a string; "0" or a failed query means no match, so nothing
            // is updated.
            if (table.Length == 0 || table[0][0] == "0")
                return false;
            return _dBProvider.DAQuery("UPDATE [BookScheduler] SET [RegisterDate] = @RegisterDate WHERE [Code] = @Code AND [TapeID] IN (SELECT t.[ID]"
                + " FROM [Tape] t INNER JOIN [AdType] a ON t.[AddTypeID] = a.[ID] WHERE a.[Kind] = @Kind)", ObjectDT<ObjectDTO>.Parameter("@RegisterDate", registerDate),
                ObjectDT<ObjectDTO>.Parameter("@Code", code), ObjectDT<ObjectDTO>.Parameter("@Kind", kind));
        }
    }
}
