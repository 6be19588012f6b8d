// Stand-in for the host framework: opens the (extended) partner browser, a plain window showing what it
// was given.
using Cobra.Conto.Data;

namespace Cobra.Conto.Partner
{
    public class PartnerBrowserHandler
    {
        public int PartnerDialogType { get; set; }
        public string ArchiveDb { get; set; }
        public bool MustIdentToPartner { get; set; }

        public void Show()
        {
            HostWindow.Show("Partner adatok (bővített)", "Partner dialógus típusa: " + PartnerDialogType, "Archív adatbázis: " + ArchiveDb,
                "Partner azonosító kötelező: " + (MustIdentToPartner ? "igen" : "nem"));
        }
    }
}
