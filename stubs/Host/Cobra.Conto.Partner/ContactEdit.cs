// Stand-in for the host framework: picks a contact by its name (see LookupEdit).
namespace Cobra.Conto.Partner
{
    public class ContactEdit : LookupEdit
    {
        public ContactEdit() : base("Contact", "Kontakt választása") { }

        public int ContactId
        {
            get { return Id; }
        }
    }
}
