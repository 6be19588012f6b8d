/*
 * Lists the customer-service events in a date range whose partner name matches a text filter,
 * built on DateRangeBrowser's grid and date boxes. Refill passes the pattern that
 * SqlFilter.BuildFilter makes from the filter type and text into the adapter's LIKE condition.
 * Insert and open both go through CustomerServiceDialog, and insert first passes a licence check.
 * After a save the list is refilled and the saved event's row is selected.
 */
using System;
using System.Windows.Forms;
using Cobra.Base;
using Cobra.Custom;
using Cobra.Util;

namespace Partner.CustomerService
{
    /// <summary>The customer-service records (partner events) in a date range, filtered by partner name; insert (behind the licence) and open through CustomerServiceDialog.</summary>
    public class CustomerServiceBrowser : DateRangeBrowser
    {
        private FComboBox partnerFilterTypeCombo = new FComboBox();
        private TextEdit partnerFilterEdit = new TextEdit();
        private DataGridViewColumn idColumn;
        private Partner.CustomerServiceDataSetTableAdapters.PartnerEventTableAdapter partnerEventTableAdapter = new Partner.CustomerServiceDataSetTableAdapters.PartnerEventTableAdapter();

        public CustomerServiceBrowser() : base("Ügyfélszolgálat", "PartnerEvent")
        {
            partnerFilterTypeCombo.Name = "partnerFilterTypeCombo";
            partnerFilterEdit.Name = "partnerFilterEdit";
            AddFilter("Partner:", partnerFilterTypeCombo, 240, 50);
            // AddFilter makes every non-date box 130 wide, so the combo is narrowed after it is
            // placed.
            partnerFilterTypeCombo.Width = 95;
            // The combo starts at 240 + 50 + 3 = 293 and is 95 wide, so it ends at 388. With an
            // empty label and width 0, the text box is placed at 391, just after the combo.
            AddFilter(string.Empty, partnerFilterEdit, 388, 0);
            AddColumn("EventDate", "Dátum", 80);
            AddColumn("PartnerName", "Partner", 170);
            AddColumn("FullName", "Felhasználó", 120);
            // A width of 0 makes the subject column fill the width left over.
            AddColumn("Name", "Tárgy", 0);
            // The Id column is hidden but kept, because RecOpenCommand reads the selected event's
            // id from its cell.
            idColumn = AddColumn("Id", "Id", 40);
            idColumn.Visible = false;
            Browser.ShowDelete = false;
            Browser.RecInsertCommand += new EventHandler(Browser_RecInsertCommand);
            Browser.RecOpenCommand += new EventHandler(Browser_RecOpenCommand);
            browserToolStrip.UpdateButtons();
            SetConnection();
        }

        protected override void Refill()
        {
            partnerEventTableAdapter.Fill(customerServiceDataSet.PartnerEvent, DateFrom, DateTo,
                SqlFilter.BuildFilter(partnerFilterTypeCombo.FilterType, partnerFilterEdit.Text));
        }

        private void InvokeDetailDialog(int id)
        {
            RecResults recResult = RecResults.OK;
            using (CustomerServiceDialog dialog = new CustomerServiceDialog(id))
            {
                dialog.FromBrowser = true;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    Refill();
                    // Find returns -1 when the saved event falls outside the current date range or
                    // partner filter.
                    bindingSource.Position = bindingSource.Find("Id", dialog.EventId);
                    recResult = RecResults.Multi;
                }
            }
            ShowRecDetailResult(recResult);
        }

        private void Browser_RecInsertCommand(object sender, EventArgs e)
        {
            // New records pass the same licence check as the menu's new customer-service item.
            ClicXoftLicence.Licence.LicenceInformation li = new ClicXoftLicence.Licence.LicenceInformation();
            li.ProgramId = 11;
            li.Loaded();
            // A new record is allowed only when IsCostumeerService is set and IsDemo is clear.
            // Otherwise only a warning is shown and no dialog opens.
            if (!(li.IsCostumeerService && !li.IsDemo))
                CMessageBox.Warning(this, "Demo módban több tétel nem rögzíthető");
            else
                InvokeDetailDialog(0);
        }

        private void Browser_RecOpenCommand(object sender, EventArgs e)
        {
            // With no current row, for example in an empty list, there is nothing to open.
            if (Browser.CurrentRow == null) return;
            InvokeDetailDialog((int)Browser.CurrentRow.Cells[idColumn.Index].Value);
        }
    }
}
