// Stand-in for the host framework (Cobra.Base): written from the callers in src/.
using System;
using System.ComponentModel;

namespace Cobra.Base
{
    /// <summary>The browser's form commands: FormRefresh (F5) and FormChangeLog (Ctrl+L).</summary>
    public class FormManager : Component
    {
        public event EventHandler FormRefresh;
        public event EventHandler FormChangeLog;

        public bool HasRefresh { get { return FormRefresh != null; } }

        public void PerformRefresh(object sender) { if (FormRefresh != null) FormRefresh(sender, EventArgs.Empty); }

        public void PerformChangeLog(object sender) { if (FormChangeLog != null) FormChangeLog(sender, EventArgs.Empty); }
    }
}
