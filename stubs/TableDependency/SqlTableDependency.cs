// Stands in for TableDependency.SqlClient.SqlTableDependency<T> of the SqlTableDependency package (only the members the program uses).
// Instead of Service Broker it puts a trigger tr_<DataBaseObjectsNamingConvention> on the watched table that copies every
// inserted, updated or deleted row into the log table <DataBaseObjectsNamingConvention>_Log, reads that log on a timer and
// raises OnChanged once per logged row, the row mapped onto T by column name. Plain T-SQL only.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using TableDependency.SqlClient.Base.Enums;
using TableDependency.SqlClient.Base.EventArgs;

namespace TableDependency.SqlClient
{
    public class SqlTableDependency<T> : IDisposable where T : class, new()
    {
        /// <summary>How often the log is read.</summary>
        const int PollMilliseconds = 1000;

        static readonly Dictionary<string, int> instances = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);

        readonly string connectionString;
        readonly object gate = new object();
        Dictionary<string, PropertyInfo> columns;
        Timer timer;
        int commandTimeout = 30;
        bool reading;

        public event EventHandler<RecordChangedEventArgs<T>> OnChanged;
        public event EventHandler<ErrorEventArgs> OnError;

        public string TableName { get; }

        /// <summary>
        /// Name of this watcher's objects: the trigger is tr_ + this, the log table this + _Log. It is the same for the same
        /// table on the same machine from one run to the next (the n-th watcher of a table in the process gets n), so Start
        /// replaces what an earlier run left instead of piling up triggers.
        /// </summary>
        public string DataBaseObjectsNamingConvention { get; }

        public SqlTableDependency(string connectionString, string tableName = null, object mapper = null, object updateOf = null,
            object filter = null, DmlTriggerType dmlTriggerType = DmlTriggerType.All, bool executeUserPermissionCheck = true,
            bool includeOldValues = false)
        {
            this.connectionString = connectionString;
            TableName = tableName ?? typeof(T).Name;
            int n;
            lock (instances)
            {
                instances.TryGetValue(TableName, out n);
                instances[TableName] = ++n;
            }
            var machine = new string(Environment.MachineName.Where(char.IsLetterOrDigit).ToArray());
            DataBaseObjectsNamingConvention = TableName + "_" + machine + "_" + n;
        }

        string Trigger { get { return "[dbo].[tr_" + DataBaseObjectsNamingConvention + "]"; } }
        string Log { get { return "[dbo].[" + DataBaseObjectsNamingConvention + "_Log]"; } }

        /// <summary>
        /// Creates the log table and the trigger, then reads the log every PollMilliseconds. timeOut is the time in seconds
        /// one read of the log may take; errors while reading go to OnError and the next read tries again. watchDogTimeOut
        /// is taken as the library takes it; the trigger and log stay until the caller drops the trigger or the next Start.
        /// </summary>
        public void Start(int timeOut = 120, int watchDogTimeOut = 180)
        {
            commandTimeout = timeOut;
            var props = typeof(T).GetProperties().Where(p => p.CanWrite).ToDictionary(p => p.Name, StringComparer.OrdinalIgnoreCase);
            var cols = new List<string>();
            var types = new List<string>();
            columns = new Dictionary<string, PropertyInfo>(StringComparer.OrdinalIgnoreCase);
            using (var conn = new SqlConnection(connectionString))
            {
                conn.Open();
                var dt = new DataTable();
                using (var cmd = new SqlCommand("SELECT COLUMN_NAME, DATA_TYPE, CHARACTER_MAXIMUM_LENGTH " +
                    "FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = @TableName ORDER BY ORDINAL_POSITION", conn))
                {
                    cmd.Parameters.Add(new SqlParameter("@TableName", SqlDbType.NVarChar, 128) { Value = TableName });
                    using (var rd = cmd.ExecuteReader())
                        dt.Load(rd);
                }
                if (dt.Rows.Count == 0)
                    throw new InvalidOperationException("Table " + TableName + " does not exist.");
                foreach (DataRow r in dt.Rows)
                {
                    var name = r[0].ToString();
                    var type = ColumnType(r);
                    PropertyInfo prop;
                    // Only the columns T has a property for are logged (text/ntext/image cannot be read in a trigger).
                    if (type == null || !props.TryGetValue(name, out prop))
                        continue;
                    cols.Add("[" + name + "]");
                    types.Add("[" + name + "] " + type + " NULL");
                    columns[name] = prop;
                }

                Run(conn, "DROP TRIGGER " + Trigger, true);
                Run(conn, "DROP TABLE " + Log, true);
                Run(conn, "CREATE TABLE " + Log + " ([LogId] bigint IDENTITY(1,1) NOT NULL PRIMARY KEY, [ChangeType] int NOT NULL" +
                    string.Concat(types.Select(t => ", " + t)) + ")", false);
                var list = string.Concat(cols.Select(c => ", " + c));
                Run(conn, "CREATE TRIGGER " + Trigger + " ON [dbo].[" + TableName + "] AFTER INSERT, UPDATE, DELETE AS\r\n" +
                    "BEGIN\r\n" +
                    "SET NOCOUNT ON\r\n" +
                    "INSERT INTO " + Log + " ([ChangeType]" + list + ") SELECT CASE WHEN EXISTS (SELECT * FROM deleted) THEN 2 ELSE 1 END" + list + " FROM inserted\r\n" +
                    "INSERT INTO " + Log + " ([ChangeType]" + list + ") SELECT 3" + list + " FROM deleted WHERE NOT EXISTS (SELECT * FROM inserted)\r\n" +
                    "END", false);
            }
            lock (gate)
                timer = new Timer(Read, null, PollMilliseconds, PollMilliseconds);
        }

        /// <summary>Stops reading the log. The trigger stays until the caller drops it (DROP TRIGGER [dbo].[tr_...]).</summary>
        public void Stop()
        {
            lock (gate)
            {
                if (timer != null)
                    timer.Dispose();
                timer = null;
            }
        }

        public void Dispose()
        {
            Stop();
        }

        static string ColumnType(DataRow r)
        {
            var type = r[1].ToString().ToLowerInvariant();
            switch (type)
            {
                case "text":
                case "ntext":
                case "image":
                case "timestamp":
                case "rowversion":
                    return null;
                case "char":
                case "varchar":
                case "nchar":
                case "nvarchar":
                case "binary":
                case "varbinary":
                    var len = r[2] == DBNull.Value ? -1 : Convert.ToInt32(r[2]);
                    return type + "(" + (len <= 0 ? "max" : len.ToString(CultureInfo.InvariantCulture)) + ")";
                case "decimal":
                case "numeric":
                    // Wide enough for every decimal(p,s) with s <= 10 the tables use.
                    return "decimal(38,10)";
                default:
                    return type;
            }
        }

        static void Run(SqlConnection conn, string sql, bool ignoreError)
        {
            try
            {
                using (var cmd = new SqlCommand(sql, conn))
                    cmd.ExecuteNonQuery();
            }
            catch (SqlException)
            {
                if (!ignoreError)
                    throw;
            }
        }

        void Read(object state)
        {
            lock (gate)
            {
                if (reading || timer == null)
                    return;
                reading = true;
            }
            try
            {
                var dt = new DataTable();
                using (var conn = new SqlConnection(connectionString))
                {
                    conn.Open();
                    // Every row in the log is unread: the rows read are deleted right after, and later rows get higher ids.
                    using (var cmd = new SqlCommand("SELECT * FROM " + Log + " ORDER BY [LogId]", conn))
                    {
                        cmd.CommandTimeout = commandTimeout;
                        using (var rd = cmd.ExecuteReader())
                            dt.Load(rd);
                    }
                    if (dt.Rows.Count == 0)
                        return;
                    using (var cmd = new SqlCommand("DELETE FROM " + Log + " WHERE [LogId] <= @LogId", conn))
                    {
                        cmd.CommandTimeout = commandTimeout;
                        cmd.Parameters.Add(new SqlParameter("@LogId", SqlDbType.BigInt) { Value = dt.Rows[dt.Rows.Count - 1]["LogId"] });
                        cmd.ExecuteNonQuery();
                    }
                }
                foreach (DataRow row in dt.Rows)
                {
                    var args = new RecordChangedEventArgs<T>(Map(row), (ChangeType)Convert.ToInt32(row["ChangeType"]));
                    try
                    {
                        OnChanged?.Invoke(this, args);
                    }
                    catch (Exception ex)
                    {
                        OnError?.Invoke(this, new ErrorEventArgs(ex));
                    }
                }
            }
            catch (Exception ex)
            {
                OnError?.Invoke(this, new ErrorEventArgs(ex));
            }
            finally
            {
                lock (gate)
                    reading = false;
            }
        }

        T Map(DataRow row)
        {
            var entity = new T();
            foreach (var c in columns)
            {
                var value = row[c.Key];
                if (value == DBNull.Value)
                    continue;
                var type = Nullable.GetUnderlyingType(c.Value.PropertyType) ?? c.Value.PropertyType;
                try
                {
                    c.Value.SetValue(entity, type.IsEnum ? Enum.ToObject(type, value) : Convert.ChangeType(value, type, CultureInfo.InvariantCulture));
                }
                catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException)
                {
                    // A value that does not fit the property leaves it at its default.
                }
            }
            return entity;
        }
    }
}
