// Stand-in for the host framework: builds the stand-in's plain windows (a title and what the window
// was given) and its small input dialogs.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Cobra.Conto.Data
{
    internal static class HostWindow
    {
        /// <summary>Titles the form and shows the lines read-only in host (the form or its MainPanel).</summary>
        internal static void Fill(Form form, Control host, string title, params string[] lines)
        {
            form.Text = title;
            form.ClientSize = new Size(480, 240);
            form.StartPosition = FormStartPosition.CenterScreen;
            host.Controls.Add(new TextBox { Name = "infoTextBox", Multiline = true, ReadOnly = true, Dock = DockStyle.Fill,
                Text = String.Join(Environment.NewLine, lines) });
        }

        /// <summary>Shows a plain window (not modal).</summary>
        internal static Form Show(string title, params string[] lines)
        {
            Form form = new Form();
            Fill(form, form, title, lines);
            form.Show();
            return form;
        }

        /// <summary>Adds a labelled text box per (name, label) pair and OK/Cancel buttons; a name with "password" hides its text.</summary>
        internal static TextBox[] Prompt(Form form, string title, params string[] nameLabels)
        {
            form.Text = title;
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.MaximizeBox = form.MinimizeBox = false;
            form.StartPosition = FormStartPosition.CenterParent;
            TextBox[] boxes = new TextBox[nameLabels.Length / 2];
            int y = 12;
            for (int i = 0; i < boxes.Length; i++, y += 30)
            {
                form.Controls.Add(new Label { Text = nameLabels[2 * i + 1], Location = new Point(12, y + 3), AutoSize = true });
                boxes[i] = new TextBox { Name = nameLabels[2 * i], Location = new Point(130, y), Width = 200 };
                if (boxes[i].Name.Contains("password")) boxes[i].UseSystemPasswordChar = true;
                form.Controls.Add(boxes[i]);
            }
            Button ok = new Button { Name = "OkBtn", Text = "OK", DialogResult = DialogResult.OK, Location = new Point(164, y + 6) };
            Button cancel = new Button { Name = "CancelBtn", Text = "Mégsem", DialogResult = DialogResult.Cancel, Location = new Point(255, y + 6) };
            form.Controls.AddRange(new Control[] { ok, cancel });
            form.AcceptButton = ok;
            form.CancelButton = cancel;
            form.ClientSize = new Size(345, y + 42);
            return boxes;
        }

        /// <summary>Lays the controls out in rows under each other, each after its label ('|'-separated labels). They get the
        /// window's BindingContext at once, so a bound list is bound before its value is set (bound on Load, it would
        /// move onto its first row).</summary>
        internal static void Rows(Control host, string labels, params Control[] controls)
        {
            string[] texts = labels.Split('|');
            for (int i = 0, y = 12; i < controls.Length; y += controls[i++].Height + 8)
            {
                host.Controls.Add(new Label { Text = texts[i], Location = new Point(12, y + 3), AutoSize = true });
                controls[i].Location = new Point(130, y);
                controls[i].TabIndex = i;
                if (controls[i].Width < 150) controls[i].Width = 150;
                host.Controls.Add(controls[i]);
                controls[i].BindingContext = host.BindingContext;
            }
        }

        /// <summary>A drop-down list over Id and Name of the query's rows.</summary>
        internal static ComboBox Lookup(string name, string sql)
        {
            return new ComboBox { Name = name, DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "Name", ValueMember = "Id",
                DataSource = ContoDb.Table(sql) };
        }
    }
}
