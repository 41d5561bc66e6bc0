/*
 * Hosts a WebBrowser that fills the whole tool window, suppresses script error dialogs and sets
 * HideOnClose.
 */
using System.Windows.Forms;

namespace IxsaNo
{
	/// <summary>
	/// Shows a web logbook page; the main window imports the logbook from it once loaded.
	/// </summary>
	public class FrmWebLogbook : ToolWindow
	{
		public WebBrowser webBrowser1;

		public FrmWebLogbook()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.webBrowser1 = new System.Windows.Forms.WebBrowser();
			this.SuspendLayout();
			// 
			// webBrowser1
			// 
			this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
			this.webBrowser1.Name = "webBrowser1";
			this.webBrowser1.ScriptErrorsSuppressed = true;
			this.webBrowser1.TabIndex = 0;
			// 
			// FrmWebLogbook
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(500, 400);
			this.Controls.Add(this.webBrowser1);
			this.HideOnClose = true;
			this.Name = "FrmWebLogbook";
			this.Text = "Web logbook";
			this.ResumeLayout(false);
		}
	}
}
