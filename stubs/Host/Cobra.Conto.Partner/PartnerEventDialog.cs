// Stand-in for the host framework: the partner event dialog. Loads a PartnerEvent row (eventId > 0) or
// records a new one for the partner; OK saves it and EventId is its Id.
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Cobra.Base;
using Cobra.Conto.Data;
using Cobra.Conto.Login;

namespace Cobra.Conto.Partner
{
    public class PartnerEventDialog : DialogBase
    {
        private readonly int partnerId;
        private readonly DateTimePicker eventDatePicker = new DateTimePicker { Name = "eventDatePicker", Format = DateTimePickerFormat.Custom,
            CustomFormat = "yyyy.MM.dd HH:mm", Value = DateTime.Now };
        private readonly TextBox nameTextBox = new TextBox { Name = "nameTextBox", Width = 280 };
        private readonly ComboBox typeCombo = HostWindow.Lookup("typeCombo", "SELECT Id, Name FROM PartnerEventType ORDER BY Name");
        private readonly TextBox descriptionTextBox = new TextBox { Name = "descriptionTextBox", Width = 280, Height = 80, Multiline = true };

        public int EventId { get; private set; }

        public PartnerEventDialog(int eventId, int partnerId)
        {
            EventId = eventId;
            this.partnerId = partnerId;
            IsNewRec = eventId == 0;
            Text = "Partner esemény";
            ClientSize = new Size(440, 260);
            HostWindow.Rows(DataPanel, "Időpont:|Megnevezés:|Típus:|Leírás:", eventDatePicker, nameTextBox, typeCombo, descriptionTextBox);
            typeCombo.SelectedIndex = -1;
            if (IsNewRec) return;
            DataTable table = ContoDb.Table("SELECT PartnerId, EventDate, Name, TypeId, Description FROM PartnerEvent WHERE Id = @Id", "@Id", eventId);
            if (table.Rows.Count == 0) throw new InvalidValueException("Az esemény nem található!");
            DataRow row = table.Rows[0];
            this.partnerId = (int)row["PartnerId"];
            eventDatePicker.Value = (DateTime)row["EventDate"];
            nameTextBox.Text = (string)row["Name"];
            if (!row.IsNull("TypeId")) typeCombo.SelectedValue = row["TypeId"];
            descriptionTextBox.Text = row["Description"] as string;
        }

        protected override bool HasChanges()
        {
            return true;
        }

        protected override void OnValidate()
        {
            if (nameTextBox.Text.Trim().Length == 0) throw new InvalidValueException("Az esemény megnevezése kötelező!");
        }

        protected override void AcceptChanges()
        {
            object[] values = { "@Id", EventId, "@PartnerId", partnerId, "@EventDate", eventDatePicker.Value, "@Name", nameTextBox.Text,
                "@TypeId", typeCombo.SelectedValue, "@Description", descriptionTextBox.Text, "@ContoUserId", ContoUser.Id > 0 ? (object)ContoUser.Id : null };
            if (IsNewRec)
                EventId = Convert.ToInt32(ContoDb.Scalar("INSERT INTO PartnerEvent (PartnerId, EventDate, Name, TypeId, Description, ContoUserId) "
                    + "VALUES (@PartnerId, @EventDate, @Name, @TypeId, @Description, @ContoUserId); SELECT SCOPE_IDENTITY()", values));
            else
                ContoDb.Exec("UPDATE PartnerEvent SET EventDate = @EventDate, Name = @Name, TypeId = @TypeId, Description = @Description WHERE Id = @Id", values);
            IsNewRec = false;
        }
    }
}
