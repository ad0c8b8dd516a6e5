// Stands in for TableDependency.SqlClient.Base.EventArgs of the SqlTableDependency package (only the members the program uses).
using System;
using TableDependency.SqlClient.Base.Enums;

namespace TableDependency.SqlClient.Base.EventArgs
{
    /// <summary>One changed row of the watched table, mapped onto T by column name.</summary>
    public class RecordChangedEventArgs<T> : System.EventArgs where T : class
    {
        public RecordChangedEventArgs(T entity, ChangeType changeType)
        {
            Entity = entity;
            ChangeType = changeType;
        }

        public T Entity { get; }
        public ChangeType ChangeType { get; }
    }

    /// <summary>A failure while watching the table (setting up or reading the log).</summary>
    public class ErrorEventArgs : System.EventArgs
    {
        public ErrorEventArgs(Exception error)
        {
            Error = error;
        }

        public Exception Error { get; }
    }
}
