/*
 * A date-range browser that counts records per partner: Refill fills the Summary table through
 * FillByPartner using DateFrom and DateTo, and the grid shows each row's Name and EventCount.
 */
namespace Partner.CustomerService
{
    /// <summary>The number of customer-service records per partner in a date range.</summary>
    public class QueryPartnerBrowser : DateRangeBrowser
    {
        private Partner.CustomerServiceDataSetTableAdapters.SummaryTableAdapter summaryTableAdapter = new Partner.CustomerServiceDataSetTableAdapters.SummaryTableAdapter();

        public QueryPartnerBrowser() : base("Ügyfélszolgálat partnerenként", "Summary")
        {
            AddColumn("Name", "Partner", 0);
            AddColumn("EventCount", "Darab", 80);
            SetConnection();
        }

        protected override void Refill()
        {
            summaryTableAdapter.FillByPartner(customerServiceDataSet.Summary, DateFrom, DateTo);
        }
    }
}
