/*
 * Stores one set of sales-versus-target figures per employee and date in NetSalesEmployeeTarget.
 * It reads them back for one day, for a date range, or for one employee on one day. Inserts
 * compute their own Id as the current highest Id plus one, while updates take an existing int Id.
 * The two date queries join to Employees to add each employee's name.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

internal class NetSalesEmployeeTarget_cls:DataAccessLayer
{
     /// <summary>
     /// An empty table gives 1 through ISNULL; otherwise the result is the highest Id plus one, so
     /// 41 becomes 42.
     /// </summary>
     private string MaxID_NetSalesEmployeeTarget()
     {
		return Execute_SQL("select ISNULL (MAX(Id)+1,1) from NetSalesEmployeeTarget", CommandType.Text);
	}

	/// <summary>
	/// Every figure is stored exactly as passed and none is derived here, so NetSales,
	/// NetAfterTarget and TotalAmountDue must already be computed by the caller. The AmountDueDisc
	/// argument fills the column named AmountDueDiscound.
	/// </summary>
	public void Insert_NetSalesEmployeeTarget(DateTime MyDate, int EmployeeId, double Sales, double RSales, double NetSales, double Target, double NetAfterTarget, double AmountDue,double AmountDueAdd,double AmountDueDisc,double TotalAmountDue, int UserAdd)
    {
        Execute_SQL(@"insert into NetSalesEmployeeTarget(Id,MyDate ,EmployeeId ,Sales ,RSales ,NetSales ,Target ,NetAfterTarget ,AmountDue,AmountDueAdd,AmountDueDiscound,TotalAmountDue,UserAdd )Values (@Id,@MyDate ,@EmployeeId ,@Sales ,@RSales ,@NetSales ,@Target ,@NetAfterTarget ,@AmountDue,@AmountDueAdd,@AmountDueDiscound,@TotalAmountDue,@UserAdd )", CommandType.Text,
        Parameter("@Id",SqlDbType.Int, MaxID_NetSalesEmployeeTarget()), Parameter("@MyDate", SqlDbType.Date, MyDate), Parameter("@EmployeeId", SqlDbType.Int, EmployeeId), Parameter("@Sales", SqlDbType.Float, Sales), Parameter("@RSales", SqlDbType.Float, RSales), Parameter("@NetSales", SqlDbType.Float, NetSales), Parameter("@Target", SqlDbType.Float, Target), Parameter("@NetAfterTarget", SqlDbType.Float, NetAfterTarget), Parameter("@AmountDue", SqlDbType.Float, AmountDue),
        Parameter("@AmountDueAdd", SqlDbType.Float, AmountDueAdd),
        Parameter("@AmountDueDiscound", SqlDbType.Float, AmountDueDisc),
        Parameter("@TotalAmountDue", SqlDbType.Float, TotalAmountDue)
        , Parameter("@UserAdd", SqlDbType.Int, UserAdd));
    }

	/// <summary>
	/// Rewrites every column except Id on the row with that Id. An Id that matches no row changes
	/// nothing.
	/// </summary>
	public void Update_NetSalesEmployeeTarget(int Id,DateTime MyDate, int EmployeeId, double Sales, double RSales, double NetSales, double Target, double NetAfterTarget, double AmountDue, double AmountDueAdd, double AmountDueDisc, double TotalAmountDue, int UserAdd)
	{
     Execute_SQL("update  NetSalesEmployeeTarget set MyDate=@MyDate,EmployeeId=@EmployeeId,Sales=@Sales,RSales=@RSales,NetSales=@NetSales,Target=@Target,NetAfterTarget=@NetAfterTarget,AmountDue=@AmountDue,AmountDueAdd=@AmountDueAdd,AmountDueDiscound=@AmountDueDiscound,TotalAmountDue=@TotalAmountDue,UserAdd=@UserAdd where Id=@Id  ", CommandType.Text,
                Parameter("@Id", SqlDbType.Int, Id), Parameter("@MyDate", SqlDbType.Date, MyDate), Parameter("@EmployeeId", SqlDbType.Int, EmployeeId), Parameter("@Sales", SqlDbType.Float, Sales), Parameter("@RSales", SqlDbType.Float, RSales), Parameter("@NetSales", SqlDbType.Float, NetSales), Parameter("@Target", SqlDbType.Float, Target), Parameter("@NetAfterTarget", SqlDbType.Float, NetAfterTarget), Parameter("@AmountDue", SqlDbType.Float, AmountDue),
                Parameter("@AmountDueAdd", SqlDbType.Float, AmountDueAdd),
                Parameter("@AmountDueDiscound", SqlDbType.Float, AmountDueDisc),
                Parameter("@TotalAmountDue", SqlDbType.Float, TotalAmountDue)
                , Parameter("@UserAdd", SqlDbType.Int, UserAdd)
                );
    }
	
	/// <summary>
	/// A null FromDate selects rows dated exactly MyDate. Otherwise BETWEEN includes both ends, so
	/// a range from the 1st to the 3rd returns rows from all three days. Rows whose EmployeeId has
	/// no Employees row are left out by the inner join in both branches.
	/// </summary>
	public DataTable GetWithDate(DateTime? FromDate, DateTime MyDate)
	{
		if (FromDate ==null)
		{
		return ExecteRader(@"SELECT dbo.Employees.EmployeeName, dbo.NetSalesEmployeeTarget.* FROM dbo.Employees INNER JOIN
                         dbo.NetSalesEmployeeTarget ON dbo.Employees.EmployeeID = dbo.NetSalesEmployeeTarget.EmployeeId where dbo.NetSalesEmployeeTarget.MyDate=@MyDate", CommandType.Text, Parameter("@MyDate", SqlDbType.Date, MyDate));
		}
		else
		{ 
		return ExecteRader(@"SELECT dbo.Employees.EmployeeName, dbo.NetSalesEmployeeTarget.* FROM dbo.Employees INNER JOIN
                         dbo.NetSalesEmployeeTarget ON dbo.Employees.EmployeeID = dbo.NetSalesEmployeeTarget.EmployeeId where dbo.NetSalesEmployeeTarget.MyDate between @FromDate and @MyDate", CommandType.Text, Parameter("@MyDate", SqlDbType.Date, MyDate), Parameter("@FromDate", SqlDbType.Date, FromDate));
		}
	}

	/// <summary>
	/// Returns whole rows, not just the Id, for one employee on one date, so a caller can test
	/// whether a record already exists. EmployeeId is passed as text and bound as NVarChar, unlike
	/// the Int binding used by the insert and update.
	/// </summary>
	public DataTable GetId(DateTime MyDate, string EmployeeId)
	{
		return ExecteRader("select * from dbo.NetSalesEmployeeTarget where MyDate=@MyDate and EmployeeId=@EmployeeId", CommandType.Text, Parameter("@MyDate", SqlDbType.Date, MyDate), Parameter("@EmployeeId", SqlDbType.NVarChar, EmployeeId));
	}


}
