/*
 * Turns a string into an SQL literal for a column type after checking nullability. Values are
 * parsed with the current culture and written in the invariant culture, so the literal does not
 * depend on regional number or date formats. Text types are quoted, with an N prefix for Unicode
 * ones, and the two-argument overload treats the column as nullable.
 */
using System;
using System.Globalization;

namespace DataAccessServices
{
    public class DBVar 
    {
        public enum Type
        {
            DBInt,        //System.Int32
            DBString,     //System.String
            DBDateTime,  //System.DateTime = datetime
            DBDouble,     //System.Double
            DBFloat,     //System.Single = real
            DBBool ,      //bit
            DBDecimal,     //System.Decimal
            DBMoney,
            DBAnsiString,
            DBUnicodeString,
            DBGuid,
            DBInt32,
            DBBoolean,
            DBBinary,
            DBInt16,
            DBAnsiStringFixedLength,
            DBSingle,
            DBNumeric
        }
        protected DBVar _dbVar;

        public enum DBNull
        {
            NotAble =0, Able =1
        }

        public static string EscByVarType(string value, Type dbType)
        {
            // Defaults to DBNull.Able, so a null value yields NULL instead of throwing.
            return EscByVarType(value, dbType, DBNull.Able);
        }

        public static string EscByVarType(string value, Type dbType, DBNull dbNull)
        {

            if (value != null)
            {
                // Quote doubling runs before the type switch, so O'Brien as DBString becomes "
                // N'O''Brien'".
                value = value.Replace("'", "''");
            } // if
            // A null value throws for a non-nullable column and becomes NULL for a nullable one;
            // all other values go to the type switch.
            if ((dbNull == DBNull.NotAble) && (value == null))
            {
                //neu value = null thi se tra ve exception
                throw new Exception("Have a null value in an unullable column");
            }
            else if ((dbNull == DBNull.Able) && (value == null))
                return "NULL";
            else
            {
                // Each branch returns a finished literal. Parse calls throw FormatException on
                // text the current culture cannot read, and under a comma-decimal culture "1,5" as
                // DBDouble becomes 1.5. Dates are written in invariant format inside quotes,
                // DBMoney accepts currency symbols, and DBString and DBUnicodeString start with a
                // space.
                if (dbType.Equals(Type.DBString))
                    return " N'" + value + "'";
                
                else if (dbType.Equals(Type.DBUnicodeString))
                    return " N'" + value + "'";

                else if (dbType.Equals(Type.DBInt))
                    return int.Parse(value, CultureInfo.CurrentCulture).ToString(CultureInfo.InvariantCulture);

                else if (dbType.Equals(Type.DBDateTime))
                    return "'" + DateTime.Parse(value, CultureInfo.CurrentCulture).ToString(CultureInfo.InvariantCulture) + "'";

                else if (dbType.Equals(Type.DBDouble))
                    return double.Parse(value, CultureInfo.CurrentCulture).ToString(CultureInfo.InvariantCulture);
                
                else if (dbType.Equals(Type.DBFloat))
                    return float.Parse(value, CultureInfo.CurrentCulture).ToString(CultureInfo.InvariantCulture);

                else if (dbType.Equals(Type.DBBool))
                {
                    // bool.Parse takes True or False in any letter case and throws otherwise;
                    // DBBoolean follows the same rule, writing 1 or 0.
                    return bool.Parse(value) ? "1" : "0";
                }
                

                else if (dbType.Equals(Type.DBDecimal))
                    return decimal.Parse(value, CultureInfo.CurrentCulture).ToString(CultureInfo.InvariantCulture);
                
                else if (dbType.Equals(Type.DBNumeric))
                    return decimal.Parse(value, CultureInfo.CurrentCulture).ToString(CultureInfo.InvariantCulture);
                
                else if (dbType.Equals(Type.DBMoney))
                    return decimal.Parse(value, NumberStyles.Currency, CultureInfo.CurrentCulture).ToString(CultureInfo.InvariantCulture);
                
                else if (dbType.Equals(Type.DBAnsiString))
                    return "'" + value + "'";
                
                else if (dbType.Equals(Type.DBGuid))
                    return (value == Guid.Empty.ToString()) ? "NULL" : "'" + value + "'";
                
                else if (dbType.Equals(Type.DBInt32))
                    return int.Parse(value, CultureInfo.CurrentCulture).ToString(CultureInfo.InvariantCulture);
                
                else if (dbType.Equals(Type.DBInt16))
                    return short.Parse(value, CultureInfo.CurrentCulture).ToString(CultureInfo.InvariantCulture);
                
                else if (dbType.Equals(Type.DBBoolean))
                    return bool.Parse(value) ? "1" : "0";
                
                else if (dbType.Equals(Type.DBBinary))
                    return "'" + value + "'";

                else if (dbType.Equals(Type.DBAnsiStringFixedLength))
                    return "'" + value + "'";
                
                else if (dbType.Equals(Type.DBSingle))
                    return float.Parse(value, CultureInfo.CurrentCulture).ToString(CultureInfo.InvariantCulture);
                else
                {
                    // Every member of Type has a branch above, so this is reached only for values
                    // cast from integers outside the enum.
                    throw new Exception("Cann't find a correct data type in DBVar");
                }
            }
        }
    }
}
