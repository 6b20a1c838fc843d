/*
 * Moves rows of the dbo.SubBlock table between SQL Server and a typed SubBlock DataTable. One
 * column list drives the table mapping, the parameters of the insert, update and delete commands,
 * and the order in which the direct-call methods write values into those parameters, so all of
 * these must stay aligned. The adapter, the connection and the select command are each created on
 * first access, and they share one connection and one optional transaction. Rows are read through
 * Fill or GetData. They are written either in batches through the Update overloads that take
 * tables or rows, or one at a time through Insert, Update and Delete with explicit values.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

namespace TVAMS.tvamsDataSetTableAdapters
{
    /// <summary>
    /// Reads and writes the rows of the SubBlock table.
    /// </summary>
    [DesignerCategory("code")]
    [HelpKeyword("vs.data.TableAdapter")]
    [ToolboxItem(true)]
    [DataObject(true)]
    [Designer("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    public class SubBlockTableAdapter : Component
    {
        /// <summary>
        /// Describes one column. Its name serves as the DataTable column, the SQL column and the
        /// suffix of its parameter names.
        /// </summary>
        private sealed class SubBlockColumn
        {
            public readonly string Name;
            public readonly SqlDbType Type;
            /// <summary>
            /// Decides whether an original-value parameter gets an IsNull flag before it, and
            /// whether SetOriginalValues turns null into DBNull.
            /// </summary>
            public readonly bool AllowsNull;

            public SubBlockColumn(string name, SqlDbType type, bool allowsNull)
            {
                Name = name;
                Type = type;
                AllowsNull = allowsNull;
            }
        }

        /// <summary>
        /// Position matters here: parameters are added in this order, and SetCurrentValues and
        /// SetOriginalValues write by position. The object arrays built in Delete, Insert and
        /// Update must therefore list values in exactly this order. There are 14 columns and 8 of
        /// them are nullable, so the original-value set has 14 + 8 = 22 parameters.
        /// </summary>
        private static readonly SubBlockColumn[] Columns =
        {
            new SubBlockColumn("ID", SqlDbType.UniqueIdentifier, false),
            new SubBlockColumn("PrintedName", SqlDbType.NVarChar, true),
            new SubBlockColumn("Name", SqlDbType.NVarChar, false),
            new SubBlockColumn("BlockID", SqlDbType.UniqueIdentifier, false),
            new SubBlockColumn("Order", SqlDbType.SmallInt, false),
            new SubBlockColumn("MaxDuration", SqlDbType.Int, false),
            new SubBlockColumn("StartDate", SqlDbType.DateTime, true),
            new SubBlockColumn("EndDate", SqlDbType.DateTime, true),
            new SubBlockColumn("Status", SqlDbType.Int, false),
            new SubBlockColumn("StartTime", SqlDbType.DateTime, true),
            new SubBlockColumn("EndTime", SqlDbType.DateTime, true),
            new SubBlockColumn("PriceID", SqlDbType.UniqueIdentifier, true),
            new SubBlockColumn("PriorityPolicyID", SqlDbType.UniqueIdentifier, true),
            new SubBlockColumn("Description", SqlDbType.NVarChar, true)
        };

        /// <summary>
        /// Deletes only when every column still equals its original value. A comparison with NULL
        /// is never true in SQL, so a null original can match only through its IsNull flag being 1
        /// together with the column being IS NULL.
        /// </summary>
        private const string DeleteCommandText = "DELETE FROM [dbo].[SubBlock] WHERE (([ID] = @Original_ID) AND ((@IsNull_PrintedName = 1 AND [PrintedName] IS NULL) OR ([PrintedName] = @Original_PrintedName)) AND ([Name] = @Original_Name) AND ([BlockID] = @Original_BlockID) AND ([Order] = @Original_Order) AND ([MaxDuration] = @Original_MaxDuration) AND ((@IsNull_StartDate = 1 AND [StartDate] IS NULL) OR ([StartDate] = @Original_StartDate)) AND ((@IsNull_EndDate = 1 AND [EndDate] IS NULL) OR ([EndDate] = @Original_EndDate)) AND ([Status] = @Original_Status) AND ((@IsNull_StartTime = 1 AND [StartTime] IS NULL) OR ([StartTime] = @Original_StartTime)) AND ((@IsNull_EndTime = 1 AND [EndTime] IS NULL) OR ([EndTime] = @Original_EndTime)) AND ((@IsNull_PriceID = 1 AND [PriceID] IS NULL) OR ([PriceID] = @Original_PriceID)) AND ((@IsNull_PriorityPolicyID = 1 AND [PriorityPolicyID] IS NULL) OR ([PriorityPolicyID] = @Original_PriorityPolicyID)) AND ((@IsNull_Description = 1 AND [Description] IS NULL) OR ([Description] = @Original_Description)))";

        private const string InsertCommandText = "INSERT INTO [dbo].[SubBlock] ([ID], [PrintedName], [Name], [BlockID], [Order], [MaxDuration], [StartDate], [EndDate], [Status], [StartTime], [EndTime], [PriceID], [PriorityPolicyID], [Description]) VALUES (@ID, @PrintedName, @Name, @BlockID, @Order, @MaxDuration, @StartDate, @EndDate, @Status, @StartTime, @EndTime, @PriceID, @PriorityPolicyID, @Description);\r\nSELECT ID, PrintedName, Name, BlockID, [Order], MaxDuration, StartDate, EndDate, Status, StartTime, EndTime, PriceID, PriorityPolicyID, Description FROM SubBlock WHERE (ID = @ID)";

        private const string UpdateCommandText = "UPDATE [dbo].[SubBlock] SET [ID] = @ID, [PrintedName] = @PrintedName, [Name] = @Name, [BlockID] = @BlockID, [Order] = @Order, [MaxDuration] = @MaxDuration, [StartDate] = @StartDate, [EndDate] = @EndDate, [Status] = @Status, [StartTime] = @StartTime, [EndTime] = @EndTime, [PriceID] = @PriceID, [PriorityPolicyID] = @PriorityPolicyID, [Description] = @Description WHERE (([ID] = @Original_ID) AND ((@IsNull_PrintedName = 1 AND [PrintedName] IS NULL) OR ([PrintedName] = @Original_PrintedName)) AND ([Name] = @Original_Name) AND ([BlockID] = @Original_BlockID) AND ([Order] = @Original_Order) AND ([MaxDuration] = @Original_MaxDuration) AND ((@IsNull_StartDate = 1 AND [StartDate] IS NULL) OR ([StartDate] = @Original_StartDate)) AND ((@IsNull_EndDate = 1 AND [EndDate] IS NULL) OR ([EndDate] = @Original_EndDate)) AND ([Status] = @Original_Status) AND ((@IsNull_StartTime = 1 AND [StartTime] IS NULL) OR ([StartTime] = @Original_StartTime)) AND ((@IsNull_EndTime = 1 AND [EndTime] IS NULL) OR ([EndTime] = @Original_EndTime)) AND ((@IsNull_PriceID = 1 AND [PriceID] IS NULL) OR ([PriceID] = @Original_PriceID)) AND ((@IsNull_PriorityPolicyID = 1 AND [PriorityPolicyID] IS NULL) OR ([PriorityPolicyID] = @Original_PriorityPolicyID)) AND ((@IsNull_Description = 1 AND [Description] IS NULL) OR ([Description] = @Original_Description)));\r\nSELECT ID, PrintedName, Name, BlockID, [Order], MaxDuration, StartDate, EndDate, Status, StartTime, EndTime, PriceID, PriorityPolicyID, Description FROM SubBlock WHERE (ID = @ID)";

        private const string SelectCommandText = "SELECT ID, PrintedName, Name, BlockID, [Order], MaxDuration, StartDate, EndDate, Status, StartTime, EndTime, PriceID, PriorityPolicyID, Description FROM dbo.SubBlock";

        private SqlDataAdapter _adapter;
        private SqlConnection _connection;
        private SqlTransaction _transaction;
        /// <summary>
        /// Holds the single select command, built on first access to CommandCollection.
        /// </summary>
        private SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public SubBlockTableAdapter()
        {
            // With true, Fill empties the table first, so filling twice does not leave the rows of
            // the first read beside those of the second.
            ClearBeforeFill = true;
        }

        protected internal SqlDataAdapter Adapter
        {
            get
            {
                // The adapter and its three commands are built only when first needed.
                if (_adapter == null)
                {
                    InitAdapter();
                }
                return _adapter;
            }
        }

        internal SqlConnection Connection
        {
            get
            {
                if (_connection == null)
                {
                    InitConnection();
                }
                return _connection;
            }
            set
            {
                // The field is stored before Adapter is touched. If the adapter is not built yet,
                // the getter runs InitAdapter, whose CreateCommand reads Connection and therefore
                // picks up this new value.
                _connection = value;
                if (Adapter.InsertCommand != null)
                {
                    Adapter.InsertCommand.Connection = value;
                }
                if (Adapter.DeleteCommand != null)
                {
                    Adapter.DeleteCommand.Connection = value;
                }
                if (Adapter.UpdateCommand != null)
                {
                    Adapter.UpdateCommand.Connection = value;
                }
                // The select command must follow the same connection, or Fill would read from a
                // different database than Update writes to.
                foreach (SqlCommand command in CommandCollection)
                {
                    if (command != null)
                    {
                        command.Connection = value;
                    }
                }
            }
        }

        internal SqlTransaction Transaction
        {
            get
            {
                return _transaction;
            }
            set
            {
                // Every command gets the same transaction, so reads and writes made through this
                // adapter can take part in one unit of work on the shared connection.
                _transaction = value;
                foreach (SqlCommand command in CommandCollection)
                {
                    command.Transaction = _transaction;
                }
                if (Adapter != null && Adapter.DeleteCommand != null)
                {
                    Adapter.DeleteCommand.Transaction = _transaction;
                }
                if (Adapter != null && Adapter.InsertCommand != null)
                {
                    Adapter.InsertCommand.Transaction = _transaction;
                }
                if (Adapter != null && Adapter.UpdateCommand != null)
                {
                    Adapter.UpdateCommand.Transaction = _transaction;
                }
            }
        }

        protected SqlCommand[] CommandCollection
        {
            get
            {
                if (_commandCollection == null)
                {
                    InitCommandCollection();
                }
                return _commandCollection;
            }
        }

        public bool ClearBeforeFill
        {
            get { return _clearBeforeFill; }
            set { _clearBeforeFill = value; }
        }

        /// <summary>
        /// Reading Connection here also creates the connection from settings the first time any
        /// command is built.
        /// </summary>
        private SqlCommand CreateCommand(string commandText)
        {
            SqlCommand command = new SqlCommand();
            command.Connection = Connection;
            command.CommandText = commandText;
            command.CommandType = CommandType.Text;
            return command;
        }

        private static SqlParameter CreateParameter(string parameterName, SqlDbType type, string sourceColumn, DataRowVersion version, bool sourceColumnNullMapping)
        {
            // Size, precision and scale are left at 0. The source column and row version let the
            // adapter's batch Update pull each value from the DataRow itself.
            return new SqlParameter(parameterName, type, 0, ParameterDirection.Input, 0, 0, sourceColumn, version, sourceColumnNullMapping, null, "", "", "");
        }

        /// <summary>
        /// Adds one parameter per column, bound to the current row values.
        /// </summary>
        private static void AddCurrentParameters(SqlCommand command)
        {
            foreach (SubBlockColumn column in Columns)
            {
                command.Parameters.Add(CreateParameter("@" + column.Name, column.Type, column.Name, DataRowVersion.Current, false));
            }
        }

        /// <summary>
        /// Adds the parameters bound to the original row values, preceded by an IsNull flag for each nullable column.
        /// </summary>
        private static void AddOriginalParameters(SqlCommand command)
        {
            foreach (SubBlockColumn column in Columns)
            {
                if (column.AllowsNull)
                {
                    // With sourceColumnNullMapping set, a batch Update sets this flag to 1 when
                    // the row's original value is null and to 0 otherwise. For example, the
                    // sequence runs @Original_ID, @IsNull_PrintedName, @Original_PrintedName,
                    // @Original_Name and so on.
                    command.Parameters.Add(CreateParameter("@IsNull_" + column.Name, SqlDbType.Int, column.Name, DataRowVersion.Original, true));
                }
                command.Parameters.Add(CreateParameter("@Original_" + column.Name, column.Type, column.Name, DataRowVersion.Original, false));
            }
        }

        private void InitAdapter()
        {
            _adapter = new SqlDataAdapter();
            DataTableMapping tableMapping = new DataTableMapping();
            // "Table" is the name the adapter gives the first result set, and each column maps to
            // the DataTable column of the same name.
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "SubBlock";
            foreach (SubBlockColumn column in Columns)
            {
                tableMapping.ColumnMappings.Add(column.Name, column.Name);
            }
            _adapter.TableMappings.Add(tableMapping);

            // Delete binds only original values, Insert only current ones, and Update current then
            // original ones. The direct-call methods fill the parameters in this same order.
            _adapter.DeleteCommand = CreateCommand(DeleteCommandText);
            AddOriginalParameters(_adapter.DeleteCommand);

            _adapter.InsertCommand = CreateCommand(InsertCommandText);
            AddCurrentParameters(_adapter.InsertCommand);

            _adapter.UpdateCommand = CreateCommand(UpdateCommandText);
            AddCurrentParameters(_adapter.UpdateCommand);
            AddOriginalParameters(_adapter.UpdateCommand);
        }

        private void InitConnection()
        {
            _connection = new SqlConnection();
            // The connection string comes from application settings, and the connection is not
            // opened here.
            _connection.ConnectionString = TVAMS.Properties.Settings.Default.tvamsConnectionString;
        }

        private void InitCommandCollection()
        {
            // Fill and GetData both rely on this select being at index 0.
            _commandCollection = new SqlCommand[1];
            _commandCollection[0] = CreateCommand(SelectCommandText);
        }

        [HelpKeyword("vs.data.TableAdapter")]
        [DataObjectMethod(DataObjectMethodType.Fill, true)]
        public virtual int Fill(tvamsDataSet.SubBlockDataTable dataTable)
        {
            // The select is assigned on each call, so the adapter always reads through the current
            // shared command.
            Adapter.SelectCommand = CommandCollection[0];
            if (ClearBeforeFill)
            {
                dataTable.Clear();
            }
            // Returns the number of rows the adapter added or refreshed.
            return Adapter.Fill(dataTable);
        }

        [HelpKeyword("vs.data.TableAdapter")]
        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public virtual tvamsDataSet.SubBlockDataTable GetData()
        {
            Adapter.SelectCommand = CommandCollection[0];
            // The table is new, so ClearBeforeFill has no effect here.
            tvamsDataSet.SubBlockDataTable dataTable = new tvamsDataSet.SubBlockDataTable();
            Adapter.Fill(dataTable);
            return dataTable;
        }

        [HelpKeyword("vs.data.TableAdapter")]
        public virtual int Update(tvamsDataSet.SubBlockDataTable dataTable)
        {
            // The adapter runs the insert, update or delete command for each added, modified or
            // deleted row. An update or delete that affects zero rows raises a
            // DBConcurrencyException.
            return Adapter.Update(dataTable);
        }

        [HelpKeyword("vs.data.TableAdapter")]
        public virtual int Update(tvamsDataSet dataSet)
        {
            // The name selects both the DataTable and the "SubBlock" mapping added in InitAdapter.
            return Adapter.Update(dataSet, "SubBlock");
        }

        [HelpKeyword("vs.data.TableAdapter")]
        public virtual int Update(DataRow dataRow)
        {
            // Wraps the single row so the array overload's per-row logic applies.
            return Adapter.Update(new DataRow[] { dataRow });
        }

        [HelpKeyword("vs.data.TableAdapter")]
        public virtual int Update(DataRow[] dataRows)
        {
            return Adapter.Update(dataRows);
        }

        /// <summary>
        /// Writes the values into consecutive parameters, using DBNull for missing values.
        /// </summary>
        private static int SetCurrentValues(SqlParameterCollection parameters, int index, object[] values)
        {
            for (int i = 0; i < Columns.Length; i++)
            {
                // A Nullable with no value boxes to null, so, for example, StartDate = null
                // becomes DBNull. The return value is the next free index, which is 14 when
                // starting at 0.
                parameters[index++].Value = values[i] ?? DBNull.Value;
            }
            return index;
        }

        /// <summary>
        /// Writes the original values, setting the IsNull flag before each nullable column.
        /// </summary>
        private static int SetOriginalValues(SqlParameterCollection parameters, int index, object[] values)
        {
            for (int i = 0; i < Columns.Length; i++)
            {
                if (Columns[i].AllowsNull)
                {
                    // The flag comes first and the value second, matching AddOriginalParameters.
                    // For example, Original_PrintedName null writes 1 then DBNull, while "abc"
                    // writes 0 then "abc".
                    parameters[index++].Value = values[i] == null ? 1 : 0;
                    parameters[index++].Value = values[i] ?? DBNull.Value;
                }
                else
                {
                    // Non-nullable columns are written unchanged. The value-type arguments cannot
                    // be null, and the Name arguments are checked by the callers.
                    parameters[index++].Value = values[i];
                }
            }
            return index;
        }

        /// <summary>
        /// Runs the command, opening the connection if needed and closing it again if it was closed before.
        /// </summary>
        private static int ExecuteCommand(SqlCommand command)
        {
            // The state is read before opening, so the finally block knows whether this call
            // opened the connection.
            ConnectionState previousState = command.Connection.State;
            if ((command.Connection.State & ConnectionState.Open) != ConnectionState.Open)
            {
                command.Connection.Open();
            }
            try
            {
                return command.ExecuteNonQuery();
            }
            finally
            {
                // The connection is closed only if it was closed before. A connection the caller
                // opened, for instance to run a transaction, stays open.
                if (previousState == ConnectionState.Closed)
                {
                    command.Connection.Close();
                }
            }
        }

        [HelpKeyword("vs.data.TableAdapter")]
        [DataObjectMethod(DataObjectMethodType.Delete, true)]
        public virtual int Delete(Guid Original_ID, string Original_PrintedName, string Original_Name, Guid Original_BlockID, short Original_Order, int Original_MaxDuration, DateTime? Original_StartDate, DateTime? Original_EndDate, int Original_Status, DateTime? Original_StartTime, DateTime? Original_EndTime, Guid? Original_PriceID, Guid? Original_PriorityPolicyID, string Original_Description)
        {
            // Name is a non-nullable column, so a null is rejected before any parameter is
            // written.
            if (Original_Name == null)
            {
                throw new ArgumentNullException("Original_Name");
            }
            SetOriginalValues(Adapter.DeleteCommand.Parameters, 0, new object[]
            {
                Original_ID, Original_PrintedName, Original_Name, Original_BlockID, Original_Order, Original_MaxDuration,
                Original_StartDate, Original_EndDate, Original_Status, Original_StartTime, Original_EndTime,
                Original_PriceID, Original_PriorityPolicyID, Original_Description
            });
            // Returns the number of rows deleted. A result of 0 means no row matched every
            // original value, either because the row is gone or because it has changed.
            return ExecuteCommand(Adapter.DeleteCommand);
        }

        [HelpKeyword("vs.data.TableAdapter")]
        [DataObjectMethod(DataObjectMethodType.Insert, true)]
        public virtual int Insert(Guid ID, string PrintedName, string Name, Guid BlockID, short Order, int MaxDuration, DateTime? StartDate, DateTime? EndDate, int Status, DateTime? StartTime, DateTime? EndTime, Guid? PriceID, Guid? PriorityPolicyID, string Description)
        {
            if (Name == null)
            {
                throw new ArgumentNullException("Name");
            }
            // The values must follow the order of Columns, because SetCurrentValues writes them by
            // position.
            SetCurrentValues(Adapter.InsertCommand.Parameters, 0, new object[]
            {
                ID, PrintedName, Name, BlockID, Order, MaxDuration,
                StartDate, EndDate, Status, StartTime, EndTime,
                PriceID, PriorityPolicyID, Description
            });
            // ExecuteNonQuery discards the result of the trailing SELECT. The return value counts
            // the rows the statement affected.
            return ExecuteCommand(Adapter.InsertCommand);
        }

        [HelpKeyword("vs.data.TableAdapter")]
        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public virtual int Update(Guid ID, string PrintedName, string Name, Guid BlockID, short Order, int MaxDuration, DateTime? StartDate, DateTime? EndDate, int Status, DateTime? StartTime, DateTime? EndTime, Guid? PriceID, Guid? PriorityPolicyID, string Description, Guid Original_ID, string Original_PrintedName, string Original_Name, Guid Original_BlockID, short Original_Order, int Original_MaxDuration, DateTime? Original_StartDate, DateTime? Original_EndDate, int Original_Status, DateTime? Original_StartTime, DateTime? Original_EndTime, Guid? Original_PriceID, Guid? Original_PriorityPolicyID, string Original_Description)
        {
            if (Name == null)
            {
                throw new ArgumentNullException("Name");
            }
            if (Original_Name == null)
            {
                throw new ArgumentNullException("Original_Name");
            }
            // The current and original values share one parameter collection, first the current
            // ones and then the original ones.
            SqlParameterCollection parameters = Adapter.UpdateCommand.Parameters;
            // After the 14 current values the index is 14. The original values then fill
            // parameters 14 through 35, for 36 in all.
            int index = SetCurrentValues(parameters, 0, new object[]
            {
                ID, PrintedName, Name, BlockID, Order, MaxDuration,
                StartDate, EndDate, Status, StartTime, EndTime,
                PriceID, PriorityPolicyID, Description
            });
            SetOriginalValues(parameters, index, new object[]
            {
                Original_ID, Original_PrintedName, Original_Name, Original_BlockID, Original_Order, Original_MaxDuration,
                Original_StartDate, Original_EndDate, Original_Status, Original_StartTime, Original_EndTime,
                Original_PriceID, Original_PriorityPolicyID, Original_Description
            });
            return ExecuteCommand(Adapter.UpdateCommand);
        }

        [HelpKeyword("vs.data.TableAdapter")]
        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public virtual int Update(string PrintedName, string Name, Guid BlockID, short Order, int MaxDuration, DateTime? StartDate, DateTime? EndDate, int Status, DateTime? StartTime, DateTime? EndTime, Guid? PriceID, Guid? PriorityPolicyID, string Description, Guid Original_ID, string Original_PrintedName, string Original_Name, Guid Original_BlockID, short Original_Order, int Original_MaxDuration, DateTime? Original_StartDate, DateTime? Original_EndDate, int Original_Status, DateTime? Original_StartTime, DateTime? Original_EndTime, Guid? Original_PriceID, Guid? Original_PriorityPolicyID, string Original_Description)
        {
            // Passing Original_ID as the new ID keeps the key unchanged. The other columns still
            // go through the full concurrency check.
            return Update(Original_ID, PrintedName, Name, BlockID, Order, MaxDuration, StartDate, EndDate, Status, StartTime, EndTime, PriceID, PriorityPolicyID, Description, Original_ID, Original_PrintedName, Original_Name, Original_BlockID, Original_Order, Original_MaxDuration, Original_StartDate, Original_EndDate, Original_Status, Original_StartTime, Original_EndTime, Original_PriceID, Original_PriorityPolicyID, Original_Description);
        }
    }
}
