using System;
using System.Windows.Forms;

namespace MI610ThirdEdition
{
    static class Program
    {
        /// <summary>
        /// The program's entry point: it opens the main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new Form1());
        }
    }
}
