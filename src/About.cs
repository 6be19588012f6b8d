/*
 * An about dialog built on AboutBase that sets only its own size, minimum size and font scaling,
 * pausing layout of the inherited panels meanwhile.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Cobra.Common;

namespace Partner
{
	public class About : Cobra.Base.AboutBase
	{
		private System.ComponentModel.IContainer components = null;

		public About()
		{
			this.InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
        {
			this.ButtonPanel.SuspendLayout();
            this.MainPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// About
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(392, 191);
			this.MinimumSize = new System.Drawing.Size(163, 67);
			this.Name = "About";
            this.ButtonPanel.ResumeLayout(false);
            this.MainPanel.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
