using System.Data;

/// <summary>
/// Data access for the fault kinds of devices brought for repair (DamagedType).
/// </summary>
class DamagedType_cls : DataAccessLayer
{
    /// <summary>
    /// Matches the text against the number joined to the name; an empty search lists all.
    /// </summary>
    public DataTable Search__DamagedType(string Search)
    {
        return ExecteRader("Select *  from DamagedType where convert(nvarchar,DamagedTypeID)+DamagedTypeName like '%'+@Search+ '%' ", CommandType.Text,
            Parameter("@Search", SqlDbType.NVarChar, Search));
    }
}
