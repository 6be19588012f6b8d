// Stand-in for the host framework: picks a partner by its name (see LookupEdit).
namespace Cobra.Conto.Partner
{
    public class PartnerEdit : LookupEdit
    {
        public PartnerEdit() : base("Partner", "Partner választása") { }

        public int PartnerId
        {
            get { return Id; }
        }
    }
}
