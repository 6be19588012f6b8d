// Stand-in for the host framework: lists the partners whose names match a new partner's name and asks whether to save it.
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using Cobra.Db;

namespace Clicxoft.Util
{
    public class CheckPartnerDialog : Form
    {
        private ListBox PartnerList = new ListBox();

        /// <summary>The user's answer: true when the new partner is to be saved.</summary>
        public bool PartnerMustSave
        {
            get { return DialogResult == DialogResult.OK; }
        }

        /// <summary>Matches the first charNumbers characters of the name (all of it when 0 or shorter), at the start or anywhere.</summary>
        public CheckPartnerDialog(string partnerName, int charNumbers, bool fromBegin)
        {
            string part = charNumbers > 0 && partnerName.Length > charNumbers ? partnerName.Substring(0, charNumbers) : partnerName;
            Text = "Partner név ellenőrzése";
            ClientSize = new System.Drawing.Size(360, 260);
            StartPosition = FormStartPosition.CenterParent;
            Label label = new Label { Text = "Hasonló nevű partnerek:", Dock = DockStyle.Top };
            PartnerList.Dock = DockStyle.Fill;
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            Button cancel = new Button { Text = "Mégse", DialogResult = DialogResult.Cancel };
            Button save = new Button { Text = "Mentés", DialogResult = DialogResult.OK };
            buttons.Controls.AddRange(new Control[] { cancel, save });
            Controls.AddRange(new Control[] { PartnerList, label, buttons });
            AcceptButton = save;
            CancelButton = cancel;
            using (SqlConnection connection = ConnectionManager.GetSqlConnection())
            {
                connection.Open();
                SqlCommand command = new SqlCommand("SELECT Name FROM Partner WHERE Name LIKE @Name ORDER BY Name", connection);
                command.Parameters.AddWithValue("@Name", (fromBegin ? "" : "%") + part + "%");
                using (SqlDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        PartnerList.Items.Add(reader.GetString(0));
                    }
                }
            }
        }
    }
}
