using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Cobra.Base;

namespace Partner.Tests
{
    /// <summary>
    /// Test help for windows. Modal.Next&lt;T&gt;(action) queues an action that a WinForms timer runs on the next
    /// shown form of type T (typically inside a ShowDialog of the code under test): set its fields, click OK. Queued
    /// actions run in turn; queue the outer window's action before that of a window it opens.
    /// Modal.Answer(...) answers CMessageBox in turn and records its texts in Messages. Call Modal.Reset() in
    /// [SetUp]/[TearDown]: it rethrows a failure of a queued action (or of one that never ran) and makes CMessageBox
    /// answer OK without showing (so no message box can block a test).
    /// </summary>
    public static class Modal
    {
        /// <summary>How long a queued action waits for its form before every modal window is cancelled.</summary>
        public static int TimeoutMilliseconds = 15000;

        public static readonly List<string> Messages = new List<string>();

        private static readonly Queue<Handler> handlers = new Queue<Handler>();
        private static readonly HashSet<Form> handled = new HashSet<Form>();
        private static Timer timer;
        private static Exception failure;

        /// <summary>Runs the action on the next form of type T that shows up and was not handled yet.</summary>
        public static void Next<T>(Action<T> action) where T : Form
        {
            handlers.Enqueue(new Handler { Type = typeof(T), Action = form => action((T)form) });
            if (timer == null)
            {
                timer = new Timer { Interval = 50 };
                timer.Tick += Tick;
            }
            timer.Start();
        }

        /// <summary>CMessageBox answers these in turn (then OK); each text goes to Messages.</summary>
        public static void Answer(params DialogResult[] answers)
        {
            Queue<DialogResult> queue = new Queue<DialogResult>(answers);
            CMessageBox.Answer = text =>
            {
                Messages.Add(text);
                return queue.Count > 0 ? queue.Dequeue() : DialogResult.OK;
            };
        }

        /// <summary>The texts CMessageBox showed since the last Reset, one per line.</summary>
        public static string AllMessages { get { return string.Join("\n", Messages.ToArray()); } }

        /// <summary>Rethrows a failed action (or one that never ran); CMessageBox answers OK and records.</summary>
        public static void Reset()
        {
            if (timer != null) timer.Stop();
            if (handlers.Count > 0) failure = failure ?? new Exception("No " + handlers.Peek().Type.Name + " window appeared.");
            handlers.Clear();
            handled.Clear();
            Messages.Clear();
            CMessageBox.LastText = null;
            Answer();
            Exception failed = failure;
            failure = null;
            if (failed != null) throw new Exception("A Modal.Next action failed: " + failed.Message, failed);
        }

        /// <summary>Presses the keys on the control as the keyboard does: key down, the character that Enter types, key up.</summary>
        public static void Press(Control control, params Keys[] keys)
        {
            MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
            foreach (Keys key in keys)
                foreach (int message in key == Keys.Return ? new[] { 0x100, 0x102, 0x101 } : new[] { 0x100, 0x101 })
                    wndProc.Invoke(control, new object[] { Message.Create(control.Handle, message, (IntPtr)(message == 0x102 ? '\r' : (int)key), IntPtr.Zero) });
        }

        /// <summary>Lets the message loop run for a while (for windows shown with Show).</summary>
        public static void Pump(int milliseconds = 100)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            do Application.DoEvents(); while (DateTime.Now < end);
        }

        /// <summary>A mouse click at the point of the control, sent through the window system's message path as a user's is.</summary>
        public static void Click(Control control, System.Drawing.Point point)
        {
            Type msg = typeof(Control).Assembly.GetType("System.Windows.Forms.Msg");
            MethodInfo send = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI").GetMethod("SendMessage",
                BindingFlags.Static | BindingFlags.NonPublic, null, new[] { typeof(IntPtr), msg, typeof(IntPtr), typeof(IntPtr) }, null);
            foreach (int message in new[] { 0x200, 0x201, 0x202 }) // WM_MOUSEMOVE, WM_LBUTTONDOWN, WM_LBUTTONUP
                send.Invoke(null, new object[] { control.Handle, Enum.ToObject(msg, message), (IntPtr)(message == 0x201 ? 1 : 0), (IntPtr)(point.Y << 16 | point.X) });
        }

        private static void Tick(object sender, EventArgs e)
        {
            if (handlers.Count == 0) { timer.Stop(); return; }
            Handler next = handlers.Peek();
            foreach (Form form in Application.OpenForms)
            {
                if (!next.Type.IsInstanceOfType(form) || !form.Visible || handled.Contains(form)) continue;
                handlers.Dequeue();
                handled.Add(form);
                // Run outside the tick: a window the action opens modally must still get ticks.
                Form target = form;
                target.BeginInvoke((MethodInvoker)delegate
                {
                    try { next.Action(target); }
                    catch (Exception ex)
                    {
                        failure = failure ?? ex;
                        if (!target.IsDisposed) target.Close();
                    }
                });
                return;
            }
            if ((DateTime.Now - next.Queued).TotalMilliseconds > TimeoutMilliseconds)
            {
                handlers.Clear();
                failure = failure ?? new TimeoutException("No " + next.Type.Name + " window appeared.");
                foreach (Form form in new List<Form>(OpenForms())) if (form.Modal) form.DialogResult = DialogResult.Cancel;
            }
        }

        private static IEnumerable<Form> OpenForms()
        {
            foreach (Form form in Application.OpenForms) yield return form;
        }

        private class Handler
        {
            public Type Type;
            public Action<Form> Action;
            public DateTime Queued = DateTime.Now;
        }
    }
}
