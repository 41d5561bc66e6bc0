/*
 * Shows a print document in a zoomable preview window and reports through DialogResult whether the
 * user chose to print. The constructor saves the document's print controller and clears it before
 * handing the document to the preview control, and OnFormClosed restores it when the form closes.
 * Zoom lives in one field that SetZoom pushes to both the preview control and the percentage
 * label.
 */
using System.Drawing.Printing;
using System.Windows.Forms;

namespace IxsaNo
{
	/// <summary>
	/// Preview of a print document. Print closes it with DialogResult.OK; the caller then prints.
	/// </summary>
	public class PrintPreview : Form
	{
		private ToolStrip toolStrip1;
		private ToolStripButton btnPrint;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripButton btnZoomIn;
		private ToolStripLabel lblZoom;
		private ToolStripButton btnZoomOut;
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripButton btnClose;
		private PrintPreviewControl printPreviewControl1;
		private double zoom = 0.5;
		private PrintDocument document;
		private PrintController controller;

		public PrintPreview(PrintDocument document)
		{
			InitializeComponent();
			// Mono's preview leaves its own print controller on the document; the one it had is
			// put back on close, so a print after the preview reaches the printer. Mono's preview
			// keeps a status-dialog controller that the printer dialog left on the document and
			// prints with it, so it starts without one and puts its own preview controller in.
			this.document = document;
			controller = document.PrintController;
			document.PrintController = null;
			printPreviewControl1.Document = document;
			SetZoom(zoom);
		}

		protected override void OnFormClosed(FormClosedEventArgs e)
		{
			document.PrintController = controller;
			base.OnFormClosed(e);
		}

		private void SetZoom(double value)
		{
			zoom = value;
			printPreviewControl1.Zoom = zoom;
			// Truncates to a whole percent, so 0.625 shows as 62%.
			lblZoom.Text = ((int)(zoom * 100)).ToString() + "%";
		}

		private void btnPrint_Click(object sender, System.EventArgs e)
		{
			// Setting DialogResult on a modal form closes it, which runs OnFormClosed.
			DialogResult = DialogResult.OK;
		}

		private void btnClose_Click(object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
		}

		private void btnZoomIn_Click(object sender, System.EventArgs e)
		{
			// The limit is checked before multiplying, so zoom can pass 4.0 once: from 0.5 it
			// climbs to about 3.73 and then 4.66.
			if (zoom < 4.0)
				SetZoom(zoom * 1.25);
		}

		private void btnZoomOut_Click(object sender, System.EventArgs e)
		{
			// From 0.5 the steps run 0.4, 0.32, 0.256, 0.2048 and then about 0.164, just below the
			// limit.
			if (zoom > 0.2)
				SetZoom(zoom / 1.25);
		}

		private void InitializeComponent()
		{
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.btnPrint = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.btnZoomIn = new System.Windows.Forms.ToolStripButton();
			this.lblZoom = new System.Windows.Forms.ToolStripLabel();
			this.btnZoomOut = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.btnClose = new System.Windows.Forms.ToolStripButton();
			this.printPreviewControl1 = new System.Windows.Forms.PrintPreviewControl();
			this.toolStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// toolStrip1
			// 
			this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.btnPrint,
			this.toolStripSeparator1,
			this.btnZoomIn,
			this.lblZoom,
			this.btnZoomOut,
			this.toolStripSeparator2,
			this.btnClose});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.TabIndex = 0;
			// 
			// btnPrint
			// 
			this.btnPrint.Image = global::IxsaNo.Properties.Resources.PrintHS;
			this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Text = "Print";
			this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
			// 
			// btnZoomIn
			// 
			this.btnZoomIn.Image = global::IxsaNo.Properties.Resources.ZoomIn;
			this.btnZoomIn.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnZoomIn.Name = "btnZoomIn";
			this.btnZoomIn.Text = "Zoom In";
			this.btnZoomIn.Click += new System.EventHandler(this.btnZoomIn_Click);
			// 
			// lblZoom
			// 
			this.lblZoom.Name = "lblZoom";
			// 
			// btnZoomOut
			// 
			this.btnZoomOut.Image = global::IxsaNo.Properties.Resources.ZoomOut;
			this.btnZoomOut.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnZoomOut.Name = "btnZoomOut";
			this.btnZoomOut.Text = "Zoom Out";
			this.btnZoomOut.Click += new System.EventHandler(this.btnZoomOut_Click);
			// 
			// btnClose
			// 
			this.btnClose.Name = "btnClose";
			this.btnClose.Text = "Close";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// printPreviewControl1
			// 
			this.printPreviewControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.printPreviewControl1.Name = "printPreviewControl1";
			this.printPreviewControl1.TabIndex = 1;
			this.printPreviewControl1.UseAntiAlias = true;
			// 
			// PrintPreview
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(640, 720);
			this.Controls.Add(this.printPreviewControl1);
			this.Controls.Add(this.toolStrip1);
			this.Name = "PrintPreview";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Print preview";
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
