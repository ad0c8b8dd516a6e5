/*
 * Pairs a dialog result with a text string in public fields.
 */
using System.Windows.Forms;

namespace Control_System
{
	public class InputBoxResult{
        public DialogResult ReturnCode;
        
        public string Text;
    } 

}
