/*
 * Maintains two tables for access control. Forms is a tree of screen entries in which each row
 * names its parent's form_Id, with "0" for top-level rows; User_Rols is the list of roles.
 * ShowRols fills Forms through Insert_Forms and Delete_Forms empties it. The remaining methods
 * add, change, delete and look up roles, all as parameterized statements run through Execute_SQL
 * and ExecteRader.
 */
using System.Data;
using System.Data.SqlClient;

namespace Control_System.BL
{
    internal class UserRoles_cls : DataAccessLayer
    {
        /// <summary>
        /// Inserts a fixed tree: four top-level groups (a1, b1, c1, d1) and their screens. Under
        /// cc_01 and cc_02 it adds a third level of add, edit and delete entries. Nothing checks
        /// for existing rows, so running this twice without Delete_Forms first inserts every entry
        /// again unless the table itself refuses.
        /// </summary>
        public void ShowRols()
        {


            Insert_Forms("a1", "الحسابات", "0");
            Insert_Forms("aa_01", "الحسابات الختامية", "a1");
            Insert_Forms("aa_02", "القيود اليومية", "a1");
            Insert_Forms("aa_03", "سند قبض", "a1");
            Insert_Forms("aa_04", "سند صرف", "a1");
            Insert_Forms("aa_05", " اليومية العامة", "a1");
            Insert_Forms("aa_06", "ميزان مراجعة", "a1");
            Insert_Forms("aa_07", "كشف حساب", "a1");
            Insert_Forms("aa_08", "ارصدة  حسابات", "a1");
            Insert_Forms("aa_09", "البنوك", "a1");
            Insert_Forms("aa_10", "العملات", "a1");
            Insert_Forms("aa_11", "الصندوق", "a1");
            Insert_Forms("aa_12", " المناديب", "a1");


            Insert_Forms("b1", "المخزن", "0");
            Insert_Forms("bb_01", "المجموعات", "b1");
            Insert_Forms("bb_02", "وحدات القياس", "b1");
            Insert_Forms("bb_03", "المخازن", "b1");
            Insert_Forms("bb_04", "اصناف بداية المدة", "b1");
            Insert_Forms("bb_05", "التحويل بين المخازن", "b1");
            Insert_Forms("bb_06", "جرد المخازن", "b1");
            Insert_Forms("bb_07", "تسوية المخزون", "b1");



            Insert_Forms("c1", "المبيعات", "0");
            Insert_Forms("cc_01", "فاتورة مبيعات", "c1");
            Insert_Forms("ccs_1", "اضافة", "cc_01");
            Insert_Forms("ccs_2", "تعديل", "cc_01");
            Insert_Forms("ccs_3", "حذف", "cc_01");

            Insert_Forms("cc_02", "مرتجع مبيعات", "c1");
            Insert_Forms("ccrs_1", "اضافة", "cc_02");
            Insert_Forms("ccrs_2", "تعديل", "cc_02");
            Insert_Forms("ccrs_3", "حذف", "cc_02");


            Insert_Forms("cc_03", "فاتورة عرض سعر", "c1");

            Insert_Forms("d1", "العملاء", "0");
            Insert_Forms("dd_1", "كشف حساب عميل", "d1");
            Insert_Forms("dd_2", "كشف حساب عميل تفصيلي", "d1");
        }

        public void Delete_Forms()
        {
            // Removes every row with no filter; calling it before ShowRols rebuilds the tree from
            // scratch.
            Execute_SQL("Delete  From Forms", CommandType.Text);

        }
        public void Insert_Forms(string form_Id, string form_name, string form_parint)
        {
            Execute_SQL
                (
                 "insert into Forms(form_Id ,form_name ,form_parint )" +
                  "Values (@form_Id ,@form_name ,@form_parint )", CommandType.Text,
                 Parameter("@form_Id", SqlDbType.NVarChar, form_Id),
                 Parameter("@form_name", SqlDbType.NVarChar, form_name),
                 Parameter("@form_parint", SqlDbType.NVarChar, form_parint)
                ); ;
        }

        public DataTable Search__Forms()
        {
            string SQL;

            SQL = "Select *  from Forms";
            return ExecteRader(SQL, CommandType.Text);
        }
        /// <summary>
        /// Returns the next role ID as a string: MAX(Rol_Id)+1, or 1 when the table is empty,
        /// because MAX then yields NULL and ISNULL replaces it. With IDs 1 to 7 it returns 8.
        /// </summary>
        public string MaxID_User_Rols()
        {
            string SQL;

            SQL = "select ISNULL (MAX(Rol_Id)+1,1) from User_Rols";

            return Execute_SQL(SQL, CommandType.Text);
        }
        /// <summary>
        /// Rol_Id arrives as text but is bound as Int, as in the other role methods.
        /// </summary>
        public void Insert_User_Rols(string Rol_Id, string Rol_Name, string Role_disc)
        {
            Execute_SQL
                (
                 "insert into User_Rols(Rol_Id ,Rol_Name ,Role_disc )" +
                  "Values (@Rol_Id ,@Rol_Name ,@Role_disc )", CommandType.Text,
                 Parameter("@Rol_Id", SqlDbType.Int, Rol_Id),
                 Parameter("@Rol_Name", SqlDbType.NVarChar, Rol_Name),
                 Parameter("@Role_disc", SqlDbType.NVarChar, Role_disc)
                ); ;
        }

        /// <summary>
        /// Rol_Id is both the key in WHERE and the value that is set, so the ID itself never
        /// changes; only Rol_Name and Role_disc do. An ID that matches no row changes nothing.
        /// </summary>
        public void Update_User_Rols(string Rol_Id, string Rol_Name, string Role_disc)
        {
            Execute_SQL
                (
                 "Update User_Rols" +
                 " Set Rol_Id=@Rol_Id ,Rol_Name=@Rol_Name ,Role_disc=@Role_disc " +
                 " where Rol_Id=@Rol_Id", CommandType.Text,
                 Parameter("@Rol_Id", SqlDbType.Int, Rol_Id),
                 Parameter("@Rol_Name", SqlDbType.NVarChar, Rol_Name),
                 Parameter("@Role_disc", SqlDbType.NVarChar, Role_disc)
                );

        }

        public void Delete_User_Rols(string Rol_Id)
        {
            Execute_SQL("Delete  From User_Rols where Rol_Id=@Rol_Id", CommandType.Text,
                 Parameter("@Rol_Id", SqlDbType.Int, Rol_Id)
                );

        }

        public DataTable Details_User_Rols(string Rol_Id)
        {
            string SQL;

            SQL = "Select *  from User_Rols Where Rol_Id=@Rol_Id";
            return ExecteRader(SQL, CommandType.Text,
                 Parameter("@Rol_Id", SqlDbType.Int, Rol_Id)
                );
        }
    

   

    /// <summary>
    /// Matches the name exactly and returns only the name column. An empty table means no role has
    /// that name, so a caller can check for a duplicate before Insert_User_Rols.
    /// </summary>
    public DataTable NameSearch__User_Rols(string Rol_Name)
    {
        string SQL;

        SQL = "Select Rol_Name  from User_Rols Where Rol_Name=@Rol_Name";
        return ExecteRader(SQL, CommandType.Text,
             Parameter("@Rol_Name", SqlDbType.NVarChar, Rol_Name)
            );
    }

    /// <summary>
    /// Searches the role ID written as text followed by the name: role 12 named Admin becomes
    /// 12Admin, so the search 2Ad matches it. A % or _ in the search text acts as a LIKE wildcard.
    /// </summary>
    public DataTable Search__User_Rols(string Search)
    {
        string SQL;

        SQL =
            "Select *  from User_Rols Where convert(nvarchar,Rol_Id)+Rol_Name like '%'+@Search+ '%' ";

        return ExecteRader(SQL, CommandType.Text,
             Parameter("@Search", SqlDbType.NVarChar, Search)
            );
    }
}
}
