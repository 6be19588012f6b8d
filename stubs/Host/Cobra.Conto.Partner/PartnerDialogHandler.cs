// Stand-in for the host framework: the partner window behind PartnerDialogHandler, a plain form that edits
// the Partner row's name (new partner when the id is 0), deletes the partner, or cancels. A save goes to the change log.
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Drawing;
using System.Windows.Forms;
using Cobra.Base;
using Cobra.Conto.Data;
using Cobra.Conto.Login;
using Cobra.Db;

namespace Cobra.Conto.Partner
{
    public class PartnerDialogHandler
    {
        public int PartnerDialogType { get; set; }

        /// <summary>The id of the partner saved last (the new one after RecNew).</summary>
        public int PartnerId { get; private set; }

        public RecResults InvokeDialog(IWin32Window owner, int partnerId, SqlBinary timestamp)
        {
            using (SqlConnection connection = ConnectionManager.GetSqlConnection())
            using (PartnerForm form = new PartnerForm())
            {
                connection.Open();
                DataTable partner = new DataTable("Partner");
                new SqlDataAdapter(Exec(connection, null, "SELECT Id, AvatarId, Name FROM Partner WHERE Id = @Id", partnerId)).Fill(partner);
                TextBox nameEdit = new TextBox { Name = "nameEdit", Location = new Point(80, 12), Width = 300 };
                if (partner.Rows.Count > 0)
                {
                    nameEdit.Text = (string)partner.Rows[0]["Name"];
                }
                form.Text = partnerId == 0 ? "Új partner" : "Partner";
                form.ClientSize = new Size(400, 90);
                form.StartPosition = FormStartPosition.CenterParent;
                form.Controls.Add(new Label { Text = "Név:", Location = new Point(12, 15), AutoSize = true });
                form.Controls.Add(nameEdit);
                form.AcceptButton = AddButton(form, "saveButton", "Mentés", 130, DialogResult.OK);
                AddButton(form, "deleteButton", "Törlés", 215, DialogResult.Abort).Enabled = partnerId != 0;
                form.CancelButton = AddButton(form, "cancelButton", "Mégse", 300, DialogResult.Cancel);
                DialogResult answer = form.ShowDialog(owner);
                if (answer == DialogResult.Cancel)
                {
                    return RecResults.RecCancel;
                }
                using (SqlTransaction transaction = connection.BeginTransaction())
                {
                    if (answer == DialogResult.OK)
                    {
                        (partner.Rows.Count > 0 ? partner.Rows[0] : partner.Rows.Add())["Name"] = nameEdit.Text;
                        ChangeLog.StoreTableChangeLog(partner, 97, ContoUser.Id, connection, transaction);
                    }
                    RecResults result = answer == DialogResult.Abort ? Delete(connection, transaction, partnerId)
                        : partnerId == 0 ? Insert(connection, transaction, partner.Rows[0])
                        : Save(connection, transaction, partnerId, timestamp, nameEdit.Text);
                    if (result == RecResults.RecCancel)
                    {
                        transaction.Rollback();
                        CMessageBox.Warning(owner, "A partner adatait időközben más módosította vagy törölte.");
                        return result;
                    }
                    transaction.Commit();
                    return result;
                }
            }
        }

        private RecResults Save(SqlConnection connection, SqlTransaction transaction, int partnerId, SqlBinary timestamp, string name)
        {
            SqlCommand command = Exec(connection, transaction,
                "UPDATE Partner SET Name = @Name WHERE Id = @Id AND (@TimeStamp IS NULL OR [timestamp] = @TimeStamp)", partnerId);
            command.Parameters.AddWithValue("@Name", name);
            command.Parameters.Add("@TimeStamp", System.Data.SqlDbType.Timestamp).Value = timestamp.IsNull ? (object)DBNull.Value : timestamp.Value;
            PartnerId = partnerId;
            return command.ExecuteNonQuery() == 1 ? RecResults.RecSave : RecResults.RecCancel;
        }

        /// <summary>Inserts the new partner's row; once it has its ids, the change log stores it.</summary>
        private RecResults Insert(SqlConnection connection, SqlTransaction transaction, DataRow row)
        {
            SqlCommand command = Exec(connection, transaction,
                "INSERT INTO Avatar (TableTypeId) VALUES (@Id); " +
                "INSERT INTO Partner (Name, AvatarId, PaymentId, PriceTypeId, VatRegistated) VALUES (@Name, SCOPE_IDENTITY(), " +
                "(SELECT TOP 1 Id FROM Payment WHERE IsDefault = 1), (SELECT TOP 1 Id FROM PriceType WHERE IsDefault = 1), 0); " +
                "SELECT CAST(SCOPE_IDENTITY() AS int)", 97);
            command.Parameters.AddWithValue("@Name", row["Name"]);
            PartnerId = Convert.ToInt32(command.ExecuteScalar());
            Exec(connection, transaction, "INSERT INTO Department (PartnerId, Id, Name, RealAddrInherited, PostAddrInherited, PostAddrReal) " +
                "VALUES (@Id, 1, N'Székhely', 0, 0, 1)", PartnerId).ExecuteNonQuery();
            row["Id"] = PartnerId;
            row["AvatarId"] = Exec(connection, transaction, "SELECT AvatarId FROM Partner WHERE Id = @Id", PartnerId).ExecuteScalar();
            row.AcceptChanges();
            return RecResults.RecNew;
        }

        /// <summary>Deletes the partner (its departments, channels and client numbers go with it) and its category links.</summary>
        private RecResults Delete(SqlConnection connection, SqlTransaction transaction, int partnerId)
        {
            PartnerId = 0;
            Exec(connection, transaction, "DELETE FROM AvatarCategory WHERE AvatarId IN (SELECT AvatarId FROM Partner WHERE Id = @Id)", partnerId).ExecuteNonQuery();
            return Exec(connection, transaction, "DELETE FROM Partner WHERE Id = @Id", partnerId).ExecuteNonQuery() == 1 ? RecResults.RecDelete : RecResults.RecCancel;
        }

        private static SqlCommand Exec(SqlConnection connection, SqlTransaction transaction, string sql, int id)
        {
            SqlCommand command = new SqlCommand(sql, connection, transaction);
            command.Parameters.AddWithValue("@Id", id);
            return command;
        }

        /// <summary>The partner window (its own type, so tests can tell it from other windows).</summary>
        public class PartnerForm : Form
        {
        }

        private static Button AddButton(Form form, string name, string text, int x, DialogResult result)
        {
            Button button = new Button { Name = name, Text = text, Location = new Point(x, 50), DialogResult = result };
            form.Controls.Add(button);
            return button;
        }
    }
}
