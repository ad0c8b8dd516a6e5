/*
 * Runs the data classes on a new company database per test, relying on the seeded rows and on the
 * program's static branch, user type and user id. The constructor resets those statics because the
 * tests change them.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using Xunit;

// The program keeps its company, branch and user in statics (Settings, StaticData, DataAccessLayer.TypeUser):
// tests that set them must not run side by side.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Control_System.Tests
{
    /// <summary>The data classes of the first commit on a company database made from DB/Schema.sql.</summary>
    [Modals.ThreadContext]
    public class DataLayerTests : IClassFixture<SqlServerFixture>
    {
        readonly string db;

        public DataLayerTests(SqlServerFixture server)
        {
            // NewCompany makes this test's database; the statics are set after it because tests
            // below switch the branch, the user type and the cached branch, and the data classes
            // read them.
            db = server.NewCompany();
            StaticData.Branch_Id = 1;
            DataAccessLayer.TypeUser = true;
            Properties.Settings.Default.UserID = 1;
        }

        [Fact]
        public void Store_numbers_start_from_the_branch_and_restricted_users_see_their_stores_only()
        {
            var cls = new Store_cls();
            // The seed holds store 1001 of branch 1; a branch without stores starts at <branch>001.
            Assert.Equal("1002", cls.MaxID_Stores());
            cls.Insert_Stores(1002, "مخزن الفرع", "0500000000", "", "جدة", "");
            // Branch 2 has no stores, so its next number starts at 2001.
            StaticData.Branch_Id = 2;
            Assert.Equal("2001", cls.MaxID_Stores());

            Assert.Equal(1002, cls.Search_Stores("الفرع").Rows[0]["StoreID"]);
            Assert.Equal("مخزن الفرع", cls.Details_Stores(1002).Rows[0]["StoreName"]);

            // Not an administrator: only the stores linked in StoreUsers (the admin is linked to 1001).
            DataAccessLayer.TypeUser = false;
            StaticData.IsSuperUser = false;
            Assert.Equal(new[] { 1001 }, cls.Search_Stores("").AsEnumerable().Select(r => r.Field<int>("StoreID")));
            // Administrator rights are restored before the delete and the search that follows.
            DataAccessLayer.TypeUser = true;

            cls.Delete_Stores(1002);
            Assert.Empty(cls.NameSearch_Stores("مخزن الفرع").Rows);
        }

        [Fact]
        public void Cost_center_groups_list_their_children_and_the_report_rolls_children_up()
        {
            var cls = new CostCenter_cls();
            // With no cost center yet, the next id is 1; after center 1 is added, MaxID gives 2,
            // which the group row links as the child of parent 1 at rate 40.
            Assert.Equal("1", cls.MaxID_CostCenters());
            cls.Insert_CostCenters("1", "الإدارة", "", "0", "1", true);
            cls.Insert_CostCenters(cls.MaxID_CostCenters(), "المعرض", "", "1", "2", true);
            cls.Insert_CostCenterGroup("1", "2", "40");

            Assert.Equal("الإدارة", cls.Details_CostCenters("1").Rows[0]["CostCenterName"]);
            DataRow child = cls.Details_CostCenterGroup("1").Rows.Cast<DataRow>().Single();
            Assert.Equal("المعرض", child["CostCenterName"]);
            Assert.Equal("40", child["Rate"]);

            // A journal line charged to the child shows in the report of the parent.
            var dal = new DataAccessLayer();
            // The voucher date goes in as a typed Date parameter set to today, so the report range
            // from yesterday to today takes it in.
            dal.Execute_SQL("insert into JournalEntritsMain(VoucherID ,VoucherDate ,UserId ,Branch_Id ) values (1,@d,1,1)", CommandType.Text,
                dal.Parameter("@d", SqlDbType.Date, DateTime.Today));
            dal.Execute_SQL("insert into JournalEntritsDetails(VoucherID ,AccountID ,Debit ,CostCenterId ) values (1,1101,250,2)");
            DataTable rpt = cls.Rpt_CostCenterDetails(DateTime.Today.AddDays(-1), DateTime.Today, "1", null);
            Assert.Equal(250.0, rpt.Rows.Cast<DataRow>().Single()["Debit"]);

            // Deleting the group by the child's id leaves parent 1 with no children.
            cls.Delete_CostCenterGroup("2");
            Assert.Empty(cls.Details_CostCenterGroup("1").Rows);
        }

        [Fact]
        public void Bill_columns_are_saved_per_order_type_and_read_back_by_position()
        {
            var cls = new BillShowHideProperty_cls();
            cls.Insert_BillShowAndHideRow(3, true, true, true, true, true, true, true, true);
            // The update overwrites all eight flags of order type 3 on the row the insert made.
            cls.Update_BillShowAndHideRow(3, false, true, false, true, true, false, true, false);

            DataRow row = cls.Details_BillShowAndHideRow(3).Rows[0];
            // BillShowAndHideRow_frm reads the flags as columns 1..8.
            Assert.Equal(new[] { false, true, false, true, true, false, true, false }, Enumerable.Range(1, 8).Select(i => Convert.ToBoolean(row[i])));
            // Order type 4 was never saved, so it has no row.
            Assert.Empty(cls.Details_BillShowAndHideRow(4).Rows);
        }

        [Fact]
        public async Task FillTempData_caches_the_seeded_company()
        {
            // Branch_Id is cleared so the loop can tell when the cache has been filled; it polls
            // up to 200 times at 50 ms, about 10 seconds, until the branch is set again.
            StaticData.Branch_Id = null;
            StaticData.FillTempData();
            for (int i = 0; i < 200 && StaticData.Branch_Id == null; i++) await Task.Delay(50);

            Assert.Equal(1, StaticData.Branch_Id);
            Assert.Equal("4101", StaticData.Details_Bill_Setting.Rows[0]["SalesAccountId"]);
            Assert.Equal("admin", StaticData.UsersDt.Rows[0]["UserName"]);
            // The seed gives two bank or payment rows, one currency, the admin user and no
            // products.
            Assert.Equal(2, StaticData.Banks_PaymentDt.Rows.Count);
            Assert.Equal(1, StaticData.CurrencyDt.Rows.Count);
            Assert.Equal("الصندوق", StaticData.AccountsDt.Select("AccountID=1101")[0]["AccountName"]);
            Assert.Empty(StaticData.ProductDt.Rows);
        }
    }
}
