using System;
using System.Windows.Forms;
using Cobra.Base;
using Cobra.Conto.Partner;

namespace Partner
{
    public partial class ContactPartnerSearchBrowser : BrowserBase
    {
        public ContactPartnerSearchBrowser()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so the designer-created table adapters already
            // exist.
            SetConnection();
        }

        private void BusinessCardBrowser_Load(object sender, EventArgs e)
        {
        }

        private void contactBrowser_RecRefreshCommand(object sender, EventArgs e)
        {
            // With no partner chosen (id 0) the contact list keeps its previous rows instead of
            // being cleared.
            if (partnerEdit.PartnerId > 0)
                contactTableAdapter.Fill(contactPartnerSearchBrowserDataSet.Contact, partnerEdit.PartnerId);
        }

        private void partnerBrowser_RecRefreshCommand(object sender, EventArgs e)
        {
            // Same guard as the contact list: with no contact chosen the partner list stays unchanged.
            if (contactEdit.ContactId > 0)
                partnerTableAdapter.Fill(contactPartnerSearchBrowserDataSet.Partner, contactEdit.ContactId);
        }

        private void contactBrowser_RecOpenCommand(object sender, EventArgs e)
        {
            // The cast assumes the hidden Id cell holds a boxed int; it throws when no row is
            // current.
            using (var f = new ContactDialog((int) contactBrowser.CurrentRow.Cells[contactIdColumn.Index].Value))
                f.ShowDialog();
        }

        private void partnerBrowser_RecOpenCommand(object sender, EventArgs e)
        {
            var f = new SimplePartnerDialog((int) partnerBrowser.CurrentRow.Cells[partnerIdColumn.Index].Value);
            f.SafeShowDialog();
        }
    }
}
