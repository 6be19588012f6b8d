// Stand-in for the host framework (Cobra.Base): written from the callers in src/.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using Cobra.Context;
using Cobra.Db;

namespace Cobra.Base
{
    /// <summary>
    /// Base of the host's windows: MainPanel, SafeShow/SafeShowDialog, ReadOnly, the connection handed to the
    /// form's TableAdapters, and the form-settings events (loaded and applied on Load, made and saved on close).
    /// </summary>
    public class BaseForm : Form
    {
        public BaseForm()
        {
            MainPanel = new Panel { Name = "MainPanel", Dock = DockStyle.Fill };
            Controls.Add(MainPanel);
        }

        public Panel MainPanel { get; private set; }

        public virtual bool ReadOnly { get; set; }

        /// <summary>The form's own connection (from ConnectionManager), set by SetConnection.</summary>
        public SqlConnection Connection { get; protected set; }

        public event FormSettingsHandlingEventHandler ApplyFormSetting;
        public event FormSettingsHandlingEventHandler MakeFormSetting;
        public event FormSettingsStorageEventHandler LoadFormSettings;
        public event FormSettingsStorageEventHandler SaveFormSettings;

        /// <summary>Gives the form's connection to every TableAdapter field of the form (property Connection).</summary>
        public void SetConnection()
        {
            if (Connection == null) Connection = ConnectionManager.GetSqlConnection();
            for (Type t = GetType(); t != null && t != typeof(BaseForm); t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (!f.FieldType.Name.Contains("TableAdapter")) continue;
                    PropertyInfo p = f.FieldType.GetProperty("Connection", BindingFlags.Instance | BindingFlags.Public);
                    object adapter = f.GetValue(this);
                    if (p != null && p.CanWrite && p.PropertyType == typeof(SqlConnection) && adapter != null)
                        p.SetValue(adapter, Connection, null);
                }
        }

        public void SafeShow()
        {
            try { Show(); }
            catch (Exception ex) { CMessageBox.Warning(null, ex); }
        }

        public DialogResult SafeShowDialog()
        {
            try { return ShowDialog(); }
            catch (Exception ex) { CMessageBox.Warning(null, ex); return DialogResult.Abort; }
        }

        protected override void OnLoad(EventArgs e)
        {
            if (LoadFormSettings != null)
                try
                {
                    FormSettingsStorageEventArgs stored = new FormSettingsStorageEventArgs(Name, null);
                    LoadFormSettings(this, stored);
                    if (!string.IsNullOrEmpty(stored.Value) && ApplyFormSetting != null)
                        ApplyFormSetting(this, new FormSettingsHandlingEventArgs { Settings = stored.Value });
                }
                catch (Exception ex) { CApplicationContext.Log(ex); }
            GiveBindingContext(this);
            FollowRelations();
            ClearWhenEmpty();
            base.OnLoad(e);
        }

        /// <summary>
        /// Mono leaves a bound control's text as it was when the list of its BindingSource becomes empty; .NET
        /// clears it. The text bindings of an emptied source are cleared here.
        /// </summary>
        private void ClearWhenEmpty()
        {
            foreach (FieldInfo f in GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public))
            {
                BindingSource source = f.FieldType == typeof(BindingSource) ? (BindingSource)f.GetValue(this) : null;
                if (source != null) source.ListChanged += delegate
                {
                    if (source.Count == 0)
                        foreach (Binding binding in source.CurrencyManager.Bindings)
                            if (binding.PropertyName == "Text" && binding.Control != null) binding.Control.Text = string.Empty;
                };
            }
        }

        /// <summary>
        /// Mono drops the DataMember (a relation) of a BindingSource whose DataSource is another BindingSource, so
        /// it shows the parent's rows. Such a source gets the child view of the parent's current row instead (the
        /// relation whose child table has every field bound to it), renewed when the parent's current row changes.
        /// </summary>
        private void FollowRelations()
        {
            foreach (FieldInfo f in GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public))
            {
                BindingSource child = f.FieldType == typeof(BindingSource) ? (BindingSource)f.GetValue(this) : null;
                BindingSource parent = child == null ? null : child.DataSource as BindingSource;
                DataView parentList = parent == null ? null : parent.List as DataView;
                if (parentList == null) continue;
                List<string> fields = new List<string>();
                foreach (Binding binding in child.CurrencyManager.Bindings) fields.Add(binding.BindingMemberInfo.BindingField);
                DataRelation relation = parentList.Table.ChildRelations[child.DataMember];
                foreach (DataRelation candidate in parentList.Table.ChildRelations)
                    if (relation == null && fields.Count > 0 && !fields.TrueForAll(parentList.Table.Columns.Contains) && fields.TrueForAll(candidate.ChildTable.Columns.Contains))
                        relation = candidate;
                if (relation == null) continue;
                DataRow shown = null;
                EventHandler follow = delegate
                {
                    DataRowView current = parent.Current as DataRowView;
                    if (current != null && current.Row == shown) return;
                    shown = current == null ? null : current.Row;
                    child.DataSource = current != null ? current.CreateChildView(relation) : new DataView(relation.ChildTable, "1 = 0", null, DataViewRowState.CurrentRows);
                };
                child.DataMember = string.Empty;
                follow(null, null);
                parent.CurrentChanged += follow;
            }
        }

        // Mono passes the form's BindingContext to nested controls lazily and misses some (a GroupBox added to a
        // SplitContainer panel after the container got its own), so their bound lists and bindings never connect.
        private void GiveBindingContext(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                child.BindingContext = BindingContext;
                GiveBindingContext(child);
            }
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            if (MakeFormSetting != null && SaveFormSettings != null)
                try
                {
                    FormSettingsHandlingEventArgs made = new FormSettingsHandlingEventArgs();
                    MakeFormSetting(this, made);
                    SaveFormSettings(this, new FormSettingsStorageEventArgs(Name, made.Settings));
                }
                catch (Exception ex) { CApplicationContext.Log(ex); }
            base.OnFormClosed(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && Connection != null) Connection.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>A bottom-docked panel of the given height.</summary>
        internal static Panel NewPanel(string name, DockStyle dock, int size)
        {
            Panel panel = new Panel { Name = name, Dock = dock };
            if (dock == DockStyle.Left || dock == DockStyle.Right) panel.Width = size; else panel.Height = size;
            return panel;
        }

        internal static Button NewButton(string name, string text, int x, EventHandler click)
        {
            Button button = new Button { Name = name, Text = text, Location = new System.Drawing.Point(x, 7), Size = new System.Drawing.Size(85, 25) };
            button.Click += click;
            return button;
        }
    }
}
