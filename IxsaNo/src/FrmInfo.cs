/*
 * Shows look-up results for one station and turns toolbar clicks into commands for the main
 * window. The main window pushes data in through the Set methods and reads the edited address back
 * with GetLookupInfo and GetBio. Each button raises Command with a numeric command code. The Print
 * drop-down is a list split by sepPrint, and UpdatePrintMenu runs after each change to set the
 * separator's visibility and the button's enabled state.
 */
using System.Drawing;
using System.Windows.Forms;

namespace IxsaNo
{
	/// <summary>
	/// Info panel: the looked-up address of the station under the cursor, editable before it is
	/// queued for a direct QSL, and the buttons that send the QSL commands to the main window.
	/// </summary>
	public class FrmInfo : ToolWindow
	{
		/// <summary>
		/// Raised with the Command value cast to int; a click does nothing when no handler is
		/// attached.
		/// </summary>
		public event CommandEventHandler Command;

		private System.ComponentModel.IContainer components = null;
		private ToolStrip toolStrip1;
		private ToolStripButton btnQsl;
		private ToolStripButton btnDirect;
		private ToolStripButton btnDontSend;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripDropDownButton btnPrint;
		private ToolStripSeparator sepPrint;
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripButton btnLotw;
		private ToolStripButton btnEqsl;
		private TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.Label lblCallsign;
		private System.Windows.Forms.Label lblName;
		private System.Windows.Forms.Label lblAddress;
		private System.Windows.Forms.Label lblCountry;
		private System.Windows.Forms.Label lblQslMgr;
		private System.Windows.Forms.Label lblContribution;
		private System.Windows.Forms.Label lblDetail;
		private TextBox tbName;
		private TextBox tbAddr1;
		private TextBox tbAddr2;
		private TextBox tbCountry;
		private TextBox tbQslMgr;
		private TextBox tbContribution;
		private TextBox tbBio;
		private PictureBox pictureBox1;
		private ToolTip toolTip1;

		public FrmInfo()
		{
			InitializeComponent();
			// Starts with the default direct icon and a disabled Print button, since the drop-down
			// then holds only the separator.
			SetPrintButton(DirectState.None);
			UpdatePrintMenu();
		}

		/// <summary>
		/// Returns the text boxes as the user has edited them, not the values last set. The QSL
		/// manager and the bio are not included.
		/// </summary>
		public void GetLookupInfo(out string name, out string addr1, out string addr2, out string country, out string contribution)
		{
			name = tbName.Text;
			addr1 = tbAddr1.Text;
			addr2 = tbAddr2.Text;
			country = tbCountry.Text;
			contribution = tbContribution.Text;
		}

		/// <summary>
		/// matchesQso is false when the looked-up station or QSL manager differs from the current
		/// QSO; a manager is then highlighted.
		/// </summary>
		public void SetLookupInfo(string callsign, string name, string addr1, string addr2, string country,
			string qslmgr, string contrib, string bio, bool matchesQso)
		{
			lblCallsign.Text = callsign;
			tbName.Text = name;
			tbAddr1.Text = addr1;
			tbAddr2.Text = addr2;
			tbCountry.Text = country;
			tbQslMgr.Text = qslmgr;
			tbContribution.Text = contrib;
			SetBio(bio);
			// Only a non-empty manager is highlighted; a mismatch with no manager leaves the box
			// plain and its tooltip empty.
			var differs = !matchesQso && !string.IsNullOrEmpty(qslmgr);
			tbQslMgr.BackColor = differs ? Color.MistyRose : SystemColors.Control;
			toolTip1.SetToolTip(tbQslMgr, differs ? "Not the QSL manager of the current QSO" : "");
		}

		public void SetDetailInfo(string bureau, string direct, string email, string lotw, string eqsl, string oqrs)
		{
			lblDetail.Text = "Bureau: " + bureau + "   Direct: " + direct + "   e-Mail: " + email +
				"\nLoTW: " + lotw + "   eQSL: " + eqsl + "   On-line: " + oqrs;
		}

		public string GetBio()
		{
			return tbBio.Text;
		}

		public void SetBio(string text)
		{
			// Folding CRLF to LF first keeps existing CRLF pairs from doubling, so "a\r\nb\nc"
			// becomes "a\r\nb\r\nc" and the multiline box breaks every line. Null shows an empty
			// box.
			tbBio.Text = text == null ? "" : text.Replace("\r\n", "\n").Replace("\n", "\r\n");
		}

		public void SetImage(Image image)
		{
			pictureBox1.Image = image;
			// A null image hides the picture box instead of showing an empty frame.
			pictureBox1.Visible = image != null;
		}

		/// <summary>
		/// The direct button shows the direct state of the current QSO: checked while it is queued
		/// or on the sheet.
		/// </summary>
		public void SetPrintButton(DirectState state)
		{
			// NoAddress is also queued, but only Print and WaitPrint check the button.
			btnDirect.Checked = state == DirectState.Print || state == DirectState.WaitPrint;
			switch (state)
			{
				case DirectState.NoAddress:
					btnDirect.Image = Properties.Resources.WarningHS;
					btnDirect.ToolTipText = "Queued for direct, but the address is incomplete";
					break;
				case DirectState.Print:
					btnDirect.Image = Properties.Resources.PrintHS;
					btnDirect.ToolTipText = "Direct QSL on the current sheet";
					break;
				case DirectState.WaitPrint:
					btnDirect.Image = Properties.Resources.Direct28;
					btnDirect.ToolTipText = "Queued for direct, waiting for a free label";
					break;
				case DirectState.Sent:
					btnDirect.Image = Properties.Resources.Ok;
					btnDirect.ToolTipText = "Direct QSL sent";
					break;
				// None, and any state not listed, share the default icon and tooltip.
				default:
					btnDirect.Image = Properties.Resources.Direct28;
					btnDirect.ToolTipText = "Send direct to the address shown";
					break;
			}
		}

		public void ClearPrintMenu()
		{
			// Clear also removes the separator, so it is added back, because AddPrintMenu inserts
			// QSL items at its index.
			btnPrint.DropDownItems.Clear();
			btnPrint.DropDownItems.Add(sepPrint);
			UpdatePrintMenu();
		}

		/// <summary>
		/// QSL formats go above the separator, envelope and own-address entries below it.
		/// </summary>
		public void AddPrintMenu(ToolStripMenuItem item, bool qsl)
		{
			// Inserting at the separator's index puts each new QSL item after the QSL items
			// already added, so they keep their order.
			if (qsl)
				btnPrint.DropDownItems.Insert(btnPrint.DropDownItems.IndexOf(sepPrint), item);
			else
				btnPrint.DropDownItems.Add(item);
			UpdatePrintMenu();
		}

		private void UpdatePrintMenu()
		{
			var i = btnPrint.DropDownItems.IndexOf(sepPrint);
			// The separator shows only with items on both sides. With one QSL item the list is
			// [item, sep]: i=1 and Count-1=1, so it stays hidden.
			sepPrint.Visible = i > 0 && i < btnPrint.DropDownItems.Count - 1;
			// Enabled once anything besides the separator is present.
			btnPrint.Enabled = btnPrint.DropDownItems.Count > 1;
		}

		private void SendCommand(object sender, IxsaNo.Command command)
		{
			if (Command != null)
				Command(sender, new CommandEventArgs((int)command));
		}

		private void btnQsl_Click(object sender, System.EventArgs e)
		{
			SendCommand(sender, IxsaNo.Command.MarkToQSL);
		}

		private void btnDirect_Click(object sender, System.EventArgs e)
		{
			SendCommand(sender, IxsaNo.Command.MarkToDirect);
		}

		private void btnDontSend_Click(object sender, System.EventArgs e)
		{
			SendCommand(sender, IxsaNo.Command.ClearSelection);
		}

		private void btnLotw_Click(object sender, System.EventArgs e)
		{
			SendCommand(sender, IxsaNo.Command.ArrlWeb);
		}

		private void btnEqsl_Click(object sender, System.EventArgs e)
		{
			SendCommand(sender, IxsaNo.Command.eQslWeb);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private static System.Windows.Forms.Label NewCaption(string name, string text, int tabIndex)
		{
			var label = new System.Windows.Forms.Label();
			// Left anchoring without top or bottom centres the caption vertically in its
			// auto-sized row.
			label.Anchor = System.Windows.Forms.AnchorStyles.Left;
			label.AutoSize = true;
			label.Name = name;
			label.TabIndex = tabIndex;
			label.Text = text;
			return label;
		}

		private static TextBox NewTextBox(string name, int tabIndex)
		{
			var textBox = new TextBox();
			// Fill stretches the box over its cell in the percent-width second column.
			textBox.Dock = System.Windows.Forms.DockStyle.Fill;
			textBox.Name = name;
			textBox.TabIndex = tabIndex;
			return textBox;
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.btnQsl = new System.Windows.Forms.ToolStripButton();
			this.btnDirect = new System.Windows.Forms.ToolStripButton();
			this.btnDontSend = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.btnPrint = new System.Windows.Forms.ToolStripDropDownButton();
			this.sepPrint = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.btnLotw = new System.Windows.Forms.ToolStripButton();
			this.btnEqsl = new System.Windows.Forms.ToolStripButton();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.lblCallsign = new System.Windows.Forms.Label();
			this.lblName = NewCaption("lblName", "Name", 1);
			this.tbName = NewTextBox("tbName", 2);
			this.lblAddress = NewCaption("lblAddress", "Address", 3);
			this.tbAddr1 = NewTextBox("tbAddr1", 4);
			this.tbAddr2 = NewTextBox("tbAddr2", 5);
			this.lblCountry = NewCaption("lblCountry", "Country", 6);
			this.tbCountry = NewTextBox("tbCountry", 7);
			this.lblQslMgr = NewCaption("lblQslMgr", "QSL via", 8);
			this.tbQslMgr = NewTextBox("tbQslMgr", 9);
			this.lblContribution = NewCaption("lblContribution", "Contribution", 10);
			this.tbContribution = NewTextBox("tbContribution", 11);
			this.lblDetail = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.tbBio = NewTextBox("tbBio", 13);
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.toolStrip1.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// toolStrip1
			// 
			this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.btnQsl,
			this.btnDirect,
			this.btnDontSend,
			this.toolStripSeparator1,
			this.btnPrint,
			this.toolStripSeparator2,
			this.btnLotw,
			this.btnEqsl});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(360, 25);
			this.toolStrip1.TabIndex = 0;
			// 
			// btnQsl
			// 
			this.btnQsl.Image = global::IxsaNo.Properties.Resources.QSL28;
			this.btnQsl.Name = "btnQsl";
			this.btnQsl.Text = "QSL";
			this.btnQsl.ToolTipText = "Send the QSL by bureau";
			this.btnQsl.Click += new System.EventHandler(this.btnQsl_Click);
			// 
			// btnDirect
			// 
			this.btnDirect.Name = "btnDirect";
			this.btnDirect.Text = "Direct";
			this.btnDirect.Click += new System.EventHandler(this.btnDirect_Click);
			// 
			// btnDontSend
			// 
			this.btnDontSend.Image = global::IxsaNo.Properties.Resources.Uncheck28;
			this.btnDontSend.Name = "btnDontSend";
			this.btnDontSend.Text = "Don't send";
			this.btnDontSend.ToolTipText = "Remove the QSO from the print selection";
			this.btnDontSend.Click += new System.EventHandler(this.btnDontSend_Click);
			// 
			// btnPrint
			// 
			this.btnPrint.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.sepPrint});
			this.btnPrint.Image = global::IxsaNo.Properties.Resources.PrintHS;
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Text = "Print";
			this.btnPrint.ToolTipText = "Print directly on a QSL or an envelope";
			// 
			// sepPrint
			// 
			this.sepPrint.Name = "sepPrint";
			// 
			// btnLotw
			// 
			this.btnLotw.Image = global::IxsaNo.Properties.Resources.arrl16;
			this.btnLotw.Name = "btnLotw";
			this.btnLotw.Text = "LoTW";
			this.btnLotw.Click += new System.EventHandler(this.btnLotw_Click);
			// 
			// btnEqsl
			// 
			this.btnEqsl.Image = global::IxsaNo.Properties.Resources.eqsl16;
			this.btnEqsl.Name = "btnEqsl";
			this.btnEqsl.Text = "eQSL";
			this.btnEqsl.Click += new System.EventHandler(this.btnEqsl_Click);
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 2;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Controls.Add(this.lblCallsign, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.lblName, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.tbName, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.lblAddress, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.tbAddr1, 1, 2);
			this.tableLayoutPanel1.Controls.Add(this.tbAddr2, 1, 3);
			this.tableLayoutPanel1.Controls.Add(this.lblCountry, 0, 4);
			this.tableLayoutPanel1.Controls.Add(this.tbCountry, 1, 4);
			this.tableLayoutPanel1.Controls.Add(this.lblQslMgr, 0, 5);
			this.tableLayoutPanel1.Controls.Add(this.tbQslMgr, 1, 5);
			this.tableLayoutPanel1.Controls.Add(this.lblContribution, 0, 6);
			this.tableLayoutPanel1.Controls.Add(this.tbContribution, 1, 6);
			this.tableLayoutPanel1.Controls.Add(this.lblDetail, 0, 7);
			this.tableLayoutPanel1.Controls.Add(this.pictureBox1, 0, 8);
			this.tableLayoutPanel1.Controls.Add(this.tbBio, 0, 9);
			this.tableLayoutPanel1.SetColumnSpan(this.lblCallsign, 2);
			this.tableLayoutPanel1.SetColumnSpan(this.lblDetail, 2);
			this.tableLayoutPanel1.SetColumnSpan(this.pictureBox1, 2);
			this.tableLayoutPanel1.SetColumnSpan(this.tbBio, 2);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 10;
			for (var i = 0; i < 9; i++)
				this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.TabIndex = 1;
			// 
			// lblCallsign
			// 
			this.lblCallsign.AutoSize = true;
			this.lblCallsign.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
			this.lblCallsign.Name = "lblCallsign";
			this.lblCallsign.TabIndex = 0;
			// 
			// tbQslMgr
			// 
			this.tbQslMgr.ReadOnly = true;
			// 
			// lblDetail
			// 
			this.lblDetail.AutoSize = true;
			this.lblDetail.Name = "lblDetail";
			this.lblDetail.TabIndex = 12;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(100, 100);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pictureBox1.Visible = false;
			// 
			// tbBio
			// 
			this.tbBio.Multiline = true;
			this.tbBio.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			// 
			// FrmInfo
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(360, 420);
			this.Controls.Add(this.tableLayoutPanel1);
			this.Controls.Add(this.toolStrip1);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.HideOnClose = true;
			this.Name = "FrmInfo";
			this.Text = "Info";
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
