using System;
using System.Windows.Forms;

internal static class Program
{
    /// <summary>
    /// Starts the main window; its Load shows the login first.
    /// </summary>
    [STAThread]
    private static void Main()
    {
        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);
        Application.Run(new MainForm());
    }
}
