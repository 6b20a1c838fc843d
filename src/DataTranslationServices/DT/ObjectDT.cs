/*
 * Builds and runs SQL for one table whose column names are the public property names of a DTO
 * type, mapping rows to DTOs and DTOs to parameters by reflection. Select is the base of every
 * read: GetAll, GetByCol, GetFirstByCol and both Search overloads only build a WHERE or ORDER BY
 * tail for it. Subclasses fix the table name and add their own queries.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using DataAccessServices;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.PresentationServices.Forms;

namespace TVAMS.DataTranslationServices.DT
{
    //the SQL of a table whose columns are the properties of T; values go as parameters
    public class ObjectDT<T> where T : ObjectDTO, new()
    {
        /// <summary>
        /// Static per closed generic type, so each DTO type gets its own DBAccess, which subclasses
        /// also use.
        /// </summary>
        protected static DBAccess _dBProvider = DBAccess.CreateInstance();
        private string _tableName;
        /// <summary>
        /// Read once; the same array drives the column list, the parameters and ToDTO, so they
        /// always line up.
        /// </summary>
        private PropertyInfo[] _properties = typeof(T).GetProperties();

        public ObjectDT(string tableName)
        {
            _tableName = "[" + tableName + "]";
        }

        public static SqlParameter Parameter(string name, object value)
        {
            // A null value has no type to read, so it is sent as an NVarChar NULL.
            return Parameter(name, value, value == null ? typeof(string) : value.GetType());
        }

        //typed by the declared type, so that a NULL goes with its column's type
        private static SqlParameter Parameter(string name, object value, Type type)
        {
            SqlParameter parameter = new SqlParameter(name, value ?? System.DBNull.Value);
            // A Guid? property takes the Guid branch, so a null ContractTypeID goes as a
            // UniqueIdentifier NULL; types such as short or bool keep the type SqlParameter infers
            // from the value.
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type == typeof(Guid)) parameter.SqlDbType = SqlDbType.UniqueIdentifier;
            else if (type == typeof(DateTime)) parameter.SqlDbType = SqlDbType.DateTime;
            else if (type == typeof(string)) parameter.SqlDbType = SqlDbType.NVarChar;
            else if (type == typeof(double)) parameter.SqlDbType = SqlDbType.Float;
            else if (type == typeof(int)) parameter.SqlDbType = SqlDbType.Int;
            return parameter;
        }

        private SqlParameter[] PropertyParameters(T dto)
        {
            return Array.ConvertAll(_properties, p => Parameter("@" + p.Name, p.GetValue(dto, null), p.PropertyType));
        }

        private T ToDTO(DataRow row)
        {
            T dto = new T();
            foreach (PropertyInfo property in _properties)
            {
                object value = row[property.Name];
                // A NULL leaves the property at its default: null for nullable types and strings,
                // 0 for int.
                if (value != System.DBNull.Value)
                    property.SetValue(dto, Convert.ChangeType(value, Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType), null);
            }
            return dto;
        }

        public IList<ObjectDTO> Select(string where, params SqlParameter[] parameters)
        {
            IList<ObjectDTO> list = new List<ObjectDTO>();
            string columns = string.Join(", ", Array.ConvertAll(_properties, p => "[" + p.Name + "]"));
            DataSet result;
            // where is appended straight after the table name, so it must start with a space, as
            // in " ORDER BY [Code]"; a failed query returns an empty list.
            if (_dBProvider.ExecuteQuery("SELECT " + columns + " FROM " + _tableName + where, out result, parameters))
            {
                foreach (DataRow row in result.Tables[0].Rows)
                    list.Add(ToDTO(row));
            }
            return list;
        }

        public IList<ObjectDTO> GetAll()
        {
            return Select("");
        }

        public IList<ObjectDTO> GetByCol(string column, object value)
        {
            // The column is used as both name and parameter name: GetByCol("Code", "Q1") runs "
            // WHERE [Code] = @Code" with @Code = "Q1".
            return Select(" WHERE [" + column + "] = @" + column, Parameter("@" + column, value));
        }

        public T GetFirstByCol(string column, object value)
        {
            IList<ObjectDTO> list = GetByCol(column, value);
            return list.Count == 0 ? null : (T)list[0];
        }

        public bool Insert(T dto)
        {
            string columns = string.Join(", ", Array.ConvertAll(_properties, p => "[" + p.Name + "]"));
            string values = string.Join(", ", Array.ConvertAll(_properties, p => "@" + p.Name));
            return _dBProvider.DAQuery("INSERT INTO " + _tableName + " (" + columns + ") VALUES (" + values + ")", PropertyParameters(dto));
        }

        public bool Update(T dto)
        {
            string sets = string.Join(", ", Array.ConvertAll(_properties, p => "[" + p.Name + "] = @" + p.Name));
            // Every column, ID included, is set from the DTO; @ID also picks the row, and a
            // missing ID changes nothing yet still returns true.
            return _dBProvider.DAQuery("UPDATE " + _tableName + " SET " + sets + " WHERE [ID] = @ID", PropertyParameters(dto));
        }

        public bool DeleteByID(Guid id)
        {
            return _dBProvider.DAQuery("DELETE FROM " + _tableName + " WHERE [ID] = @ID", Parameter("@ID", id));
        }

        //Name: a column, Code: the operator, DefaultValue: the value; empty values are left out
        public IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            string where = "";
            List<SqlParameter> parameters = new List<SqlParameter>();
            foreach (SearchFilter filter in filters)
            {
                // With every filter skipped the WHERE stays empty and all rows are returned.
                if (string.IsNullOrEmpty(filter.DefaultValue))
                    continue;
                PropertyInfo property = typeof(T).GetProperty(filter.Name);
                Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                // Numbered by parameters already added, so skipped filters leave no gaps: filters
                // Code LIKE "A%" and Discount > "0.1" give " WHERE [Code] LIKE @p0 AND [Discount]
                // > @p1", with @p1 the double 0.1.
                string name = "@p" + parameters.Count;
                where += (where == "" ? " WHERE " : " AND ") + "[" + property.Name + "] " + filter.Code + " " + name;
                // Text is converted in the invariant culture, so decimals need a dot; text that
                // doesn't convert throws.
                parameters.Add(Parameter(name, TypeDescriptor.GetConverter(type).ConvertFromInvariantString(filter.DefaultValue)));
            }
            return Select(where, parameters.ToArray());
        }

        //the first by code, of those whose code or name starts with txt
        public T Search(string txt)
        {
            // The same value fills both @txt uses: "AB" becomes "AB%" and matches codes or names
            // starting with AB.
            IList<ObjectDTO> list = Select(" WHERE [Code] LIKE @txt OR [Name] LIKE @txt ORDER BY [Code]", Parameter("@txt", txt + "%"));
            return list.Count == 0 ? null : (T)list[0];
        }
    }

    public class ContractSectionDT : ObjectDT<ContractSectionDTO>
    {
        public ContractSectionDT() : base("ContractSection") { }

        public bool IsUsedByBookSchedulers(Guid id)
        {
            string[][] table;
            _dBProvider.DARetrieve("SELECT COUNT(*) FROM [BookScheduler] WHERE [ContractSectionID] = @ID", out table, Parameter("@ID", id));
            return table.Length > 0 && table[0][0] != "0";
        }
    }

    public class QuotaDT : ObjectDT<QuotaDTO>
    {
        public QuotaDT() : base("Quota") { }
    }

    public class TapeDT : ObjectDT<TapeDTO>
    {
        public TapeDT() : base("Tape") { }
    }

    public class ProductDT : ObjectDT<ProductDTO>
    {
        public ProductDT() : base("Product") { }
    }

    public class ConfigurationDT
    {
        private static DBAccess _dBProvider = DBAccess.CreateInstance();

        //the value stored under the name, or null
        public static string GetValue(string name)
        {
            string[][] table;
            _dBProvider.DARetrieve("SELECT [Value] FROM [Configuration] WHERE [Name] = @Name", out table, ObjectDT<ObjectDTO>.Parameter("@Name", name));
            // Null when no row has the name, when its Value is NULL or when the query fails.
            return table.Length == 0 ? null : table[0][0];
        }

        public static bool Save(string name, string description, string value)
        {
            // Both statements go in one command: every row of that name is removed and one new row
            // is written.
            return _dBProvider.DAQuery("DELETE FROM [Configuration] WHERE [Name] = @Name; INSERT INTO [Configuration] ([Name], [Description], [Value]) VALUES (@Name, @Description, @Value)",
                ObjectDT<ObjectDTO>.Parameter("@Name", name), ObjectDT<ObjectDTO>.Parameter("@Description", description), ObjectDT<ObjectDTO>.Parameter("@Value", value));
        }
    }
}
