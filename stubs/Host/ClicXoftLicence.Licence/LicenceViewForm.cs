// Stand-in for the host framework: the licence viewer, a plain window that reports demo mode.
using System.Windows.Forms;

namespace ClicXoftLicence.Licence
{
    public class LicenceViewForm : Form
    {
        public LicenceViewForm(string folderPath)
        {
            Text = "Licensz információ";
            Controls.Add(new Label { Dock = DockStyle.Fill, Text = "Nincs érvényes licenszfájl: " + folderPath
                + "\r\nA program demó módban fut." });
        }
    }
}
