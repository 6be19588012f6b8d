// Stand-in for the host framework: the browser of the extra (custom) data fields, a plain window showing
// what it was given.
using System;
using Cobra.Base;
using Cobra.Conto.Data;

namespace Clicxoft.Util
{
    public class ExtraDataBrowser : BaseForm
    {
        private readonly int productId;

        public ExtraDataBrowser(int productId)
        {
            this.productId = productId;
        }

        public bool IsCategory { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            HostWindow.Fill(this, MainPanel, "Egyedi adatok", "Termék: " + productId, "Kategória adatok: " + (IsCategory ? "igen" : "nem"));
            base.OnLoad(e);
        }
    }
}
