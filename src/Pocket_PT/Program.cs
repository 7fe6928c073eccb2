namespace Pocket_PT
{
    using System;
    using System.Windows.Forms;

    internal static class Program
    {
        /// <summary>
        /// Runs the main window, Form1, to which every other screen returns.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.Run(new Form1());
        }
    }
}
