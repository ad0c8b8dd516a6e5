/*
 * Fills WinForms text boxes with autocomplete suggestions drawn from data lookups for stores,
 * products, damage types, cost centres and accounts. Each filler method runs a search with an
 * empty search string, copies chosen columns from every returned row into an
 * AutoCompleteStringCollection, and sets that as the box's suggest-mode custom source. The helpers
 * share no state; each builds a new business object and collection per call. FillProductMainance
 * returns the same product table that ItemsMaintanceLoadtxt uses for suggestions.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

class loadaccount_CLS : DataAccessLayer
{
    public static void StoreLoadtxt(TextBox txt)
    {
        txt.AutoCompleteSource = AutoCompleteSource.CustomSource;
        txt.AutoCompleteMode = AutoCompleteMode.Suggest;

        AutoCompleteStringCollection autoC = new AutoCompleteStringCollection();

        DataTable dt = new Store_cls().Search_Stores("");

        // Both the first and second column of every store row are added, so typing either value
        // matches.
        foreach (DataRow item in dt.Rows)
        {
            autoC.Add(item[0].ToString());
            autoC.Add(item[1].ToString());
        }
        txt.AutoCompleteCustomSource = autoC;
    }


    /// <summary>
    /// The product search runs on a thread-pool thread through Task.Run, so the caller gets control
    /// back before the suggestions are set; the code after the await fills the box once the query
    /// finishes.
    /// </summary>
    public static async void ItemsLoadtxt(TextBox txt, bool showProdecutServises = false)
    {
        txt.AutoCompleteSource = AutoCompleteSource.CustomSource;
        txt.AutoCompleteMode = AutoCompleteMode.Suggest;

        AutoCompleteStringCollection autoC = new AutoCompleteStringCollection();

        Prodecut_cls Prodecut_CLS = new Prodecut_cls();
        // showProdecutServises is passed straight to the search and decides which products come
        // back.
        DataTable dt = await Task.Run(() => Prodecut_CLS.Search_ProdecutsNoActive("", showProdecutServises));

        foreach (DataRow item in dt.Rows)
        {
            autoC.Add(item["ProdecutName"].ToString());
        }
        txt.AutoCompleteCustomSource = autoC;
    }

    public static void ItemsMaintanceLoadtxt(TextBox txt, string CategoryId = "")
    {
        txt.AutoCompleteSource = AutoCompleteSource.CustomSource;
        txt.AutoCompleteMode = AutoCompleteMode.Suggest;

        AutoCompleteStringCollection autoC = new AutoCompleteStringCollection();

        Prodecut_cls Prodecut_CLS = new Prodecut_cls();

        DataTable dt = new DataTable();
        // An empty CategoryId falls back to the general product search with the flag set to true;
        // any other value uses the category-filtered query instead.
        if (CategoryId == "")
        {
            dt = Prodecut_CLS.Search_Prodecuts("", true);
        }
        else
        {
            dt = Prodecut_CLS.ProdecutType2_Categoryid("", CategoryId);
        }

        foreach (DataRow item in dt.Rows)
        {
            autoC.Add(item["ProdecutName"].ToString());
        }
        txt.AutoCompleteCustomSource = autoC;
    }
    /// <summary>
    /// Uses the same branch as ItemsMaintanceLoadtxt, so a grid filled from here lists the same
    /// products the text box suggests; keep the two in step.
    /// </summary>
    public static DataTable FillProductMainance(string CategoryId)
    {
        Prodecut_cls Prodecut_CLS = new Prodecut_cls();

        DataTable dt = new DataTable();
        if (CategoryId == "")
        {
            return dt = Prodecut_CLS.Search_Prodecuts("", true);
        }
        else
        {
            return dt = Prodecut_CLS.ProdecutType2_Categoryid("", CategoryId);
        }
    }

    public static void MaintenanceLoadtxt(TextBox txt)
    {
        txt.AutoCompleteSource = AutoCompleteSource.CustomSource;
        txt.AutoCompleteMode = AutoCompleteMode.Suggest;

        AutoCompleteStringCollection autoC = new AutoCompleteStringCollection();

        DamagedType_cls DamagedType_CLS = new DamagedType_cls();
        DataTable dt = DamagedType_CLS.Search__DamagedType("");

        // Adding both ID and name lets the user pick a damage type by either value.
        foreach (DataRow item in dt.Rows)
        {
            autoC.Add(item["DamagedTypeID"].ToString());
            autoC.Add(item["DamagedTypeName"].ToString());
        }
        txt.AutoCompleteCustomSource = autoC;
    }

    public static void CostCenterLoadtxt(TextBox txt)
    {
        txt.AutoCompleteSource = AutoCompleteSource.CustomSource;
        txt.AutoCompleteMode = AutoCompleteMode.Suggest;

        AutoCompleteStringCollection autoC = new AutoCompleteStringCollection();

        CostCenter_cls CostCenter = new CostCenter_cls();
        DataTable dt = CostCenter.Search_CostCenters("");

        foreach (DataRow item in dt.Rows)
        {
            autoC.Add(item["CostCenterName"].ToString());

        }
        txt.AutoCompleteCustomSource = autoC;
    }

    public static void Account(TextBox txt)
    {
        AutoCompleteStringCollection autoC = new AutoCompleteStringCollection();

        Control_System.BL.Account.Account_cls Account_cls = new Control_System.BL.Account.Account_cls();
        // The first argument, 1, is passed through unchanged to the account search.
        DataTable dt = Account_cls.Search__Accounts(1, "");
        foreach (DataRow item in dt.Rows)
        {
            autoC.Add(item["AccountID"].ToString());
            autoC.Add(item["AccountName"].ToString());
        }

        txt.AutoCompleteSource = AutoCompleteSource.CustomSource;
        txt.AutoCompleteMode = AutoCompleteMode.Suggest;
        txt.AutoCompleteCustomSource = autoC;
        // Moves the caret to position 100, or to the end of any shorter text, with nothing
        // selected.
        txt.Select(100, 0);
        // The whole account table is kept in Tag so callers can match the typed ID or name back to
        // its row.
        txt.Tag = dt;
    }

    /// <summary>
    /// This overload sends only account names, one array slot per row, to the custom control's
    /// Values.
    /// </summary>
    public static void Account(Control_System.TxtSearchAutoComplet txt)
    {
        Control_System.BL.Account.Account_cls Account_cls = new Control_System.BL.Account.Account_cls();
        DataTable dt = Account_cls.Search__Accounts(1, "");
        string[] txtArray = new string[dt.Rows.Count];
        for (int i = 0; i < dt.Rows.Count; i++)
        {
            txtArray[i] = dt.Rows[i]["AccountName"].ToString();
        }
        txt.Values = txtArray;
    }
}
