/*
 * Reads and writes the Stores table and its StoreUsers links through the inherited Execute_SQL and
 * ExecteRader helpers, always with parameterized SQL. New store rows take the current branch from
 * Control_System.StaticData.Branch_Id. Search results for ordinary users are narrowed to the
 * stores linked to the UserID in the application settings. MaxID_Stores yields the next store
 * number that the caller can then pass to Insert_Stores.
 */
using System.Data;
using System.Data.SqlClient;
using System.Linq;

class Store_cls : DataAccessLayer
{
    /// <summary>
    /// Execute_SQL returns a string, so the count is compared with "0". When a branch is set and
    /// has no stores yet, MAX is NULL and the fallback builds the first id from the branch id plus
    /// '001', so branch 7 gives 7001. Otherwise the next id is MAX(StoreID)+1 within that branch,
    /// or across all stores when Branch_Id is null. On a completely empty table this falls back to
    /// 1.
    /// </summary>
    public string MaxID_Stores()
    {
        if (Control_System.StaticData.Branch_Id != null && Execute_SQL("Select count(*) from Stores where Branch_Id=@branchid", CommandType.Text,
                       new SqlParameter("@branchid", SqlDbType.Int) { Value = Control_System.StaticData.Branch_Id }) == "0")
                 return Execute_SQL("select ISNULL (MAX(StoreID)+1,convert(nvarchar(50),@branchid)+'001') from Stores where (Branch_Id=@branchid  or @branchid is null)",
                       CommandType.Text,
                       new SqlParameter("@branchid", SqlDbType.NVarChar) { Value = (Control_System.StaticData.Branch_Id) });
        else
        return Execute_SQL("select ISNULL (MAX(StoreID)+1,1) from Stores where (Branch_Id=@branchid  or @branchid is null)",
                    CommandType.Text,
                    new SqlParameter("@branchid", SqlDbType.NVarChar) { Value = (Control_System.StaticData.Branch_Id) });
    }
    /// <summary>
    /// The row is stamped with the current Branch_Id, not a value from the caller.
    /// </summary>
    public void Insert_Stores(int StoreID, string StoreName, string phone,string phone2, string Place, string Note)
    {
        Execute_SQL(@"insert into Stores(StoreID ,StoreName  ,phone ,phone2 ,Place ,Note,Branch_Id )Values 
  (@StoreID ,@StoreName ,@phone ,@phone2 ,@Place ,@Note,@branchid )
                " , CommandType.Text,
                new SqlParameter("@StoreID", SqlDbType.Int) { Value = StoreID },
                new SqlParameter("@StoreName", SqlDbType.NVarChar) { Value = StoreName },
                new SqlParameter("@phone", SqlDbType.NVarChar) { Value = phone },
                new SqlParameter("@phone2", SqlDbType.NVarChar) { Value = phone2 },
                new SqlParameter("@Place", SqlDbType.NVarChar) { Value = Place },
                new SqlParameter("@Note", SqlDbType.NVarChar) { Value = Note },
                        new SqlParameter("@branchid", SqlDbType.Int) { Value = Control_System.StaticData.Branch_Id });
    }
    public void Update_Stores(int StoreID, string StoreName, string phone,string phone2, string Place, string Note)
    {
        // Rows are matched on StoreID, so the id written back is the same one and Branch_Id is
        // left as it was.
        Execute_SQL(@"Update Stores Set StoreID=@StoreID ,StoreName=@StoreName,phone=@phone ,phone2=@phone2 ,Place=@Place ,Note=@Note  where StoreID=@StoreID", CommandType.Text,
                new SqlParameter("@StoreID", SqlDbType.Int) { Value = StoreID },
                new SqlParameter("@StoreName", SqlDbType.NVarChar) { Value = StoreName },
                 new SqlParameter("@phone", SqlDbType.NVarChar) { Value = phone },
                 new SqlParameter("@phone2", SqlDbType.NVarChar) { Value = phone2 },
                new SqlParameter("@Place", SqlDbType.NVarChar) { Value = Place },
                new SqlParameter("@Note", SqlDbType.NVarChar) { Value = Note });
    }
    public void Delete_Stores(int StoreID)
    {
        // Only the Stores row is deleted here; its StoreUsers links are removed separately through
        // Delete_StoreUsers.
        Execute_SQL(@"Delete  From Stores where StoreID=@StoreID", CommandType.Text,
                new SqlParameter("@StoreID", SqlDbType.Int) { Value = StoreID });
    }
    public DataTable Details_Stores(int StoreID)
    {
        return ExecteRader(@"Details_Stores", CommandType.StoredProcedure,
                new SqlParameter("@StoreID", SqlDbType.Int) { Value = StoreID });
    }
    public DataTable NameSearch_Stores(string StoreName)
    {
        // Uses an exact equality match, so the row count tells whether a store with that name
        // already exists.
        return ExecteRader(@"Select StoreName  From Stores where StoreName=@StoreName", CommandType.Text,
                new SqlParameter("@StoreName", SqlDbType.NVarChar) { Value = StoreName });
    }

    public DataTable Search_Stores(string Search)
    {

        // The id, name and phone are concatenated and searched as one string. Under SQL Server's
        // default null handling, a NULL phone makes the whole expression NULL, so that row never
        // matches.
        string s = @"Select *  from Stores where convert(nvarchar, StoreID) + StoreName + phone like '%' + @Search + '%'";
        // Users who are neither of the TypeUser kind nor super users only see stores linked to
        // them in StoreUsers. For them the search covers the name only.
        if (TypeUser == false && Control_System.StaticData.IsSuperUser == false) {
            s = @"SELECT        dbo.Stores.*, dbo.StoreUsers.UserID FROM dbo.StoreUsers INNER JOIN
                         dbo.Stores ON dbo.StoreUsers.StoreID = dbo.Stores.StoreID where dbo.StoreUsers.UserID=@UserID and   StoreName  like '%' + @Search + '%'"; 
        
        }
        // @UserID is sent for both queries, even though the default query never references it.
        return ExecteRader(s, CommandType.Text,
                new SqlParameter("@Search", SqlDbType.NVarChar) { Value = Search },
                new SqlParameter("@UserID", SqlDbType.NVarChar) { Value = Control_System.Properties.Settings.Default.UserID.ToString() });
    }
    public DataTable Search_StoreUsers(int UserID)
    {
        // Lists every store linked to the given user, one row per link.
        return ExecteRader(@" SELECT dbo.Stores.*, dbo.StoreUsers.UserID
    FROM            dbo.Stores INNER JOIN
                             dbo.StoreUsers ON dbo.Stores.StoreID = dbo.StoreUsers.StoreID where dbo.StoreUsers.UserID = @UserID", CommandType.Text,
                   new SqlParameter("@UserID", SqlDbType.Int) { Value = UserID });
    }

    public DataTable Details_Store_Prodecut(string StoreID)
    {
        // Returns one row per Store_Prodecut entry for the store, so an empty table means no
        // product rows reference it. The string argument is bound to an Int parameter.
        return ExecteRader(@"Select StoreID  from Store_Prodecut Where StoreID=@StoreID", CommandType.Text,
                new SqlParameter("@StoreID", SqlDbType.Int) { Value = StoreID });
    }

    public void Insert_StoreUsers(int StoreID, int UserID)
    {
        Execute_SQL(@"insert into StoreUsers(StoreID ,UserID )Values 
  (@StoreID ,@UserID )
                ", CommandType.Text,
                 new SqlParameter("@StoreID", SqlDbType.Int) { Value = StoreID },
                 new SqlParameter("@UserID", SqlDbType.Int) { Value = UserID });
    }
    public void Delete_StoreUsers(int StoreID)
    {
        // Removes every user link for the store in one statement.
        Execute_SQL(@"Delete  From StoreUsers where StoreID=@StoreID", CommandType.Text,
                new SqlParameter("@StoreID", SqlDbType.Int) { Value = StoreID });
    }
    public DataTable Details_StoreUsers(int StoreID)
    {
        // Joins on Users.ID, so links whose user has no matching Users row are left out of the
        // result.
        return ExecteRader(@"SELECT        dbo.StoreUsers.StoreID, dbo.StoreUsers.UserID, dbo.Users.EmpName
FROM            dbo.Users INNER JOIN
                         dbo.StoreUsers ON dbo.Users.ID = dbo.StoreUsers.UserID Where StoreID=@StoreID", CommandType.Text,
                   new SqlParameter("@StoreID", SqlDbType.Int) { Value = StoreID });
    }
}
