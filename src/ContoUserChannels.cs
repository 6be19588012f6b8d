/*
 * Edits each user's e-mail and SMS channel values in a grid. On Load the adapter fills the
 * dataset's ContoUserChannel table, and the grid edits it through the binding source. The
 * HasChanges, AcceptChanges and RejectChanges overrides let the dialog base detect, save or
 * discard those edits.
 */
using System;
using System.Windows.Forms;
using Cobra.Base;
using Cobra.Custom;

namespace Partner
{
  /// <summary>
  /// The users' e-mail and SMS channel values (the ContoUserChannel table that CheckPartnerTables creates).
  /// </summary>
  public class ContoUserChannels : DialogBase
  {
    private System.ComponentModel.IContainer components = null;
    private CDataGrid Grid;
    private DataGridViewTextBoxColumn fullNameColumn;
    private DataGridViewTextBoxColumn emailChannelColumn;
    private DataGridViewTextBoxColumn smsChannelColumn;
    private BindingSource contoUserChannelBindingSource;
    private ContoUserChannelsDataSet contoUserChannelsDataSet;
    private Partner.ContoUserChannelsDataSetTableAdapters.ContoUserChannelTableAdapter contoUserChannelTableAdapter;

    public ContoUserChannels()
    {
      InitializeComponent();
      base.SetConnection();
    }

    private void ContoUserChannels_Load(object sender, EventArgs e)
    {
      contoUserChannelTableAdapter.Fill(contoUserChannelsDataSet.ContoUserChannel);
    }

    protected override bool HasChanges()
    {
      // Ending the grid's edit and then the binding source's edit pushes a value that is still
      // being typed into its row, so the dataset's HasChanges sees it.
      Grid.EndEdit();
      contoUserChannelBindingSource.EndEdit();
      return contoUserChannelsDataSet.HasChanges();
    }

    protected override void AcceptChanges()
    {
      contoUserChannelTableAdapter.Update(contoUserChannelsDataSet.ContoUserChannel);
    }

    protected override void RejectChanges()
    {
      contoUserChannelsDataSet.RejectChanges();
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
        components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Adding and deleting rows are turned off and the name column is read-only, so the grid only
    /// changes the channel values of the rows that Fill loaded.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.Grid = new Cobra.Custom.CDataGrid();
      this.fullNameColumn = new DataGridViewTextBoxColumn();
      this.emailChannelColumn = new DataGridViewTextBoxColumn();
      this.smsChannelColumn = new DataGridViewTextBoxColumn();
      this.contoUserChannelBindingSource = new BindingSource(this.components);
      this.contoUserChannelsDataSet = new Partner.ContoUserChannelsDataSet();
      this.contoUserChannelTableAdapter = new Partner.ContoUserChannelsDataSetTableAdapters.ContoUserChannelTableAdapter();
      this.Grid.AutoGenerateColumns = false;
      this.Grid.AllowUserToAddRows = false;
      this.Grid.AllowUserToDeleteRows = false;
      this.Grid.Columns.AddRange(new DataGridViewColumn[] { this.fullNameColumn, this.emailChannelColumn, this.smsChannelColumn });
      this.Grid.DataSource = this.contoUserChannelBindingSource;
      this.Grid.Dock = DockStyle.Fill;
      this.Grid.Name = "Grid";
      this.fullNameColumn.DataPropertyName = "FullName";
      this.fullNameColumn.HeaderText = "Felhasználó";
      this.fullNameColumn.Name = "fullNameColumn";
      this.fullNameColumn.ReadOnly = true;
      this.fullNameColumn.Width = 200;
      this.emailChannelColumn.DataPropertyName = "EmailChannel";
      this.emailChannelColumn.HeaderText = "E-mail";
      this.emailChannelColumn.Name = "emailChannelColumn";
      this.emailChannelColumn.Width = 200;
      this.smsChannelColumn.DataPropertyName = "SmsChannel";
      this.smsChannelColumn.HeaderText = "SMS";
      this.smsChannelColumn.Name = "smsChannelColumn";
      this.smsChannelColumn.Width = 150;
      this.contoUserChannelBindingSource.DataMember = "ContoUserChannel";
      this.contoUserChannelBindingSource.DataSource = this.contoUserChannelsDataSet;
      this.contoUserChannelsDataSet.DataSetName = "ContoUserChannelsDataSet";
      this.DataPanel.Controls.Add(this.Grid);
      this.ClientSize = new System.Drawing.Size(600, 400);
      this.Name = "ContoUserChannels";
      this.Text = "Felhasználói kommunikációs csatornák";
      this.Load += new System.EventHandler(this.ContoUserChannels_Load);
    }
  }
}
