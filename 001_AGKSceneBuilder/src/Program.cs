/*
 * Enables visual styles and GDI text rendering, then runs MainForm on the STA thread and returns
 * when it closes.
 */
using System;
using System.Windows.Forms;

namespace AGK_Scene_Builder
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
