/*
 * Reading and saving are separate steps. Browse or Beolvasás reads the file into the in-memory
 * lines table shown in the grid, and accept saves those rows. Load first fills the settings, which
 * give the channel ids, and the payment and price-type lookups, which give each new partner's
 * defaults. AcceptChanges puts the four writing adapters into one transaction and calls ImportLine
 * for each named row. It commits only after every line succeeds; any failure rolls back all lines
 * and rethrows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Cobra.Base;
using Cobra.Custom;
using Cobra.Conto.Common;
using Cobra.Profile;
using Partner.MiniPartnerDataSetTableAdapters;

namespace Partner.Import
{
  /// <summary>
  /// Imports partners from a delimited text file (';' or tab), one partner per line: name, zip, city, street, e-mail,
  /// phone. Each becomes a partner with its head office ('Székhely') and e-mail/phone channel rows, saved as
  /// MiniPartnerDialog saves one; all lines in one transaction. A line without a name is reported and skipped.
  /// </summary>
  public class PartnerTextImport : DialogBase
  {
    /// <summary>
    /// Pairs of column name and header text. The names build both the lines table and the grid
    /// columns. LineNo comes first and Note last, so the file's six fields fill the slots between
    /// them.
    /// </summary>
    private static readonly string[] columns = { "LineNo", "Sor", "Name", "Név", "Zip", "Irányítószám", "City", "Város", "Street", "Utca", "Email", "E-mail", "Phone", "Telefon", "Note", "Megjegyzés" };
    /// <summary>
    /// The note placed on a row whose name is missing; AcceptChanges skips such rows.
    /// </summary>
    private const string NoName = "Nincs név, kihagyva";
    private System.ComponentModel.IContainer components = null;
    private TextEdit fileNameEdit;
    private Button browseBtn;
    private Button readBtn;
    private CDataGrid Grid;
    /// <summary>
    /// The grid's data source, cleared on each read and never saved itself.
    /// </summary>
    private DataTable lines = new DataTable("Line");
    private SettingsValue settingsValue = new SettingsValue();
    private MiniPartnerDataSet miniPartnerDataSet;
    private PartnerTableAdapter partnerTableAdapter;
    private DepartmentTableAdapter departmentTableAdapter;
    private DepartmentEmailChannelTableAdapter departmentEmailChannelTableAdapter;
    private DepartmentMobilChannelTableAdapter departmentMobilChannelTableAdapter;
    private PaymentTableAdapter paymentTableAdapter;
    private PriceTypeTableAdapter priceTypeTableAdapter;

    public PartnerTextImport()
    {
      InitializeComponent();
      base.SetConnection();
    }

    private void PartnerTextImport_Load(object sender, EventArgs e)
    {
      settingsValue.Load();
      paymentTableAdapter.Fill(miniPartnerDataSet.Payment);
      priceTypeTableAdapter.Fill(miniPartnerDataSet.PriceType);
    }

    private void browseBtn_Click(object sender, EventArgs e)
    {
      using (OpenFileDialog dialog = new OpenFileDialog())
      {
        dialog.Filter = "Szöveg (*.txt;*.csv)|*.txt;*.csv|Minden fájl (*.*)|*.*";
        if (dialog.ShowDialog(this) != DialogResult.OK)
          return;
        fileNameEdit.Text = dialog.FileName;
      }
      readBtn_Click(sender, e);
    }

    /// <summary>Shows the file's non-empty lines in the grid, each split at tabs, or at ';' when it has none.</summary>
    private void readBtn_Click(object sender, EventArgs e)
    {
      lines.Clear();
      try
      {
        // A missing or unreadable file ends in the warning below, leaving the table empty.
        string[] text = File.ReadAllLines(fileNameEdit.Text);
        for (int i = 0; i < text.Length; i++)
        {
          // Blank lines are skipped but still counted, so LineNo stays the file's line number
          // (index + 1).
          if (text[i].Trim().Length == 0)
            continue;
          // Each line picks its own separator: a tab anywhere in the line makes it tab-separated,
          // otherwise ';' is used.
          string[] fields = text[i].Split(text[i].IndexOf('\t') >= 0 ? '\t' : ';');
          // 16 / 2 = 8 slots: LineNo, six fields, Note.
          object[] values = new object[columns.Length / 2];
          values[0] = i + 1;
          // At most six fields are kept (8 - 2), and blank fields become null. For example,
          // "Kft;1111;Budapest" fills Name, Zip and City, while Street, Email and Phone stay null;
          // extra fields are dropped.
          for (int f = 0; f < fields.Length && f < values.Length - 2; f++)
            values[f + 1] = fields[f].Trim().Length > 0 ? fields[f].Trim() : null;
          values[values.Length - 1] = values[1] == null ? NoName : null;
          lines.Rows.Add(values);
        }
      }
      catch (Exception ex)
      {
        CMessageBox.Warning(this, ex.Message);
      }
    }

    protected override bool HasChanges()
    {
      return true;
    }

    protected override void OnValidate()
    {
      if (lines.Rows.Count == 0)
        throw new InvalidValueException("Nincs beolvasott sor!");
    }

    protected override void AcceptChanges()
    {
      List<string> skipped = new List<string>();
      int count = 0;
      SqlConnection conn = this.Connection;
      // The transaction is begun on the form's connection and given to the four writing adapters.
      // The payment and price-type adapters only read and are left out.
      conn.Open();
      SqlTransaction trans = conn.BeginTransaction();
      try
      {
        foreach (TableAdapterBase adapter in new TableAdapterBase[] { partnerTableAdapter, departmentTableAdapter, departmentEmailChannelTableAdapter, departmentMobilChannelTableAdapter })
          adapter.Transaction = trans;
        foreach (DataRow line in lines.Rows)
        {
          // Rows without a name are not imported; their line numbers are collected for the final
          // message.
          if (line["Name"] is DBNull)
            skipped.Add(line["LineNo"].ToString());
          else
          {
            ImportLine(line);
            count++;
          }
        }
        trans.Commit();
      }
      catch
      {
        // Nothing from this run is kept, and the summary message is not shown.
        trans.Rollback();
        throw;
      }
      finally
      {
        conn.Close();
      }
      // For example, "12 partner importálva." followed by a line listing the skipped line numbers,
      // such as "3, 7".
      CMessageBox.Show(this, count + " partner importálva." + (skipped.Count == 0 ? string.Empty :
        Environment.NewLine + "Név nélküli, kihagyott sorok: " + string.Join(", ", skipped.ToArray())),
        Text, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
    }

    /// <summary>The partner (its Avatar first), its head office and its e-mail and phone channels.</summary>
    private void ImportLine(DataRow line)
    {
      // The dataset is emptied for every line, so each Update below writes only the current
      // partner's rows.
      miniPartnerDataSet.DepartmentEmailChannel.Clear();
      miniPartnerDataSet.DepartmentMobilChannel.Clear();
      miniPartnerDataSet.Department.Clear();
      miniPartnerDataSet.Partner.Clear();

      MiniPartnerDataSet.PartnerRow partner = miniPartnerDataSet.Partner.NewPartnerRow();
      // -1 stands for the partner before it is stored, and seat.PartnerId uses the same value. The
      // channel rows take partner.Id only after partnerTableAdapter.Update has run.
      partner.Id = -1;
      partner.Name = (string)line["Name"];
      partner.PaymentId = DefaultId(miniPartnerDataSet.Payment);
      partner.PriceTypeId = DefaultId(miniPartnerDataSet.PriceType);
      partner.VatRegistated = true;
      miniPartnerDataSet.Partner.AddPartnerRow(partner);

      MiniPartnerDataSet.DepartmentRow seat = miniPartnerDataSet.Department.NewDepartmentRow();
      seat.PartnerId = -1;
      // The head office is department 1, the same id the channel rows below and the package form's
      // partner query use.
      seat.Id = 1;
      seat.Name = "Székhely";
      seat.RealAddrInherited = false;
      seat.PostAddrInherited = false;
      seat.PostAddrReal = true;
      seat.LanguageId = SystemProfile.GetValueAsString("Data.Language.Default");
      seat.RealCountryId = seat.PostCountryId = SystemProfile.GetValueAsString("Data.Country.Default");
      // The real and postal address get the same values, and a null field copies over as null.
      seat["RealZip"] = seat["PostZip"] = line["Zip"];
      seat["RealCity"] = seat["PostCity"] = line["City"];
      seat["RealStreet"] = seat["PostStreet"] = line["Street"];
      // DBNull.ToString() gives "", so missing parts are empty in the one-line address.
      seat.RealAddress = seat.PostAddress = PostalAddress.MakeOneLine(line["Zip"].ToString(), string.Empty, line["City"].ToString(), line["Street"].ToString());
      miniPartnerDataSet.Department.AddDepartmentRow(seat);

      // Saved in the order partner, then department, then channels, since each later row refers to
      // the earlier ones.
      partnerTableAdapter.Update(miniPartnerDataSet.Partner);
      departmentTableAdapter.Update(miniPartnerDataSet.Department);

      if (!(line["Email"] is DBNull))
      {
        // Added only when the line has an e-mail: head office 1, the e-mail channel id from the
        // settings, and the address.
        miniPartnerDataSet.DepartmentEmailChannel.AddDepartmentEmailChannelRow(partner.Id, 1, settingsValue.EmailChannelId, (string)line["Email"]);
        departmentEmailChannelTableAdapter.Update(miniPartnerDataSet.DepartmentEmailChannel);
      }
      if (!(line["Phone"] is DBNull))
      {
        // The phone goes into the mobile channel table under the phone channel id from the
        // settings.
        miniPartnerDataSet.DepartmentMobilChannel.AddDepartmentMobilChannelRow(partner.Id, 1, settingsValue.PhoneChannelId, (string)line["Phone"]);
        departmentMobilChannelTableAdapter.Update(miniPartnerDataSet.DepartmentMobilChannel);
      }
    }

    /// <summary>The Id of the default row (IsDefault), or of the first row when none is the default.</summary>
    private static int DefaultId(DataTable table)
    {
      // For example, a Payment table whose second row has IsDefault set gives that row's Id. With
      // an empty table, Rows[0] throws an IndexOutOfRangeException.
      DataRow[] rows = table.Select("IsDefault = true");
      return (int)(rows.Length > 0 ? rows[0] : table.Rows[0])["Id"];
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
        components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// The loop builds the lines columns and the grid columns from the same pairs, so they stay
    /// matched: LineNo is an int column 40 wide, and the rest are strings 100 wide. filePanel is
    /// added after the grid, so its top docking is laid out first and the grid fills what is left.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.fileNameEdit = new Cobra.Custom.TextEdit();
      this.browseBtn = new Button();
      this.readBtn = new Button();
      this.Grid = new Cobra.Custom.CDataGrid();
      this.miniPartnerDataSet = new Partner.MiniPartnerDataSet();
      this.partnerTableAdapter = new PartnerTableAdapter();
      this.departmentTableAdapter = new DepartmentTableAdapter();
      this.departmentEmailChannelTableAdapter = new DepartmentEmailChannelTableAdapter();
      this.departmentMobilChannelTableAdapter = new DepartmentMobilChannelTableAdapter();
      this.paymentTableAdapter = new PaymentTableAdapter();
      this.priceTypeTableAdapter = new PriceTypeTableAdapter();
      Panel filePanel = new Panel();
      Label fileLabel = new Label();
      filePanel.Dock = DockStyle.Top;
      filePanel.Height = 36;
      fileLabel.AutoSize = true;
      fileLabel.Location = new Point(12, 11);
      fileLabel.Text = "Fájl:";
      this.fileNameEdit.Location = new Point(60, 8);
      this.fileNameEdit.Name = "fileNameEdit";
      this.fileNameEdit.Size = new Size(480, 20);
      this.browseBtn.Location = new Point(546, 6);
      this.browseBtn.Name = "browseBtn";
      this.browseBtn.Size = new Size(30, 24);
      this.browseBtn.Text = "...";
      this.browseBtn.Click += new EventHandler(this.browseBtn_Click);
      this.readBtn.Location = new Point(582, 6);
      this.readBtn.Name = "readBtn";
      this.readBtn.Size = new Size(85, 24);
      this.readBtn.Text = "Beolvasás";
      this.readBtn.Click += new EventHandler(this.readBtn_Click);
      filePanel.Controls.AddRange(new Control[] { fileLabel, this.fileNameEdit, this.browseBtn, this.readBtn });
      this.Grid.AutoGenerateColumns = false;
      this.Grid.AllowUserToAddRows = false;
      this.Grid.AllowUserToDeleteRows = false;
      this.Grid.ReadOnly = true;
      for (int i = 0; i < columns.Length; i += 2)
      {
        this.lines.Columns.Add(columns[i], i == 0 ? typeof(int) : typeof(string));
        DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
        column.DataPropertyName = column.Name = columns[i];
        column.HeaderText = columns[i + 1];
        column.Width = i == 0 ? 40 : 100;
        this.Grid.Columns.Add(column);
      }
      this.Grid.DataSource = this.lines;
      this.Grid.Dock = DockStyle.Fill;
      this.Grid.Name = "Grid";
      this.miniPartnerDataSet.DataSetName = "MiniPartnerDataSet";
      this.DataPanel.Controls.Add(this.Grid);
      this.DataPanel.Controls.Add(filePanel);
      this.ClientSize = new Size(840, 450);
      this.Name = "PartnerTextImport";
      this.Text = "Partner import (text)";
      this.Load += new EventHandler(this.PartnerTextImport_Load);
    }
  }
}
