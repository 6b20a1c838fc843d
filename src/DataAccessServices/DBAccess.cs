/*
 * Runs parameterised SQL, each call on its own new connection: DAQuery for statements,
 * ExecuteQuery for a DataSet, and DARetrieve, which turns the first result table into rows of
 * strings. Every method reports a SqlException as false instead of throwing.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;

namespace DataAccessServices
{
    /// <summary>
    /// Runs SQL on the tvams database named by the tvamsConnectionString setting.
    /// </summary>
    public class DBAccess
    {
        public static DBAccess CreateInstance()
        {
            return new DBAccess();
        }

        private static SqlCommand CreateCommand(SqlConnection connection, string query, SqlParameter[] parameters)
        {
            SqlCommand command = new SqlCommand(query, connection);
            // A SqlParameter can belong to only one command's collection, so each call needs
            // freshly built parameters.
            command.Parameters.AddRange(parameters);
            return command;
        }

        private static SqlConnection CreateConnection()
        {
            return new SqlConnection(TVAMS.Properties.Settings.Default.tvamsConnectionString);
        }

        //each row's cells as strings, NULL as null
        public bool DARetrieve(string query, out string[][] table, params SqlParameter[] parameters)
        {
            DataSet result;
            // Set before the query so the out value exists on failure; callers then see an empty
            // table.
            table = new string[0][];
            if (!ExecuteQuery(query, out result, parameters) || result.Tables.Count == 0)
                return false;
            DataTable dt = result.Tables[0];
            table = new string[dt.Rows.Count][];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                table[i] = new string[dt.Columns.Count];
                for (int j = 0; j < dt.Columns.Count; j++)
                {
                    object value = dt.Rows[i][j];
                    // Cells become strings in the current culture, so a count reads as "0" and a
                    // date in the local format; NULL becomes null.
                    table[i][j] = value == System.DBNull.Value ? null : Convert.ToString(value, CultureInfo.CurrentCulture);
                }
            }
            return true;
        }

        public bool DAQuery(string query, params SqlParameter[] parameters)
        {
            try
            {
                using (SqlConnection connection = CreateConnection())
                {
                    connection.Open();
                    CreateCommand(connection, query, parameters).ExecuteNonQuery();
                    // True means the statement ran, not that it changed any row; the affected
                    // count is not returned.
                    return true;
                }
            }
            catch (SqlException)
            {
                return false;
            }
        }

        public bool ExecuteQuery(string query, out DataSet result, params SqlParameter[] parameters)
        {
            result = new DataSet();
            try
            {
                using (SqlConnection connection = CreateConnection())
                {
                    // Fill opens and closes the connection itself, so it is not opened here.
                    new SqlDataAdapter(CreateCommand(connection, query, parameters)).Fill(result);
                    return true;
                }
            }
            catch (SqlException)
            {
                return false;
            }
        }
    }
}
