using System.Data;
using Control_System.BL.Account;

namespace Control_System.PL
{
    /// <summary>
    /// Account picker. The caller sets AccountType, opens it with ShowDialog and, when loaddata is
    /// true, reads the "AccountId" and "AccountName" cells of DGV1.CurrentRow.
    /// </summary>
    public class AccountsSearch_frm : SearchDialog_frm
    {
        public int AccountType;
        Account_cls cls = new Account_cls();

        public AccountsSearch_frm() : base("بحث الحسابات", 460,
            Column("AccountId", "رقم الحساب", 35F, "AccountID"), Column("AccountName", "اسم الحساب")) { }

        /// <summary>Accounts of the type asked for whose number joined to the name contains the text.</summary>
        protected override DataTable Search(string text) { return cls.Search__Accounts(AccountType, text); }
    }
}
