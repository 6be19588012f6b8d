/*
 * A date-range browser that counts records per user: Refill fills the Summary table through
 * FillByUser using DateFrom and DateTo, and the grid shows each row's Name and EventCount.
 */
namespace Partner.CustomerService
{
    /// <summary>The number of customer-service records per user in a date range.</summary>
    public class QueryUserBrowser : DateRangeBrowser
    {
        private Partner.CustomerServiceDataSetTableAdapters.SummaryTableAdapter summaryTableAdapter = new Partner.CustomerServiceDataSetTableAdapters.SummaryTableAdapter();

        public QueryUserBrowser() : base("Ügyfélszolgálat felhasználónként", "Summary")
        {
            AddColumn("Name", "Felhasználó", 0);
            AddColumn("EventCount", "Darab", 80);
            SetConnection();
        }

        protected override void Refill()
        {
            summaryTableAdapter.FillByUser(customerServiceDataSet.Summary, DateFrom, DateTo);
        }
    }
}
