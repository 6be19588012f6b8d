// Stand-in for the host framework (Cobra.Base): written from the callers in src/.
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Cobra.Context;
using Cobra.Conto.Login;

namespace Cobra.Base
{
    /// <summary>The main window: a status strip under MainPanel, DbIsOpen, the error log and the question on exit.</summary>
    public class FrameBase : BaseForm
    {
        private readonly StatusStrip statusStrip = new StatusStrip { Name = "StatusStrip" };

        public FrameBase()
        {
            Controls.Add(statusStrip);
        }

        protected override void OnLoad(EventArgs e)
        {
            LeaveTransparent(this);
            base.OnLoad(e);
        }

        /// <summary>With the user's ConfirmExit on, closing asks first; any answer but Yes keeps the program running.</summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (!e.Cancel && ContoUser.LoginState == ContoUser.LoginStates.Ok && ContoUser.ConfirmExit)
                e.Cancel = CMessageBox.Show(this, "Valóban kilép a programból?", "Kilépés", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes;
            base.OnFormClosing(e);
        }

        // Mono's system renderer clears a tool strip with its BackColor, so a Transparent strip turns black over the
        // background that it has just taken from its parent; such strips get a renderer that leaves that background.
        private static void LeaveTransparent(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                ToolStrip strip = child as ToolStrip;
                if (strip != null && strip.BackColor == Color.Transparent && strip.RenderMode == ToolStripRenderMode.System)
                    strip.Renderer = new TransparentStripRenderer();
                LeaveTransparent(child);
            }
        }

        private class TransparentStripRenderer : ToolStripSystemRenderer
        {
            protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
            {
                if (e.ToolStrip.BackColor != Color.Transparent) base.OnRenderToolStripBackground(e);
            }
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
