// Stand-in for the host framework: the to-do dialog. Loads a PartnerTodo row (todoId > 0) or starts a new
// one for PartnerId; OK saves it. Period types as in NextDeadline.
using System;
using System.Drawing;
using System.Windows.Forms;
using Cobra.Base;
using Cobra.Conto.Data;
using Cobra.Conto.Login;

namespace Cobra.Conto.Partner.PartnerTodo
{
    public class PartnerTodoDialog : DialogBase
    {
        private int todoId;
        private readonly TextBox todoTextBox = new TextBox { Name = "todoTextBox", Width = 280 };
        private readonly DateTimePicker deadLinePicker = new DateTimePicker { Name = "deadLinePicker", Format = DateTimePickerFormat.Short, Value = DateTime.Today };
        private readonly ComboBox periodTypeCombo = new ComboBox { Name = "periodTypeCombo", DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly NumericUpDown dayOfPeriodUpDown = new NumericUpDown { Name = "dayOfPeriodUpDown", Maximum = 366 };
        private readonly ComboBox userCombo = HostWindow.Lookup("userCombo", "SELECT Id, FullName AS Name FROM ContoUser ORDER BY FullName");
        private readonly CheckBox closedCheckBox = new CheckBox { Name = "closedCheckBox" };
        private readonly TextBox noteTextBox = new TextBox { Name = "noteTextBox", Width = 280, Height = 60, Multiline = true };

        public int PartnerId { get; set; }
        public int EventId { get; set; }

        /// <summary>The to-do's deadline (the saved one after OK).</summary>
        public DateTime DeadLine { get { return deadLinePicker.Value.Date; } }

        /// <summary>todoId 0 starts a new to-do; editMode puts the cursor on the deadline.</summary>
        public PartnerTodoDialog(int todoId, bool editMode)
        {
            this.todoId = todoId;
            IsNewRec = todoId == 0;
            Text = "Teendő";
            ClientSize = new Size(440, 330);
            periodTypeCombo.Items.AddRange(new object[] { "Egyszeri", "Napi", "Heti", "Havi", "Negyedéves", "Éves" });
            HostWindow.Rows(DataPanel, "Teendő:|Határidő:|Periódus:|Periódus napja:|Felelős:|Lezárva:|Megjegyzés:",
                todoTextBox, deadLinePicker, periodTypeCombo, dayOfPeriodUpDown, userCombo, closedCheckBox, noteTextBox);
            periodTypeCombo.SelectedIndex = 0;
            userCombo.SelectedValue = ContoUser.Id;
            if (editMode) ActiveControl = deadLinePicker;
            if (IsNewRec) return;
            System.Data.DataTable table = ContoDb.Table("SELECT PartnerId, ContoUserId, Todo, DeadLine, PeriodType, DayOfPeriod, IsClosed, Note, EventId FROM PartnerTodo WHERE Id = @Id", "@Id", todoId);
            if (table.Rows.Count == 0) throw new InvalidValueException("A teendő nem található!");
            System.Data.DataRow row = table.Rows[0];
            PartnerId = (int)row["PartnerId"];
            EventId = row.IsNull("EventId") ? 0 : (int)row["EventId"];
            todoTextBox.Text = (string)row["Todo"];
            deadLinePicker.Value = (DateTime)row["DeadLine"];
            periodTypeCombo.SelectedIndex = row.IsNull("PeriodType") ? 0 : (int)row["PeriodType"];
            dayOfPeriodUpDown.Value = row.IsNull("DayOfPeriod") ? 0 : (int)row["DayOfPeriod"];
            if (row.IsNull("ContoUserId")) userCombo.SelectedIndex = -1; else userCombo.SelectedValue = row["ContoUserId"];
            closedCheckBox.Checked = (bool)row["IsClosed"];
            noteTextBox.Text = row["Note"] as string;
        }

        protected override bool HasChanges()
        {
            return true;
        }

        protected override void OnValidate()
        {
            if (todoTextBox.Text.Trim().Length == 0) throw new InvalidValueException("A teendő megadása kötelező!");
            if (PartnerId == 0) throw new InvalidValueException("A teendőhöz partnert kell megadni!");
        }

        protected override void AcceptChanges()
        {
            object[] values = { "@Id", todoId, "@PartnerId", PartnerId, "@ContoUserId", userCombo.SelectedValue, "@Todo", todoTextBox.Text,
                "@DeadLine", DeadLine, "@PeriodType", periodTypeCombo.SelectedIndex, "@DayOfPeriod", (int)dayOfPeriodUpDown.Value,
                "@IsClosed", closedCheckBox.Checked, "@Note", noteTextBox.Text, "@EventId", EventId > 0 ? (object)EventId : null };
            if (IsNewRec)
                todoId = Convert.ToInt32(ContoDb.Scalar("INSERT INTO PartnerTodo (PartnerId, ContoUserId, Todo, DeadLine, PeriodType, DayOfPeriod, IsClosed, Note, EventId) "
                    + "VALUES (@PartnerId, @ContoUserId, @Todo, @DeadLine, @PeriodType, @DayOfPeriod, @IsClosed, @Note, @EventId); SELECT SCOPE_IDENTITY()", values));
            else
                ContoDb.Exec("UPDATE PartnerTodo SET PartnerId = @PartnerId, ContoUserId = @ContoUserId, Todo = @Todo, DeadLine = @DeadLine, PeriodType = @PeriodType, "
                    + "DayOfPeriod = @DayOfPeriod, IsClosed = @IsClosed, Note = @Note, EventId = @EventId WHERE Id = @Id", values);
            IsNewRec = false;
        }
    }
}
