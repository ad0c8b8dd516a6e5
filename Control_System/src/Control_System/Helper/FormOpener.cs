using System;
using System.Linq;
using System.Windows.Forms;

namespace Control_System.Helper
{
    /// <summary>
    /// Opens a form by its class name, as the tiles do with their Tag (the rule of the user
    /// controls' checkOpen): a form of that name already open is restored; otherwise the first
    /// form type of that simple name in the program is created, owned by frmMain and shown. A name
    /// with no form type does nothing.
    /// </summary>
    public static class FormOpener
    {
        /// <returns>true when a new form was shown; false when an open one was restored or no form has that name.</returns>
        public static bool CheckOpen(string FormName)
        {
            // OpenForms is keyed by Form.Name, so a form's Name must equal its class name.
            Form open = Application.OpenForms[FormName];
            if (open != null)
            {
                open.WindowState = FormWindowState.Normal;
                return false;
            }
            Type type = typeof(FormOpener).Assembly.GetTypes()
                .FirstOrDefault(x => x.Name == FormName && typeof(Form).IsAssignableFrom(x));
            if (type == null)
                return false;
            Form f = (Form)Activator.CreateInstance(type);
            f.Owner = Application.OpenForms["frmMain"];
            f.Show();
            f.BringToFront();
            return true;
        }
    }
}
