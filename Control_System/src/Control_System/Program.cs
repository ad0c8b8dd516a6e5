/*
 * Starts the Windows Forms application: turns on visual styles and default text rendering, then
 * runs frmStart.
 */
using System;
using System.Windows.Forms;

namespace Control_System
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new File.frmStart());
        }
    }
}
