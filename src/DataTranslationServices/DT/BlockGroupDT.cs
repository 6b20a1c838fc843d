/*
 * Builds SQL text for the BlockGroup table in the same way: statements are concatenated, each
 * value is formatted per column by EcsField, and everything runs through one shared DBAccess.
 * Write methods take a positional String[] in the order ID, Name, Code, PrintedName, Status,
 * Description. Besides lookup by column, filtered search, insert, update and delete, it offers a
 * prefix text search over Name and Code.
 */
using System;
using System.Collections;
using DataAccessServices;
using System.Collections.Generic;
using TVAMS.PresentationServices.Forms;

namespace TVAMS.DataTranslationServices.DT
{
    public class BlockGroupDT
    {
        //BlockGroup
        const string TABLE_NAME = "[BlockGroup]";
        const string ID = "[ID]";
        const string NAME = "[Name]";
        const string CODE = "[Code]";
        const string PRINTEDNAME = "[PrintedName]";
        const string STATUS = "[Status]";
        const string DESCRIPTION = "[Description]";
        private static DBAccess _dBProvider = DBAccess.CreateInstance();

        /// <summary>
        /// ID is formatted as a Guid, Status as a 16-bit integer, and the rest as strings, all with
        /// NotAble. A name without brackets or not listed here returns null.
        /// </summary>
        public static String EcsField(String field, String value)
        {
            switch (field)
            {
                case ID:
                    return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case NAME:
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);
                case CODE:
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);
                case PRINTEDNAME:
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);
                case STATUS:
                    return DBVar.EscByVarType(value, DBVar.Type.DBInt16, DBVar.DBNull.NotAble);
                case DESCRIPTION:
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);
            }
            return null;
        }

        public static bool GetBlockGroupsByCol(BlockGroupColumns col, String value, out String[][] table)
        {
            String query = " SELECT " + " * " + " FROM " + TABLE_NAME;
            // BlockGroupColumns.All returns every row. Otherwise the enum name becomes both the
            // WHERE column and the EcsField key, so it must match a bracketed constant for the
            // value to be formatted.
            if (col != BlockGroupColumns.All)
            {
                String colName = global::DataTranslationServices.DTUtil.GetEnumName(typeof(BlockGroupColumns), col);
                query += " WHERE " + colName + " = " + EcsField(colName, value);
            }
            return _dBProvider.DARetrieve(query, out table);
        }

        /// <summary>
        /// data needs at least six entries, with index 0 as the ID, and positions match the column
        /// list written just above.
        /// </summary>
        public static bool Insert(String[] data)
        {
            String query;
            query = " INSERT " + " INTO " + TABLE_NAME + "(";
            query += String.Format("{0}, {1}, {2}, {3}, {4}, {5}", ID, NAME, CODE, PRINTEDNAME, STATUS, DESCRIPTION);

            query += ") VALUES (";

            query += String.Format("{0}, {1}, {2}, {3}, {4}, {5}",
                                               EcsField(ID, data[0]), 
                                               EcsField(NAME, data[1]), 
                                               EcsField(CODE, data[2]), 
                                               EcsField(PRINTEDNAME, data[3]), 
                                               EcsField(STATUS, data[4]), 
                                               EcsField(DESCRIPTION, data[5]));

            query += ")";
            return _dBProvider.DAQuery(query);
        }

        /// <summary>
        /// The row is found by iD. data[0] is never read, so this rewrites the five other columns
        /// and never the key.
        /// </summary>
        public static bool UpdateByID(String iD, String[] data)
        {
            String query = " UPDATE " + TABLE_NAME + " SET ";
            query += String.Format("{0} = {1} , {2} = {3} , {4} = {5} , {6} = {7} , {8} = {9}", NAME, EcsField(NAME, data[1]), 
                                                                  CODE, EcsField(CODE, data[2]), 
                                                                  PRINTEDNAME, EcsField(PRINTEDNAME, data[3]), 
                                                                  STATUS, EcsField(STATUS, data[4]), 
                                                                  DESCRIPTION, EcsField(DESCRIPTION, data[5]));
            query += " WHERE " + ID + " = " + EcsField(ID, iD);
            return _dBProvider.DAQuery(query);
        }

        public static bool DeleteByID(String iD)
        {
            String query = " DELETE " + " FROM " + TABLE_NAME + " WHERE " + ID + " = " + EcsField(ID, iD);
            return _dBProvider.DAQuery(query);
        }

        public static void Search(IList<SearchFilter> filters, out string[][] table)
        {
            String query = " SELECT " + " * " + " FROM " + TABLE_NAME;
            String strWhere = "";
            if (filters.Count > 0)
            {
                for (int i = 0; i < filters.Count; i++)
                {
                    // Filters with no DefaultValue add no condition. The rest become Name, Code
                    // and the value formatted for "[Name]", each followed by " AND ".
                    if (!String.IsNullOrEmpty(filters[i].DefaultValue))
                    {
                        strWhere += filters[i].Name + filters[i].Code + EcsField(String.Format("[{0}]", (filters[i].Name)), filters[i].DefaultValue);
                        strWhere += " AND ";
                    }
                }
            }
            if (!String.IsNullOrEmpty(strWhere))
            {
                // Dropping four characters trims "AND " from the last " AND ". For example,
                // "Code=<value> AND " becomes "Code=<value> ". An empty strWhere leaves the query
                // unfiltered.
                query += " WHERE " + strWhere.Substring(0, strWhere.Length - 4);
            }
            _dBProvider.DARetrieve(query, out table);
        }

        /// <summary>
        /// The '%' is appended before escaping so that the wildcard sits inside the string literal.
        /// For example, txt "AB" matches rows whose Name or Code starts with AB, and the same
        /// formatted value serves both conditions.
        /// </summary>
        public static bool Search(String txt, out String[][] table)
        {
            String query = " SELECT " + "* " + " FROM " + BlockGroupDT.TABLE_NAME;
            txt = DBVar.EscByVarType(txt + '%', DBVar.Type.DBString);
            query += " WHERE "
                      + String.Format(" {0} like {1} ", NAME, txt)
                      + String.Format(" OR {0} like {1} ", CODE, txt);
            return _dBProvider.DARetrieve(query, out table);
        }
    }
}
