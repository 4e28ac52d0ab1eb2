using System;
using System.Windows.Forms;

namespace ColorWarlock
{
    /// <summary>
    /// Starts the program with the chart builder as its main window.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmColorPicker());
        }
    }
}
