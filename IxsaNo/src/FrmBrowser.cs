/*
 * Builds a dock panel whose web browser fills the area with script errors hidden, and a hidden
 * marquee bar above it.
 */
using System.Windows.Forms;

namespace IxsaNo
{
	/// <summary>
	/// Browser panel for look-ups, news and the hub page; the main window drives webBrowser2 and
	/// shows pbWait while a look-up runs.
	/// </summary>
	public class FrmBrowser : ToolWindow
	{
		public WebBrowser webBrowser2;
		public ProgressBar pbWait;

		public FrmBrowser()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.webBrowser2 = new System.Windows.Forms.WebBrowser();
			this.pbWait = new System.Windows.Forms.ProgressBar();
			this.SuspendLayout();
			// 
			// webBrowser2
			// 
			this.webBrowser2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.webBrowser2.MinimumSize = new System.Drawing.Size(20, 20);
			this.webBrowser2.Name = "webBrowser2";
			this.webBrowser2.ScriptErrorsSuppressed = true;
			this.webBrowser2.TabIndex = 0;
			// 
			// pbWait
			// 
			this.pbWait.Dock = System.Windows.Forms.DockStyle.Top;
			this.pbWait.Name = "pbWait";
			this.pbWait.Size = new System.Drawing.Size(500, 8);
			this.pbWait.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
			this.pbWait.TabIndex = 1;
			this.pbWait.Visible = false;
			// 
			// FrmBrowser
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(500, 400);
			this.Controls.Add(this.webBrowser2);
			this.Controls.Add(this.pbWait);
			this.HideOnClose = true;
			this.Name = "FrmBrowser";
			this.Text = "Browser";
			this.ResumeLayout(false);
		}
	}
}
