/*
 * Reads and writes salary report batches in two tables: a header row in EmployeeSalaryReportMain
 * and one detail row per employee in EmployeeSalaryReport, linked by MainId. The caller supplies
 * the header Id, which MaxID_EmployeeSalaryReportMain can provide. That same value is then passed
 * as MainId to each detail insert, so the header Id has to be known before any details are
 * written. Detail Ids are computed inside the insert itself. Deleting a header leaves its details
 * in place, and Delete_EmployeeSalaryReportWithMainId removes them separately.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

internal class EmployeeSalaryReport_cls :DataAccessLayer
{

	/// <summary>
	/// The next header Id is the highest Id plus one. On an empty table MAX is NULL, so ISNULL
	/// yields 1, and if the highest Id is 7 the result is 8. The value is only read and is not
	/// written anywhere here.
	/// </summary>
	public string MaxID_EmployeeSalaryReportMain()
	{
		return Execute_SQL("select ISNULL (MAX(Id)+1,1) from EmployeeSalaryReportMain", CommandType.Text);
}

	/// <summary>
	/// Id arrives as a string but is bound with SqlDbType.Int, so it should hold integer text such
	/// as the value returned by MaxID_EmployeeSalaryReportMain.
	/// </summary>
	public void Insert_EmployeeSalaryReportMain(string Id,DateTime Date,DateTime DateTo,int CountEmployees,double NetSalary,string Note,int UserAdd)
	{
		Execute_SQL(@"insert into EmployeeSalaryReportMain(Id ,Date ,DateTo ,CountEmployees ,NetSalary ,Note ,UserAdd )Values (@Id ,@Date ,@DateTo ,@CountEmployees ,@NetSalary ,@Note ,@UserAdd )",CommandType.Text,
		Parameter("@Id",SqlDbType.Int,Id), Parameter("@Date",SqlDbType.Date,Date), Parameter("@DateTo",SqlDbType.Date,DateTo), Parameter("@CountEmployees",SqlDbType.Int,CountEmployees), Parameter("@NetSalary",SqlDbType.Float,NetSalary), Parameter("@Note",SqlDbType.NVarChar,Note), Parameter("@UserAdd",SqlDbType.Int,UserAdd));
	}

	/// <summary>
	/// Id is both the match key and a Set target with the same value, so the row keeps its Id while
	/// every other header column is overwritten.
	/// </summary>
	public void Update_EmployeeSalaryReportMain(string Id,DateTime Date,DateTime DateTo,int CountEmployees,double NetSalary,string Note,int UserAdd)
	{
		Execute_SQL(@"Update EmployeeSalaryReportMain Set Id=@Id ,Date=@Date ,DateTo=@DateTo ,CountEmployees=@CountEmployees ,NetSalary=@NetSalary ,Note=@Note ,UserAdd=@UserAdd  where Id=@Id",CommandType.Text,
		Parameter("@Id",SqlDbType.Int,Id), Parameter("@Date",SqlDbType.Date,Date), Parameter("@DateTo",SqlDbType.Date,DateTo), Parameter("@CountEmployees",SqlDbType.Int,CountEmployees), Parameter("@NetSalary",SqlDbType.Float,NetSalary), Parameter("@Note",SqlDbType.NVarChar,Note), Parameter("@UserAdd",SqlDbType.Int,UserAdd));
	}

	public DataTable Details_EmployeeSalaryReportMain(string Id)
	{
		return ExecteRader("Select *  from EmployeeSalaryReportMain Where Id=@Id", CommandType.Text,
		Parameter("@Id",SqlDbType.Int,Id));
	}

	/// <summary>
	/// Both date bounds are inclusive. The search text is matched anywhere inside the Id's text
	/// form, so "2" finds Ids 2, 12 and 20, and an empty search matches every header in the range.
	/// </summary>
	public DataTable SearchEmployeeSalaryReportMain( DateTime Date,DateTime Date2, string Search)
	{
		return ExecteRader("Select * from EmployeeSalaryReportMain Where Date>= @Date And Date<= @Date2 and convert(nvarchar,Id) like '%'+@Search+ '%'", CommandType.Text,Parameter("@Date", SqlDbType.Date, Date), Parameter("@Date2", SqlDbType.Date, Date2), Parameter("@Search", SqlDbType.NVarChar, Search));
	}

	/// <summary>
	/// Removes only the header row. Its detail rows stay until
	/// Delete_EmployeeSalaryReportWithMainId is called with the same Id.
	/// </summary>
	public void Delete_EmployeeSalaryReportMain(string Id)
	{
		Execute_SQL("Delete  From EmployeeSalaryReportMain where Id=@Id", CommandType.Text, Parameter("@Id", SqlDbType.Int, Id));
	}

	/// <summary>
	/// Applies the same next-Id rule as the header to detail rows. It is private because
	/// Insert_EmployeeSalaryReport calls it once for each row it writes.
	/// </summary>
	private string MaxID_EmployeeSalaryReport()
	{
		return Execute_SQL("select ISNULL (MAX(Id)+1,1) from EmployeeSalaryReport", CommandType.Text);
	}

	/// <summary>
	/// MainId ties the row to a header created with Insert_EmployeeSalaryReportMain. The row's own
	/// Id is queried fresh at insert time, so inserting several rows one after another gives
	/// consecutive Ids such as 8, 9 and 10.
	/// </summary>
	public void Insert_EmployeeSalaryReport(string MainId, DateTime DateFrom, DateTime DateTo, int EmployeeId, double Salary, double Additions, double Deduction, double Solaf, double SalesRatio, double OverTime, double NetSalary, double SolafBalance)
	{
		Execute_SQL(@"insert into EmployeeSalaryReport(Id ,MainId ,DateFrom ,DateTo ,EmployeeId ,Salary ,Additions ,Deduction ,Solaf ,SalesRatio ,OverTime ,NetSalary ,SolafBalance )Values (@Id ,@MainId ,@DateFrom ,@DateTo ,@EmployeeId ,@Salary ,@Additions ,@Deduction ,@Solaf ,@SalesRatio ,@OverTime ,@NetSalary ,@SolafBalance)", CommandType.Text,
		Parameter("@Id", SqlDbType.Int, MaxID_EmployeeSalaryReport()), Parameter("@MainId", SqlDbType.Int, MainId), Parameter("@DateFrom", SqlDbType.Date, DateFrom), Parameter("@DateTo", SqlDbType.Date, DateTo), Parameter("@EmployeeId", SqlDbType.Int, EmployeeId), Parameter("@Salary", SqlDbType.Float, Salary), Parameter("@Additions", SqlDbType.Float, Additions), Parameter("@Deduction", SqlDbType.Float, Deduction), Parameter("@Solaf", SqlDbType.Float, Solaf), Parameter("@SalesRatio", SqlDbType.Float, SalesRatio), Parameter("@OverTime", SqlDbType.Float, OverTime), Parameter("@NetSalary", SqlDbType.Float, NetSalary), Parameter("@SolafBalance", SqlDbType.Float, SolafBalance));
	}

	/// <summary>
	/// Clears every detail row under one header in a single statement.
	/// </summary>
	public void Delete_EmployeeSalaryReportWithMainId(string MainId)
	{
		Execute_SQL("Delete  From EmployeeSalaryReport where MainId=@MainId", CommandType.Text, 
		Parameter("@MainId",SqlDbType.Int,MainId));
	}

	public void Delete_EmployeeSalaryReportRow(string Id)
	{
		Execute_SQL("Delete  From EmployeeSalaryReport where Id=@Id", CommandType.Text, 
		Parameter("@Id",SqlDbType.Int,Id));
	}
	/// <summary>
	/// The inner join adds EmployeeName and drops any detail row whose EmployeeId has no matching
	/// Employees row.
	/// </summary>
	public DataTable Details_EmployeeSalaryReport(string MainId)
	{
		return ExecteRader(@"SELECT        dbo.EmployeeSalaryReport.*, dbo.Employees.EmployeeName
FROM            dbo.Employees INNER JOIN
                         dbo.EmployeeSalaryReport ON dbo.Employees.EmployeeID = dbo.EmployeeSalaryReport.EmployeeId Where MainId=@MainId", CommandType.Text,
		Parameter("@MainId",SqlDbType.Int,MainId));
	}

	/// <summary>
	/// Only the amount columns change. MainId, both dates and EmployeeId keep their stored values,
	/// and Id is reassigned to itself.
	/// </summary>
	public void Update_EmployeeSalaryReport(string Id, double Salary, double Additions, double Deduction, double Solaf, double SalesRatio, double OverTime, double NetSalary, double SolafBalance)
	{
		Execute_SQL(@"Update EmployeeSalaryReport Set Id=@Id ,Salary=@Salary ,Additions=@Additions ,Deduction=@Deduction ,Solaf=@Solaf ,SalesRatio=@SalesRatio ,OverTime=@OverTime ,NetSalary=@NetSalary ,SolafBalance=@SolafBalance  where Id=@Id", CommandType.Text,
		Parameter("@Id",SqlDbType.Int,Id), 
		Parameter("@Salary",SqlDbType.Float,Salary), Parameter("@Additions",SqlDbType.Float,Additions), Parameter("@Deduction",SqlDbType.Float,Deduction), Parameter("@Solaf",SqlDbType.Float,Solaf), Parameter("@SalesRatio",SqlDbType.Float,SalesRatio), Parameter("@OverTime",SqlDbType.Float,OverTime), Parameter("@NetSalary",SqlDbType.Float,NetSalary), Parameter("@SolafBalance",SqlDbType.Float,SolafBalance));
	}}
