/*
 * A dialog that sends one chosen e-mail or SMS template and logs it as a partner event. On load
 * the settings supply the e-mail and phone channel ids. FillPartner then loads the partner row and
 * puts the matching channel value into the recipient field, and FillTemplates loads the templates
 * of the selected kind with none selected. Changing the partner or the kind reruns these, and
 * choosing a template copies its subject and body into the editable fields. On accept the edited
 * texts are sent and a PartnerEvent row is inserted.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Cobra.Base;
using Cobra.Custom;
using Cobra.Conto.Login;
using Cobra.Conto.Partner;

namespace Partner.CustomerService
{
  /// <summary>
  /// Sends one e-mail or SMS template to the e-mail or phone channel of a partner's head office through the host's
  /// sending, and records the sending as an event of the partner. Without a partner (0, 0) one is chosen in the form.
  /// </summary>
  public class PackageActionForm : DialogBase
  {
    /// <summary>
    /// Cleared to 0 once the user picks a partner, so the search then goes by partnerId alone.
    /// </summary>
    private int avatarId;
    /// <summary>
    /// Overwritten by FillPartner with the found row's Id, or with 0 when nothing matched; the
    /// event is stored under this id.
    /// </summary>
    private int partnerId;
    private SettingsValue settingsValue = new SettingsValue();
    private System.ComponentModel.IContainer components = null;
    private PartnerEdit partnerEdit;
    private RadioButton emailRadio;
    private RadioButton smsRadio;
    private CComboBox templateCombo;
    private TextEdit recipientEdit;
    private TextEdit subjectEdit;
    private TextEdit bodyEdit;
    private BindingSource templateBindingSource;
    private PackageActionDataSet packageActionDataSet;
    private Partner.PackageActionDataSetTableAdapters.TemplateTableAdapter templateTableAdapter;
    private Partner.PackageActionDataSetTableAdapters.PartnerTableAdapter partnerTableAdapter;
    private Partner.PackageActionDataSetTableAdapters.PartnerEventTableAdapter partnerEventTableAdapter;

    public PackageActionForm(int avatarId, int partnerId)
    {
      this.avatarId = avatarId;
      this.partnerId = partnerId;
      InitializeComponent();
      base.SetConnection();
    }

    private void PackageActionForm_Load(object sender, EventArgs e)
    {
      // Must run before FillPartner, which passes the loaded channel ids to the partner query.
      settingsValue.Load();
      // A partner given by the caller stays; only without one is it chosen here.
      partnerEdit.Enabled = partnerId == 0 && avatarId == 0;
      FillPartner();
      FillTemplates();
    }

    private void FillPartner()
    {
      partnerTableAdapter.Fill(packageActionDataSet.Partner, partnerId, avatarId, settingsValue.EmailChannelId, settingsValue.PhoneChannelId);
      PackageActionDataSet.PartnerRow row = PartnerRow;
      // Keeps partnerId in step with the query result. When no partner is found, PartnerRow is
      // null and OnValidate refuses to send.
      partnerId = row == null ? 0 : row.Id;
      // Shows the found partner in the editor, for example one that was found by avatar id. An
      // editor that already holds the same id is left untouched.
      if (row != null && partnerEdit.PartnerId != row.Id)
        partnerEdit.Value = row.Id;
      // The recipient follows the kind: the head-office e-mail for e-mail, the phone value for
      // SMS. It is null when the partner or that value is missing, and it replaces whatever the
      // user had typed.
      recipientEdit.Value = row == null ? null : emailRadio.Checked ? (row.IsEmailNull() ? null : row.Email) : (row.IsPhoneNull() ? null : row.Phone);
    }

    private PackageActionDataSet.PartnerRow PartnerRow
    {
      // The OR query can return several rows (one by Id, others by AvatarId); only the first is
      // used.
      get { return packageActionDataSet.Partner.Count > 0 ? packageActionDataSet.Partner[0] : null; }
    }

    private PackageActionDataSet.TemplateRow TemplateRow
    {
      // The combo is bound through templateBindingSource, so its items are DataRowViews over
      // Template rows; index -1 means nothing is chosen.
      get { return templateCombo.SelectedIndex < 0 ? null : (PackageActionDataSet.TemplateRow)((System.Data.DataRowView)templateCombo.SelectedItem).Row; }
    }

    private void FillTemplates()
    {
      if (emailRadio.Checked)
        templateTableAdapter.FillEmail(packageActionDataSet.Template);
      else
        templateTableAdapter.FillSms(packageActionDataSet.Template);
      // SMS templates carry no subject, so the subject field is disabled for them.
      subjectEdit.Enabled = emailRadio.Checked;
      // No template is preselected: the one sent is the one the user chose.
      templateCombo.SelectedIndex = -1;
      // With no selection this clears the subject and the body.
      ShowTemplate();
    }

    private void ShowTemplate()
    {
      PackageActionDataSet.TemplateRow row = TemplateRow;
      subjectEdit.Value = row == null || row.IsSubjectNull() ? null : row.Subject;
      // HTML templates put their HTML body in the editor and others their plain text. The same
      // IsHtml flag later tells the e-mail sender how to treat the edited body.
      bodyEdit.Value = row == null ? null : IsHtml(row) ? row.BodyHtml : row.BodyText;
    }

    private static bool IsHtml(PackageActionDataSet.TemplateRow row)
    {
      // A null flag, as on SMS rows that don't select it, counts as plain text.
      return !row.IsIsHtmlNull() && row.IsHtml;
    }

    private void partnerEdit_DataChangeCommitted(object sender, EventArgs e)
    {
      partnerId = partnerEdit.PartnerId;
      // Without this, the query would still also match the partner of the original avatar.
      avatarId = 0;
      FillPartner();
    }

    private void kindRadio_CheckedChanged(object sender, EventArgs e)
    {
      // Both buttons raise CheckedChanged when the choice flips; only the newly checked one acts,
      // so the refill runs once.
      if (!((RadioButton)sender).Checked) return;
      FillTemplates();
      // Reruns so that the recipient switches between the e-mail and the phone value for the new
      // kind.
      FillPartner();
    }

    protected override bool HasChanges()
    {
      // Reports changes unconditionally, as the form keeps no loaded state to compare with.
      return true;
    }

    protected override void OnValidate()
    {
      // The checks run in the order partner, template, recipient, and the first one that fails
      // stops validation with its message.
      if (PartnerRow == null)
        throw new InvalidValueException("Nincs partner kiválasztva!");
      if (TemplateRow == null)
        throw new InvalidValueException("Nincs sablon kiválasztva!");
      if (recipientEdit.DataField.IsNull)
        throw new InvalidValueException("Hiányzó címzett!");
    }

    /// <summary>Sends the message, then stores the event of the partner.</summary>
    protected override void AcceptChanges()
    {
      // The values are taken from the editors, so the user's edits to recipient, subject or body
      // are what is sent and logged.
      string to = (string)recipientEdit.Value;
      string subject = subjectEdit.Text;
      string body = bodyEdit.Text;
      // The chosen template's IsHtml flag decides whether the e-mail body goes out as HTML; SMS
      // sends only the recipient and the body.
      if (emailRadio.Checked)
        Clicxoft.Util.EmailSender.Send(to, subject, body, IsHtml(TemplateRow));
      else
        SmsSender.SmsSend.Send(to, body);

      // The event is built only after the send returns; if sending throws, no event is stored.
      PackageActionDataSet.PartnerEventRow eventRow = packageActionDataSet.PartnerEvent.NewPartnerEventRow();
      eventRow.PartnerId = partnerId;
      eventRow.EventDate = DateTime.Now;
      // The insert looks up the type id by this name, so it must match a PartnerEventType name to
      // get a type.
      eventRow.TypeName = emailRadio.Checked ? "E-mail" : "SMS";
      string name = eventRow.TypeName + ": " + TemplateRow.Name;
      // Capped at 100 characters; for example, a 120-character "E-mail: ..." name keeps only its
      // first 100.
      eventRow.Name = name.Length > 100 ? name.Substring(0, 100) : name;
      // The description holds the recipient line, then the subject line for e-mail only, then the
      // body.
      eventRow.Description = "Címzett: " + to + Environment.NewLine + (emailRadio.Checked ? subject + Environment.NewLine : string.Empty) + body;
      // Set only when ContoUser.Id is positive; otherwise the column stays unset.
      if (ContoUser.Id > 0)
        eventRow.ContoUserId = ContoUser.Id;
      packageActionDataSet.PartnerEvent.AddPartnerEventRow(eventRow);
      partnerEventTableAdapter.Update(packageActionDataSet.PartnerEvent);
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
        components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Labels sit at x 12, 3 pixels below their row's y so that the text lines up with the control
    /// beside it.
    /// </summary>
    private Label NewLabel(string text, int y)
    {
      Label label = new Label();
      label.AutoSize = true;
      label.Location = new Point(12, y + 3);
      label.Text = text;
      this.DataPanel.Controls.Add(label);
      return label;
    }

    /// <summary>
    /// Every control starts at x 110 and is 360 wide. Callers adjust it afterwards where needed, as
    /// with the radio buttons' width and the SMS button's Left.
    /// </summary>
    private void Place(Control control, string name, int y, int height)
    {
      control.Location = new Point(110, y);
      control.Size = new Size(360, height);
      control.Name = name;
      this.DataPanel.Controls.Add(control);
    }

    /// <summary>
    /// Builds the rows top to bottom at y 12, 40, 68, 96, 124 and 152. emailRadio is checked before
    /// its CheckedChanged handler is attached, so no template fill runs before the Load handler has
    /// loaded the settings.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.partnerEdit = new Cobra.Conto.Partner.PartnerEdit();
      this.emailRadio = new RadioButton();
      this.smsRadio = new RadioButton();
      this.templateCombo = new Cobra.Custom.CComboBox();
      this.recipientEdit = new Cobra.Custom.TextEdit();
      this.subjectEdit = new Cobra.Custom.TextEdit();
      this.bodyEdit = new Cobra.Custom.TextEdit();
      this.templateBindingSource = new BindingSource(this.components);
      this.packageActionDataSet = new Partner.PackageActionDataSet();
      this.templateTableAdapter = new Partner.PackageActionDataSetTableAdapters.TemplateTableAdapter();
      this.partnerTableAdapter = new Partner.PackageActionDataSetTableAdapters.PartnerTableAdapter();
      this.partnerEventTableAdapter = new Partner.PackageActionDataSetTableAdapters.PartnerEventTableAdapter();
      this.packageActionDataSet.DataSetName = "PackageActionDataSet";
      this.templateBindingSource.DataMember = "Template";
      this.templateBindingSource.DataSource = this.packageActionDataSet;
      NewLabel("Partner:", 12);
      Place(this.partnerEdit, "partnerEdit", 12, 21);
      this.partnerEdit.DataChangeCommitted += new EventHandler(this.partnerEdit_DataChangeCommitted);
      NewLabel("Küldemény:", 40);
      this.emailRadio.Text = "E-mail";
      this.emailRadio.Checked = true;
      this.smsRadio.Text = "SMS";
      Place(this.emailRadio, "emailRadio", 38, 24);
      Place(this.smsRadio, "smsRadio", 38, 24);
      this.emailRadio.Width = this.smsRadio.Width = 80;
      this.smsRadio.Left = 200;
      this.emailRadio.CheckedChanged += new EventHandler(this.kindRadio_CheckedChanged);
      this.smsRadio.CheckedChanged += new EventHandler(this.kindRadio_CheckedChanged);
      NewLabel("Sablon:", 68);
      this.templateCombo.DropDownStyle = ComboBoxStyle.DropDownList;
      this.templateCombo.DataSource = this.templateBindingSource;
      this.templateCombo.DisplayMember = "Name";
      this.templateCombo.ValueMember = "Id";
      Place(this.templateCombo, "templateCombo", 68, 21);
      this.templateCombo.SelectedIndexChanged += delegate { ShowTemplate(); };
      NewLabel("Címzett:", 96);
      Place(this.recipientEdit, "recipientEdit", 96, 20);
      NewLabel("Tárgy:", 124);
      Place(this.subjectEdit, "subjectEdit", 124, 20);
      NewLabel("Szöveg:", 152);
      this.bodyEdit.Multiline = true;
      this.bodyEdit.ScrollBars = ScrollBars.Vertical;
      Place(this.bodyEdit, "bodyEdit", 152, 160);
      this.ClientSize = new Size(490, 370);
      this.Name = "PackageActionForm";
      this.StartPosition = FormStartPosition.CenterParent;
      this.Text = "Egyedi küldemény";
      this.Load += new EventHandler(this.PackageActionForm_Load);
    }
  }
}
