/*
 * Creates a form at run time from its namespace and class name.
 */
using System;
using System.Windows.Forms;
namespace Control_System.BL
{
 public static   class Show_Form
    {
        public static  Form GetForm(string nameform,string namespaceform)
        {
            Form f;
            // Throws when no type has that full name.
            Type type = Type.GetType(namespaceform + "." + nameform, true);
            // Gives null when the type is not a Form.
            f = Activator.CreateInstance(type) as Form;
            
            

            return f;
        }



    }
}
