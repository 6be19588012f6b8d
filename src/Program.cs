using System;
using System.Threading;
using System.Windows.Forms;
using Cobra.Base;
using Cobra.Context;

namespace Partner
{
    static class Program
    {
        /// <summary>
        /// The start: runs the main window. An exception that a window lets through is written to the error log
        /// and shown, and the program goes on.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.ThreadException += delegate(object sender, ThreadExceptionEventArgs e)
            {
                CApplicationContext.Log(e.Exception);
                CMessageBox.Warning(null, e.Exception);
            };
            Application.Run(new PartnerFrame());
        }
    }
}
