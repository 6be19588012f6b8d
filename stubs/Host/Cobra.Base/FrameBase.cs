// Stand-in for the host framework (Cobra.Base): written from the callers in src/.
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Cobra.Context;

namespace Cobra.Base
{
    /// <summary>The main window: a status strip under MainPanel, DbIsOpen and the error log.</summary>
    public class FrameBase : BaseForm
    {
        private readonly StatusStrip statusStrip = new StatusStrip { Name = "StatusStrip" };

        public FrameBase()
        {
            Controls.Add(statusStrip);
        }

        /// <summary>Opens the form's connection (from SetConnection) if it is closed; true when it is open.</summary>
        public bool DbIsOpen
        {
            get
            {
                try
                {
                    if (Connection == null) SetConnection();
                    if (Connection.State != ConnectionState.Open) Connection.Open();
                    return true;
                }
                catch (Exception ex)
                {
                    CApplicationContext.Log(ex);
                    return false;
                }
            }
        }

        public void AddStatusLineUser(string fullName)
        {
            AddStatusLineItem(fullName, null, "User", "Bejelentkezett felhasználó");
        }

        public ToolStripStatusLabel AddStatusLineItem(string text, Image image, string name, string toolTip)
        {
            ToolStripStatusLabel label = new ToolStripStatusLabel(text, image) { Name = name, ToolTipText = toolTip };
            statusStrip.Items.Add(label);
            return label;
        }

        /// <summary>Shows the log file of CApplicationContext in a plain window.</summary>
        public void ShowErrorLog()
        {
            string file = CApplicationContext.LogFileName;
            Form log = new Form { Text = "Hibanapló", Name = "ErrorLog", Size = new Size(640, 400) };
            log.Controls.Add(new TextBox
            {
                Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill,
                Text = File.Exists(file) ? File.ReadAllText(file) : string.Empty
            });
            log.Show(this);
        }
    }
}
