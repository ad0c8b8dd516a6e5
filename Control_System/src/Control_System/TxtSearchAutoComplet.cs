using System.Linq;
using System.Windows.Forms;

namespace Control_System
{
    /// <summary>
    /// A text box that completes what is typed from a list of names (loadaccount_CLS.Account gives
    /// it the account names). A plain TextBox rather than a txtSearch, which looks products up as
    /// one types instead of offering a given list.
    /// </summary>
    public class TxtSearchAutoComplet : TextBox
    {
        public string[] Values
        {
            get { return AutoCompleteCustomSource.Cast<string>().ToArray(); }
            set
            {
                AutoCompleteCustomSource = new AutoCompleteStringCollection();
                AutoCompleteCustomSource.AddRange(value);
                AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                AutoCompleteSource = AutoCompleteSource.CustomSource;
            }
        }
    }
}
