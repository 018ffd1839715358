/*
 * Enables visual styles and GDI text rendering, then runs SPMForm as the main window on an STA
 * thread until it closes.
 */
using System;
using System.Windows.Forms;

namespace SPMonster2010
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new SPMForm());
        }
    }
}
