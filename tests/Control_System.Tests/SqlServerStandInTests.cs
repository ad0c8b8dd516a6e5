/*
 * Tests, through System.Data.SqlClient, the SQL Server behaviour the program's data classes depend
 * on. This covers typed parameters, stored procedures with output and return values, LIKE over
 * joined columns, ISNULL(MAX+1) key numbering, guarded CREATE batches, duplicate-key errors,
 * transactions and AFTER triggers. Open gives each test its own new database from the fixture and
 * runs setup batches on it, and Fill runs a parameterised query into a DataTable.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Xunit;

namespace Control_System.Tests
{
    /// <summary>
    /// The SQL Server rules the program's data classes rest on, through System.Data.SqlClient as the program
    /// uses it, against the stand-in server.
    /// </summary>
    [Modals.ThreadContext]
    public class SqlServerStandInTests : IClassFixture<SqlServerFixture>
    {
        readonly SqlServerFixture server;
        public SqlServerStandInTests(SqlServerFixture server) { this.server = server; }

        SqlConnection Open(params string[] batches)
        {
            // NewDatabase gives a connection string to an empty database, so tables created by
            // different tests never clash.
            var c = new SqlConnection(server.NewDatabase());
            c.Open();
            // Each setup batch is a separate command. A CREATE PROCEDURE or CREATE TRIGGER, which
            // must start its own batch, can therefore be passed as one entry.
            foreach (var b in batches) new SqlCommand(b, c).ExecuteNonQuery();
            return c;
        }

        static DataTable Fill(SqlConnection c, string sql, params SqlParameter[] ps)
        {
            var cmd = new SqlCommand(sql, c);
            cmd.Parameters.AddRange(ps);
            var dt = new DataTable();
            new SqlDataAdapter(cmd).Fill(dt);
            return dt;
        }

        /// <summary>
        /// A null value is sent as DBNull.Value, because ADO.NET treats a null Value as a parameter
        /// not supplied.
        /// </summary>
        static SqlParameter P(string name, SqlDbType type, object value) { return new SqlParameter(name, type) { Value = value ?? DBNull.Value }; }

        [Fact]
        public void Parameterised_insert_reads_back_each_column_type()
        {
            var id = Guid.NewGuid();
            using (var c = Open("CREATE TABLE [dbo].[T] ([Id] [int] NOT NULL PRIMARY KEY, Big bigint, Small smallint, Flag bit, F float, D decimal(18,2), " +
                                "M money, Dt datetime, Day date, Name nvarchar(50), Note ntext, Bin varbinary(max), Pic image, G uniqueidentifier)"))
            {
                var cmd = new SqlCommand("insert into T values (@Id,@Big,@Small,@Flag,@F,@D,@M,@Dt,@Day,@Name,@Note,@Bin,@Pic,@G)", c);
                cmd.Parameters.AddRange(new[] { P("@Id", SqlDbType.Int, 1), P("@Big", SqlDbType.BigInt, 5000000000L), P("@Small", SqlDbType.SmallInt, (short)3),
                    P("@Flag", SqlDbType.Bit, true), P("@F", SqlDbType.Float, 2.5), P("@D", SqlDbType.Decimal, 100.25m), P("@M", SqlDbType.Money, 12.3456m),
                    P("@Dt", SqlDbType.DateTime, new DateTime(2024, 1, 5, 13, 14, 15)), P("@Day", SqlDbType.DateTime, new DateTime(2024, 2, 6, 10, 0, 0)),
                    P("@Name", SqlDbType.NVarChar, "قلم رصاص"), P("@Note", SqlDbType.NText, new string('x', 5000)), P("@Bin", SqlDbType.VarBinary, new byte[] { 1, 2 }),
                    P("@Pic", SqlDbType.Image, new byte[] { 3 }), P("@G", SqlDbType.UniqueIdentifier, id) });
                Assert.Equal(1, cmd.ExecuteNonQuery());

                var r = Fill(c, "select * from dbo.T").Rows[0];
                Assert.Equal(1, r.Field<int>("Id"));
                Assert.Equal(5000000000L, r.Field<long>("Big"));
                Assert.Equal((short)3, r.Field<short>("Small"));
                Assert.True(r.Field<bool>("Flag"));
                Assert.Equal(2.5, r.Field<double>("F"));
                // The decimal is compared as invariant text, so the check holds whatever decimal
                // separator the current culture uses.
                Assert.Equal("100.25", r.Field<decimal>("D").ToString(System.Globalization.CultureInfo.InvariantCulture));
                // money keeps four decimal places, so 12.3456 comes back unchanged.
                Assert.Equal(12.3456m, r.Field<decimal>("M"));
                Assert.Equal(new DateTime(2024, 1, 5, 13, 14, 15), r.Field<DateTime>("Dt"));
                // Day is a date column, so the 10:00 sent with it is dropped and midnight of that
                // day comes back.
                Assert.Equal(new DateTime(2024, 2, 6), r.Field<DateTime>("Day"));
                Assert.Equal("قلم رصاص", r.Field<string>("Name"));
                // ntext keeps all 5000 characters, more than the 4000 an nvarchar(n) column
                // allows.
                Assert.Equal(5000, r.Field<string>("Note").Length);
                Assert.Equal(new byte[] { 1, 2 }, r.Field<byte[]>("Bin"));
                Assert.Equal(new byte[] { 3 }, r.Field<byte[]>("Pic"));
                Assert.Equal(id, r.Field<Guid>("G"));
            }
        }

        [Fact]
        public void Stored_procedure_takes_parameters_and_returns_rows_output_and_status()
        {
            using (var c = Open("CREATE TABLE Stores (StoreID int NOT NULL PRIMARY KEY, StoreName nvarchar(50))",
                                "INSERT INTO Stores VALUES (1, N'Main'), (2, N'Second')",
                                "CREATE PROCEDURE [dbo].[Details_Stores] @StoreID int = NULL, @Total int OUTPUT AS\r\nBEGIN\r\n SET NOCOUNT ON\r\n" +
                                " SELECT * FROM dbo.Stores WHERE (@StoreID IS NULL OR StoreID = @StoreID)\r\n SELECT @Total = COUNT(*) FROM Stores\r\n RETURN 7\r\nEND"))
            {
                var cmd = new SqlCommand("Details_Stores", c) { CommandType = CommandType.StoredProcedure };
                // The id is passed as NVarChar "2" to an int parameter, and the server converts
                // it, so row 2 is found.
                cmd.Parameters.Add(P("@StoreID", SqlDbType.NVarChar, "2"));
                var total = cmd.Parameters.Add("@Total", SqlDbType.Int); total.Direction = ParameterDirection.Output;
                var ret = cmd.Parameters.Add("@ret", SqlDbType.Int); ret.Direction = ParameterDirection.ReturnValue;
                var dt = new DataTable();
                new SqlDataAdapter(cmd).Fill(dt);

                Assert.Equal("Second", Assert.Single(dt.AsEnumerable()).Field<string>("StoreName"));
                // @Total counts every store, 2, not just the filtered row, and ret holds the
                // procedure's RETURN 7. Both are read after Fill has consumed the results.
                Assert.Equal(2, total.Value);
                Assert.Equal(7, ret.Value);
            }
        }

        [Fact]
        public void Like_search_matches_converted_id_plus_name_ignoring_case()
        {
            using (var c = Open("CREATE TABLE Stores (StoreID int NOT NULL PRIMARY KEY, StoreName nvarchar(50), phone nvarchar(20))",
                                "INSERT INTO Stores VALUES (12, N'Main Store', '055'), (3, N'Other', NULL)"))
            {
                // The searched text is id, name and phone run together: row 12 gives "12Main
                // Store055" and row 3 gives "3Other". ISNULL turns row 3's NULL phone into an
                // empty string, without which the whole sum would be NULL and never match.
                const string sql = "select * from Stores where convert(nvarchar, StoreID) + StoreName + ISNULL(phone,'') like '%' + @Search + '%'";
                // "12main" matches despite the capital M, because the comparison ignores case.
                Assert.Equal(12, Fill(c, sql, P("@Search", SqlDbType.NVarChar, "12main")).Rows[0].Field<int>("StoreID"));
                Assert.Equal(3, Fill(c, sql, P("@Search", SqlDbType.NVarChar, "3oth")).Rows[0].Field<int>("StoreID"));
                // "1 main" finds nothing because no space separates the id from the name.
                Assert.Equal(0, Fill(c, sql, P("@Search", SqlDbType.NVarChar, "1 main")).Rows.Count);
            }
        }

        [Fact]
        public void IsNull_max_plus_one_numbers_keys_from_one_or_from_the_branch_prefix()
        {
            using (var c = Open("CREATE TABLE Histories (Id bigint NOT NULL PRIMARY KEY, Branch_Id int)"))
            {
                // With no row for the branch, MAX is NULL and the fallback is the branch id as
                // text followed by '001', so 7 gives 7001.
                const string next = "select ISNULL (MAX(Id)+1, convert(nvarchar(50),@branchid)+'001') from Histories where Branch_Id = @branchid";
                Assert.Equal("1", new SqlCommand("select ISNULL (MAX(Id)+1,1) from Histories", c).ExecuteScalar().ToString());
                var cmd = new SqlCommand(next, c);
                cmd.Parameters.Add(P("@branchid", SqlDbType.Int, 7));
                Assert.Equal("7001", cmd.ExecuteScalar().ToString());
                new SqlCommand("insert into Histories values (7001, 7)", c).ExecuteNonQuery();
                // Once 7001 exists, the next key is MAX + 1 = 7002.
                Assert.Equal("7002", cmd.ExecuteScalar().ToString());
            }
        }

        [Fact]
        public void If_count_of_sysobjects_batch_creates_the_object_only_once()
        {
            using (var c = Open())
            {
                const string batch = "IF  ( SELECT COUNT(*) FROM sysobjects WHERE id = object_id(N'[dbo].[Units]') and OBJECTPROPERTY(id, N'IsUserTable') = 1 )=0\r\n" +
                                     "CREATE TABLE [dbo].[Units] ([UnitID] int NOT NULL PRIMARY KEY, [UnitName] nvarchar(50))";
                // The batch runs twice: the first run creates Units, and the second finds it in
                // sysobjects and skips the CREATE instead of failing.
                new SqlCommand(batch, c).ExecuteNonQuery();
                new SqlCommand(batch, c).ExecuteNonQuery();
                // The lower-case 'units' still finds Units, because the name comparison ignores
                // case.
                Assert.Equal(1, new SqlCommand("SELECT COUNT(*) FROM sysobjects WHERE name = 'units'", c).ExecuteScalar());
            }
        }

        [Fact]
        public void Duplicate_key_reaches_the_caller_as_SqlException_and_the_connection_stays_usable()
        {
            using (var c = Open("CREATE TABLE Forms (form_Id nvarchar(10) NOT NULL PRIMARY KEY, form_name nvarchar(50))",
                                "INSERT INTO Forms VALUES (N'aa_01', N'x')"))
            {
                // 'AA_01' collides with 'aa_01' because key comparison ignores case. 2627 is the
                // server's number for a primary key violation.
                var e = Assert.Throws<SqlException>(() => new SqlCommand("INSERT INTO Forms VALUES (N'AA_01', N'y')", c).ExecuteNonQuery());
                Assert.Equal(2627, e.Number);
                // After the error the same connection still runs queries, and the first row is
                // still the only one.
                Assert.Equal(1, new SqlCommand("select count(*) from Forms", c).ExecuteScalar());
            }
        }

        [Fact]
        public void Rolled_back_transaction_leaves_no_rows_and_a_committed_one_keeps_them()
        {
            using (var c = Open("CREATE TABLE Expenses (ExpenseID int NOT NULL PRIMARY KEY)"))
            {
                // The first pass inserts 1 and rolls back, and the second inserts 2 and commits.
                // The sum is 2 only if the rolled-back row is gone; otherwise it would be 3.
                foreach (var commit in new[] { false, true })
                {
                    // A command on a connection with an open transaction must be given that
                    // transaction, here as the third argument.
                    var tx = c.BeginTransaction();
                    new SqlCommand("insert into Expenses values (" + (commit ? 2 : 1) + ")", c, tx).ExecuteNonQuery();
                    if (commit) tx.Commit(); else tx.Rollback();
                }
                Assert.Equal(2, new SqlCommand("select ISNULL(SUM(ExpenseID), 0) from Expenses", c).ExecuteScalar());
            }
        }

        [Fact]
        public void After_trigger_sees_inserted_and_deleted_rows_of_the_statement()
        {
            // The trigger logs each row: type 1 when only inserted has rows, 2 when both inserted
            // and deleted have rows (an update), and 3 when only deleted has rows (a delete).
            using (var c = Open("CREATE TABLE Orders (OrderId bigint NOT NULL PRIMARY KEY, Note nvarchar(50))",
                                "CREATE TABLE TransChangesTb (Id int IDENTITY(1,1) NOT NULL PRIMARY KEY, TableNm nvarchar(50), Keyval nvarchar(50), TransType nvarchar(5))",
                                "CREATE TRIGGER [dbo].[tr_Orders] ON [dbo].[Orders] AFTER INSERT, UPDATE, DELETE AS\r\nBEGIN\r\n SET NOCOUNT ON\r\n" +
                                " INSERT INTO TransChangesTb (TableNm, Keyval, TransType) SELECT 'orders', CONVERT(nvarchar(50), OrderId), CASE WHEN EXISTS (SELECT * FROM deleted) THEN '2' ELSE '1' END FROM inserted\r\n" +
                                " INSERT INTO TransChangesTb (TableNm, Keyval, TransType) SELECT 'orders', CONVERT(nvarchar(50), OrderId), '3' FROM deleted WHERE NOT EXISTS (SELECT * FROM inserted)\r\nEND"))
            {
                // The two-row insert fires the trigger once, with both rows in inserted. SET
                // NOCOUNT ON in the trigger keeps its log inserts out of the reported count of 2.
                Assert.Equal(2, new SqlCommand("insert into Orders values (1, 'a'), (2, 'b')", c).ExecuteNonQuery());
                Assert.Equal(1, new SqlCommand("update Orders set Note = 'c' where OrderId = 2", c).ExecuteNonQuery());
                new SqlCommand("delete from Orders where OrderId = 1", c).ExecuteNonQuery();
                var log = Fill(c, "select Keyval + ':' + TransType from TransChangesTb order by Id");
                // In Id order, the insert logs 1:1 and 2:1, the update 2:2 and the delete 1:3.
                Assert.Equal(new object[] { "1:1", "2:1", "2:2", "1:3" }, log.AsEnumerable().Select(r => r[0]).ToArray());
            }
        }
    }
}
