using System;
using System.Windows.Forms;

namespace Partner
{
    static class Program
    {
        /// <summary>The start: runs the main window.</summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new PartnerFrame());
        }
    }
}
