// Stands in for TableDependency.SqlClient.Base.Enums of the SqlTableDependency package (only the members the program uses).
namespace TableDependency.SqlClient.Base.Enums
{
    /// <summary>What happened to the row (the log table keeps the same numbers).</summary>
    public enum ChangeType
    {
        Insert = 1,
        Update = 2,
        Delete = 3
    }

    /// <summary>Which statements the trigger watches.</summary>
    public enum DmlTriggerType
    {
        All
    }
}
