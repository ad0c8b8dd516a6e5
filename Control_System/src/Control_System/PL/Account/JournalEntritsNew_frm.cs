namespace Control_System.PL.Account
{
    /// <summary>
    /// The opening journal entry, shown like any journal voucher (IsView, VocharId).
    /// </summary>
    public class JournalEntritsNew_frm : JournalEntrits_frm
    {
        public JournalEntritsNew_frm()
        {
            Name = "JournalEntritsNew_frm";
            Text = "القيد الافتتاحي";
        }
    }
}
