/*
 * Runs the WinForms message loop with Form_install as the main window.
 */
using System;
using System.Windows.Forms;

namespace s_TURTLE_3_SMART_V2
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new Form_install());
        }
    }
}
