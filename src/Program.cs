/*
 * Starts the program: turns on visual styles and GDI+ text rendering, then runs Form1's message
 * loop.
 */
using System;
using System.Windows.Forms;

namespace T_cutter
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
