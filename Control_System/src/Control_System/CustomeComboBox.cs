using System.Windows.Forms;

namespace Control_System
{
    /// <summary>
    /// The account combo of the invoice screens (named combAccount on them), filled by FillData_cls;
    /// typing a name completes it from the list.
    /// </summary>
    public class CustomeComboBox : ComboBox
    {
        public CustomeComboBox()
        {
            AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            AutoCompleteSource = AutoCompleteSource.ListItems;
        }
    }
}
