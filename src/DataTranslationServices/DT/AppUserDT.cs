/*
 * Builds SQL text for the AppUser table and runs it through one shared DBAccess instance to read,
 * insert, update and delete user rows. Each statement is put together by string concatenation.
 * Every value goes through EcsField, which picks the column's database type from the bracketed
 * column constants. Write methods take a positional String[] in the order ID, UserName, Password,
 * ValidFromDate, ValidToDate, Status, Kind, EmployeeID, and return the bool from DAQuery. Reads
 * fill a jagged string table through DARetrieve.
 */
using System;
using System.Collections;
using DataAccessServices;
using System.Collections.Generic;
using TVAMS.PresentationServices.Forms;

namespace TVAMS.DataTranslationServices.DT
{
    public class AppUserDT
    {
        //AppUser
        const string TABLE_NAME = "[AppUser]";
        /// <summary>
        /// Column names keep their square brackets because the same strings are written into the
        /// SQL and also matched by EcsField's switch.
        /// </summary>
        const string ID = "[ID]";
        const string USERNAME = "[UserName]";
        const string PASSWORD = "[Password]";
        const string VALIDFROMDATE = "[ValidFromDate]";
        const string VALIDTODATE = "[ValidToDate]";
        const string STATUS = "[Status]";
        const string KIND = "[Kind]";
        const string EMPLOYEEID = "[EmployeeID]";
        /// <summary>
        /// Created once, when the type is first used, and shared by every method in this class.
        /// </summary>
        private static DBAccess _dBProvider = DBAccess.CreateInstance();

        /// <summary>
        /// Returns the value formatted by DBVar.EscByVarType for the column's type, always with
        /// NotAble. A name that matches no constant, for example "UserName" without brackets, falls
        /// through to null.
        /// </summary>
        public static String EcsField(String field, String value)
        {
            switch (field)
            {
                case ID:
                    return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case USERNAME:
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);
                case PASSWORD:
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);
                case VALIDFROMDATE:
                    return DBVar.EscByVarType(value, DBVar.Type.DBDateTime, DBVar.DBNull.NotAble);
                case VALIDTODATE:
                    return DBVar.EscByVarType(value, DBVar.Type.DBDateTime, DBVar.DBNull.NotAble);
                case STATUS:
                    return DBVar.EscByVarType(value, DBVar.Type.DBInt16, DBVar.DBNull.NotAble);
                case KIND:
                    return DBVar.EscByVarType(value, DBVar.Type.DBInt16, DBVar.DBNull.NotAble);
                case EMPLOYEEID:
                    return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
            }
            return null;
        }

        public static bool GetAppUsersByCol(AppUserColumns col, String value, out String[][] table)
        {
            String query = " SELECT " + " * " + " FROM " + TABLE_NAME;
            // AppUserColumns.All skips the WHERE clause, so value is ignored and every row comes
            // back.
            if (col != AppUserColumns.All)
            {
                // The enum name is used both as the column in the WHERE clause and as the key for
                // EcsField. The value is therefore formatted only when that name equals one of the
                // bracketed constants.
                String colName = global::DataTranslationServices.DTUtil.GetEnumName(typeof(AppUserColumns), col);
                query += " WHERE " + colName + " = " + EcsField(colName, value);
            }
            return _dBProvider.DARetrieve(query, out table);
        }

        /// <summary>
        /// data needs at least eight entries, with index 0 as the ID. The column list and the value
        /// list use the same order, so data[n] lands in the nth column.
        /// </summary>
        public static bool Insert(String[] data)
        {
            String query;
            query = " INSERT " + " INTO " + TABLE_NAME + "(";
            query += String.Format("{0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}", ID, USERNAME, PASSWORD, VALIDFROMDATE, VALIDTODATE, STATUS, KIND, EMPLOYEEID);

            query += ") VALUES (";

            query += String.Format("{0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}",
                                               EcsField(ID, data[0]),
                                               EcsField(USERNAME, data[1]),
                                               EcsField(PASSWORD, data[2]),
                                               EcsField(VALIDFROMDATE, data[3]),
                                               EcsField(VALIDTODATE, data[4]),
                                               EcsField(STATUS, data[5]),
                                               EcsField(KIND, data[6]),
                                               EcsField(EMPLOYEEID, data[7]));

            query += ")";
            return _dBProvider.DAQuery(query);
        }

        /// <summary>
        /// Rewrites every column except ID on the row whose ID equals iD. data uses the Insert
        /// layout, but data[0] is never read, so the key cannot change here.
        /// </summary>
        public static bool UpdateByID(String iD, String[] data)
        {
            String query = " UPDATE " + TABLE_NAME + " SET ";
            query += String.Format("{0} = {1} , {2} = {3} , {4} = {5} , {6} = {7} , {8} = {9} , {10} = {11} , {12} = {13}", USERNAME, EcsField(USERNAME, data[1]),
                                                                  PASSWORD, EcsField(PASSWORD, data[2]),
                                                                  VALIDFROMDATE, EcsField(VALIDFROMDATE, data[3]),
                                                                  VALIDTODATE, EcsField(VALIDTODATE, data[4]),
                                                                  STATUS, EcsField(STATUS, data[5]),
                                                                  KIND, EcsField(KIND, data[6]),
                                                                  EMPLOYEEID, EcsField(EMPLOYEEID, data[7]));
            query += " WHERE " + ID + " = " + EcsField(ID, iD);
            return _dBProvider.DAQuery(query);
        }

        public static bool DeleteByUsername(String username)
        {
            String query = " DELETE " + " FROM " + TABLE_NAME + " WHERE " + USERNAME + " = " + EcsField(USERNAME , username);
            return _dBProvider.DAQuery(query);
        }
        public static bool DeleteByID(String iD)
        {
            String query = " DELETE " + " FROM " + TABLE_NAME + " WHERE " + ID + " = " + EcsField(ID, iD);
            return _dBProvider.DAQuery(query);
        }

        /// <summary>
        /// Skips filters whose DefaultValue is null or empty and joins the rest with AND. When none
        /// remain, the whole table is returned.
        /// </summary>
        public static void Search(IList<SearchFilter> filters, out string[][] table)
        {
            String query = " SELECT " + " * " + " FROM " + TABLE_NAME;
            String strWhere = "";
            if (filters.Count > 0)
            {
                for (int i = 0; i < filters.Count; i++)
                {
                    if (!String.IsNullOrEmpty(filters[i].DefaultValue))
                    {
                        // Each condition is Name, then Code as the operator, then the value
                        // formatted for column "[Name]". Name must therefore be a column name
                        // without brackets for EcsField to recognise it.
                        strWhere += filters[i].Name + filters[i].Code + EcsField(String.Format("[{0}]", (filters[i].Name)), filters[i].DefaultValue);
                        strWhere += " AND ";
                    }
                }
            }
            if (!String.IsNullOrEmpty(strWhere))
            {
                // Cutting the last four characters removes "AND " from the trailing " AND ". For
                // example, one filter UserName, "=", abc gives "UserName=<value> AND ", which
                // becomes "UserName=<value> ".
                query += " WHERE " + strWhere.Substring(0, strWhere.Length - 4);
            }
            _dBProvider.DARetrieve(query, out table);
        }

        /// <summary>
        /// Uses the same SET list as UpdateByID but matches on the current user name. Because
        /// UserName is itself set from data[1], this can also rename the user.
        /// </summary>
        internal static bool UpdateByUsername(string username, string[] data )
        {
            String query = " UPDATE " + TABLE_NAME + " SET ";
            query += String.Format("{0} = {1} , {2} = {3} , {4} = {5} , {6} = {7} , {8} = {9} , {10} = {11} , {12} = {13}", USERNAME, EcsField(USERNAME, data[1]),
                                                                  PASSWORD, EcsField(PASSWORD, data[2]),
                                                                  VALIDFROMDATE, EcsField(VALIDFROMDATE, data[3]),
                                                                  VALIDTODATE, EcsField(VALIDTODATE, data[4]),
                                                                  STATUS, EcsField(STATUS, data[5]),
                                                                  KIND, EcsField(KIND, data[6]),
                                                                  EMPLOYEEID, EcsField(EMPLOYEEID, data[7]));
            query += " WHERE " + USERNAME + " = " + EcsField(USERNAME, username);
            return _dBProvider.DAQuery(query);
        }
    }
}
