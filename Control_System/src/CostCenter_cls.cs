/*
 * Data access for cost centers and the groups that link a cost center to a parent with a rate.
 * Callers get the next CostCenterId from MaxID_CostCenters and pass it to Insert_CostCenters.
 * Group rows get their Id inside Insert_CostCenterGroup, from the private MaxID_CostCenterGroup.
 * The remaining methods read, search or delete by id or name, and two report methods call stored
 * procedures with a date range, cost center, optional user and the current StaticData.Branch_Id.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Control_System;

class CostCenter_cls : DataAccessLayer
{
    /// <summary>
    /// Computes the next id as the highest CostCenterId plus one and returns it as a string. For
    /// example, if the largest id is 7 it returns 8. On an empty table MAX gives NULL, so ISNULL
    /// falls back to 1.
    /// </summary>
    public string MaxID_CostCenters()
    {
        return Execute_SQL("select ISNULL (MAX(CostCenterId)+1,1) from CostCenters", CommandType.Text);
    }
    /// <summary>
    /// The caller supplies CostCenterId; nothing here generates it.
    /// </summary>
    public void Insert_CostCenters(string CostCenterId, string CostCenterName, string Note, string MainId, string CostType, bool IsActive)
    {
        Execute_SQL("insert into CostCenters(CostCenterId ,CostCenterName ,Note ,MainId ,CostType ,IsActive )Values (@CostCenterId ,@CostCenterName ,@Note ,@MainId ,@CostType ,@IsActive )", CommandType.Text
                                                , Parameter("@CostCenterId", SqlDbType.NVarChar, CostCenterId)
                                                , Parameter("@CostCenterName", SqlDbType.NVarChar, CostCenterName)
                                                , Parameter("@Note", SqlDbType.NVarChar, Note)
                                                , Parameter("@MainId", SqlDbType.NVarChar, MainId)
                                                , Parameter("@CostType", SqlDbType.NVarChar, CostType)
                                                , Parameter("@IsActive", SqlDbType.Bit, IsActive)
         );
    }

    /// <summary>
    /// CostCenterId is used only in the WHERE clause, so this method cannot change a center's id.
    /// </summary>
    public void Update_CostCenters(string CostCenterId, string CostCenterName, string Note, string MainId, string CostType, bool IsActive)
    {
        Execute_SQL("Update CostCenters Set CostCenterName=@CostCenterName ,Note=@Note ,MainId=@MainId ,CostType=@CostType ,IsActive=@IsActive  where CostCenterId=@CostCenterId", CommandType.Text
                                                    , Parameter("@CostCenterId", SqlDbType.NVarChar, CostCenterId)
                                                    , Parameter("@CostCenterName", SqlDbType.NVarChar, CostCenterName)
                                                    , Parameter("@Note", SqlDbType.NVarChar, Note)
                                                    , Parameter("@MainId", SqlDbType.NVarChar, MainId)
                                                    , Parameter("@CostType", SqlDbType.NVarChar, CostType)
                                                    , Parameter("@IsActive", SqlDbType.Bit, IsActive)
         );
    }
    /// <summary>
    /// Deletes only the CostCenters row. CostCenterGroup rows that refer to the same id stay until
    /// Delete_CostCenterGroup is called.
    /// </summary>
    public void Delete_CostCenters(string CostCenterId)
    {
        Execute_SQL("Delete  From CostCenters where CostCenterId=@CostCenterId", CommandType.Text
                                                         , Parameter("@CostCenterId", SqlDbType.Int, CostCenterId)
                        );
    }

    /// <summary>
    /// The lookup is done by the Details_CostCenters stored procedure rather than inline SQL.
    /// </summary>
    public DataTable Details_CostCenters(string CostCenterId)
    {
        return ExecteRader("Details_CostCenters", CommandType.StoredProcedure, Parameter("@CostCenterId", SqlDbType.NVarChar, CostCenterId)
                );
    }

    /// <summary>
    /// Uses exact equality, not LIKE, and returns only the name column. An empty table means no
    /// center has that exact name.
    /// </summary>
    public DataTable NameSearch_CostCenters(string CostCenterName)
    {
        return ExecteRader("Select CostCenterName from CostCenters Where CostCenterName=@CostCenterName", CommandType.Text
                               , Parameter("@CostCenterName", SqlDbType.NVarChar, CostCenterName)
                      );
    }

    /// <summary>
    /// Matches the search text anywhere in the id text joined directly to the name. For id 3 named
    /// "Sales" the searched text is "3Sales", so "3Sa", "3" or "les" all match. An empty search
    /// string matches every row.
    /// </summary>
    public DataTable Search_CostCenters(string Search)
    {
        return ExecteRader("Select *  from CostCenters Where convert(nvarchar,CostCenterId)+CostCenterName like '%'+@Search+ '%' ", CommandType.Text
                                , Parameter("@Search", SqlDbType.NVarChar, Search)
                        );
    }
    // تقارير شجر مراكز التكلفة
    private string MaxID_CostCenterGroup()
    {
        // Same next-id rule as MaxID_CostCenters, applied to the group table's Id column, where an
        // empty table also yields 1.
        return Execute_SQL("select ISNULL (MAX(Id)+1,1) from CostCenterGroup", CommandType.Text);
    }

    /// <summary>
    /// Computes the new row's Id inside this call, just before the insert. Callers pass only the
    /// parent, the child cost center and the rate. Rate is stored as text rather than as a number.
    /// </summary>
    public void Insert_CostCenterGroup(string ParintId, string CostCenterId, string Rate)
    {
        Execute_SQL("insert into CostCenterGroup(Id ,ParintId,CostCenterId ,Rate )Values (@Id ,@ParintId,@CostCenterId ,@Rate )", CommandType.Text
                                                , Parameter("@Id", SqlDbType.Int, MaxID_CostCenterGroup())
                                                , Parameter("@CostCenterId", SqlDbType.Int, CostCenterId)
                                                , Parameter("@ParintId", SqlDbType.Int, ParintId)
                                                , Parameter("@Rate", SqlDbType.NVarChar, Rate)
         );
    }

    /// <summary>
    /// Removes the group rows where this id is the child CostCenterId. Rows where it appears as
    /// ParintId are left in place.
    /// </summary>
    public void Delete_CostCenterGroup(string CostCenterId)
    {
        Execute_SQL("Delete  From CostCenterGroup where CostCenterId=@CostCenterId", CommandType.Text
                                                         , Parameter("@CostCenterId", SqlDbType.Int, CostCenterId)
                        );
    }

    public DataTable Details_CostCenterGroup(string ParintId)
    {
        // Because of the INNER JOIN, any group row whose CostCenterId has no match in CostCenters
        // is left out of the result. The join adds CostCenterName to each returned row.
        return ExecteRader("SELECT  dbo.CostCenterGroup.*, dbo.CostCenters.CostCenterName\nFROM            dbo.CostCenterGroup INNER JOIN\n                         dbo.CostCenters ON dbo.CostCenterGroup.CostCenterId = dbo.CostCenters.CostCenterId Where ParintId=@ParintId", CommandType.Text
                                , Parameter("@ParintId", SqlDbType.Int, ParintId)
                );
    }
    /// <summary>
    /// The range is sent as two Date parameters, and UserId may be null. The branch comes from
    /// StaticData.Branch_Id, not from the caller.
    /// </summary>
    public DataTable Rpt_CostCenterDetails(DateTime VoucherDate, DateTime VoucherDate2, string CostCenterId, int? UserId)
    {
        return ExecteRader("RPTCostCenter", CommandType.StoredProcedure, Parameter("@VoucherDate", SqlDbType.Date, VoucherDate)
                                                           , Parameter("@VoucherDate2", SqlDbType.Date, VoucherDate2)
                                                           , Parameter("@CostCenterId", SqlDbType.NVarChar, CostCenterId)
                                                           , Parameter("@UserId", SqlDbType.Int, UserId)
                                                            , Parameter("@branchid", SqlDbType.Int, StaticData.Branch_Id));
    }

    public DataTable Rpt_CostCenterDetailsProduct(DateTime MyDate, DateTime MyDate2, string CostCenterId, int? UserId)
    {
        // Calls a second stored procedure with the same set of parameters, though the date
        // parameters have different names.
        return ExecteRader("RPTCostCenter2", CommandType.StoredProcedure, Parameter("@MyDate", SqlDbType.Date, MyDate)
                                                           , Parameter("@MyDate2", SqlDbType.Date, MyDate2)
                                                           , Parameter("@CostCenterId", SqlDbType.NVarChar, CostCenterId)
                                                           , Parameter("@UserId", SqlDbType.Int, UserId)
                                                             , Parameter("@branchid", SqlDbType.Int, StaticData.Branch_Id));
    }
}
