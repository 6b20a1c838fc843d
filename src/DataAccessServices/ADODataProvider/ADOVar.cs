/*
 * Renders a string as an SQL literal for a given column type. It doubles single quotes and wraps
 * text, date, floating and boolean values in quotes, while it parses integers and writes them back
 * in invariant form.
 */
using DataAccessServices;
using System;
using System.Globalization;

namespace TVAMS.DataAccessServices.ADODataProvider
{
    public class ADOVar : DBVar
    {
        //escape string according to db type of column in the server
        public static string EscByVarType(string value, DBVar.Type dbType)
        {
            if (value == null)
                return "null";

            value = value.Replace("'", "''");

            if (dbType.Equals(DBVar.Type.DBString))
                return "'" + value + "'";

            else if (dbType.Equals(DBVar.Type.DBInt))
                return int.Parse(value, CultureInfo.CurrentCulture).ToString(CultureInfo.InvariantCulture);

            else if (dbType.Equals(DBVar.Type.DBDateTime))
                return "'" + value + "'";
                
            else if (dbType.Equals(DBVar.Type.DBDouble))
                return "'" + value + "'";
                
            else if (dbType.Equals(DBVar.Type.DBFloat))
                return "'" + value + "'";

            else if (dbType.Equals(DBVar.Type.DBBool))
                return "'" + value + "'";

            // Types not handled above, such as DBGuid, yield a C# null rather than a literal,
            // unlike a null value, which gives the text null.
            return null;
        } 
    }
}
