/*
 * Lays out a three-page settings dialog in code. NewPage makes a two-column table on each tab,
 * AddRow appends caption and control rows, and EndPage closes each page with a stretching row.
 * Each setting is a property that reads or writes its control directly, so the caller sets the
 * properties before ShowDialog and reads them after OK. The dialog keeps no separate copy of these
 * values. The pattern-reload request is kept in its own flag rather than in a control.
 */
using System.Windows.Forms;

namespace IxsaNo
{
	/// <summary>
	/// Properties dialog. The main window fills the fields from the settings and reads them back
	/// on OK.
	/// </summary>
	public class FrmProperies : Form
	{
		private BllPrintFormat printFormatTableAdapter;
		/// <summary>
		/// Set by the reload button and never reset, so it stays true for the rest of the dialog's
		/// life.
		/// </summary>
		private bool qrzPatternReloaded = false;

		public TextBox tbMyStation;
		public TextBox tbMyName;
		public TextBox tbMyAddr1;
		public TextBox tbMyAddr2;
		public TextBox tbMyCountry;
		public TextBox tbMyComment;
		private TextBox tbQrzDiskPath;
		private TextBox tbQrzXMLUser;
		private TextBox tbQrzXMLPassword;
		private CheckBox cbEnableHrdlog;
		private CheckBox cbEnableHrdlogOnCountry;
		private CheckBox cbQrzDisk;
		private CheckBox cbQrzXML;
		private CheckBox cbQrzHTTP;
		private CheckBox cbQrzDetailed;
		private CheckBox cbUseCustomFields;
		private CheckBox cbEnhancedView;
		private CheckBox cbDebugOn;
		private NumericUpDown nudSaturation;
		private NumericUpDown nudBrightness;
		private System.Windows.Forms.Label lblActiveTemplate;
		private Button btnReloadPattern;
		private TabControl tabControl1;
		private Button btnOk;
		private Button btnCancel;

		public FrmProperies(BllPrintFormat printFormatTableAdapter)
		{
			InitializeComponent();
			this.printFormatTableAdapter = printFormatTableAdapter;
		}

		public bool UseCustomFields
		{
			get { return cbUseCustomFields.Checked; }
			set { cbUseCustomFields.Checked = value; }
		}

		public bool EnhancedView
		{
			get { return cbEnhancedView.Checked; }
			set { cbEnhancedView.Checked = value; }
		}

		public bool QrzDetailed
		{
			get { return cbQrzDetailed.Checked; }
			set { cbQrzDetailed.Checked = value; }
		}

		public int Saturation
		{
			// NumericUpDown.Value is decimal; the cast drops any fraction.
			get { return (int)nudSaturation.Value; }
			// NumericUpDown throws ArgumentOutOfRangeException for a value outside its range,
			// which NewNumeric sets to 0 through 10.
			set { nudSaturation.Value = value; }
		}

		public int Brightness
		{
			get { return (int)nudBrightness.Value; }
			set { nudBrightness.Value = value; }
		}

		public bool EnableHrdlog
		{
			get { return cbEnableHrdlog.Checked; }
			set { cbEnableHrdlog.Checked = value; }
		}

		public bool EnableHrdlogOnCountry
		{
			get { return cbEnableHrdlogOnCountry.Checked; }
			set { cbEnableHrdlogOnCountry.Checked = value; }
		}

		public bool QrzDisk
		{
			get { return cbQrzDisk.Checked; }
			set { cbQrzDisk.Checked = value; }
		}

		public string QrzDiskPath
		{
			get { return tbQrzDiskPath.Text; }
			set { tbQrzDiskPath.Text = value; }
		}

		public bool QrzXML
		{
			get { return cbQrzXML.Checked; }
			set { cbQrzXML.Checked = value; }
		}

		public string QrzXMLUser
		{
			get { return tbQrzXMLUser.Text; }
			set { tbQrzXMLUser.Text = value; }
		}

		public string QrzXMLPassword
		{
			get { return tbQrzXMLPassword.Text; }
			set { tbQrzXMLPassword.Text = value; }
		}

		public bool QrzHTTP
		{
			get { return cbQrzHTTP.Checked; }
			set { cbQrzHTTP.Checked = value; }
		}

		public bool DebugOn
		{
			get { return cbDebugOn.Checked; }
			set { cbDebugOn.Checked = value; }
		}

		public string ActiveTemplate
		{
			// Write-only; the label shows the name after a fixed prefix.
			set { lblActiveTemplate.Text = "Active template: " + value; }
		}

		/// <summary>
		/// True once the user asked to reload the QRZ page pattern, whether or not the dialog is
		/// then cancelled.
		/// </summary>
		public bool QrzPatternReloaded
		{
			get { return qrzPatternReloaded; }
		}

		private void btnReloadPattern_Click(object sender, System.EventArgs e)
		{
			qrzPatternReloaded = true;
			// Disabled after one click because the request cannot be withdrawn; the new caption
			// confirms that it was recorded.
			btnReloadPattern.Enabled = false;
			btnReloadPattern.Text = "The QRZ page pattern will be reloaded";
		}

		private static TableLayoutPanel NewPage(TabControl tabControl, string text)
		{
			var page = new TabPage(text);
			var table = new TableLayoutPanel();
			table.ColumnCount = 2;
			table.ColumnStyles.Add(new ColumnStyle());
			table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			table.Dock = DockStyle.Fill;
			table.Padding = new Padding(6);
			page.Controls.Add(table);
			tabControl.TabPages.Add(page);
			return table;
		}

		/// <summary>
		/// Ends a page with an empty row that takes the free height.
		/// </summary>
		private static void EndPage(TableLayoutPanel table)
		{
			// The new last row takes the percent style, so it absorbs the leftover height and
			// keeps the real rows at the top of the page.
			table.RowCount++;
			table.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
		}

		/// <summary>
		/// Adds a row to a page: a caption and a control, or a control across both columns when
		/// caption is null.
		/// </summary>
		private static T AddRow<T>(TableLayoutPanel table, string caption, T control) where T : Control
		{
			// Post-increment returns the old count as the new row index, so on an empty table the
			// first row is 0 and RowCount becomes 1.
			var row = table.RowCount++;
			table.RowStyles.Add(new RowStyle());
			// Only text boxes stretch across their cell; check boxes, buttons and labels keep
			// their own size.
			if (control is TextBox)
				control.Dock = DockStyle.Fill;
			// An empty caption still fills column 0, as for the second address line, so its box
			// lines up under the other boxes.
			if (caption != null)
			{
				var label = new System.Windows.Forms.Label();
				label.Anchor = AnchorStyles.Left;
				label.AutoSize = true;
				label.Text = caption;
				table.Controls.Add(label, 0, row);
				table.Controls.Add(control, 1, row);
			}
			else
			{
				table.Controls.Add(control, 0, row);
				// A control without a caption spans both columns so its text is not squeezed into
				// the narrow caption column.
				table.SetColumnSpan(control, 2);
			}
			return control;
		}

		private static CheckBox NewCheckBox(string text)
		{
			var checkBox = new CheckBox();
			checkBox.AutoSize = true;
			checkBox.Text = text;
			checkBox.UseVisualStyleBackColor = true;
			return checkBox;
		}

		private static NumericUpDown NewNumeric()
		{
			var numeric = new NumericUpDown();
			// Minimum stays at the default of 0, so both image settings range from 0 to 10.
			numeric.Maximum = 10;
			numeric.MinimumSize = new System.Drawing.Size(50, 0);
			return numeric;
		}

		private void InitializeComponent()
		{
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.btnOk = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// tabControl1
			// 
			this.tabControl1.Location = new System.Drawing.Point(8, 8);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(424, 330);
			this.tabControl1.TabIndex = 0;
			// 
			// My station
			// 
			var table = NewPage(this.tabControl1, "My station");
			this.tbMyStation = AddRow(table, "Station", new TextBox());
			this.tbMyName = AddRow(table, "Name", new TextBox());
			this.tbMyAddr1 = AddRow(table, "Address", new TextBox());
			this.tbMyAddr2 = AddRow(table, "", new TextBox());
			this.tbMyCountry = AddRow(table, "Country", new TextBox());
			this.tbMyComment = AddRow(table, "Comment", new TextBox());
			EndPage(table);
			// 
			// Look-up
			// 
			table = NewPage(this.tabControl1, "Look-up");
			this.cbEnableHrdlog = AddRow(table, null, NewCheckBox("Look up addresses on hrdlog.net"));
			this.cbEnableHrdlogOnCountry = AddRow(table, null, NewCheckBox("Look up countries on hrdlog.net"));
			this.cbQrzDisk = AddRow(table, null, NewCheckBox("Look up addresses in the QRZ CD-ROM database"));
			this.tbQrzDiskPath = AddRow(table, "Database path", new TextBox());
			this.cbQrzXML = AddRow(table, null, NewCheckBox("Look up addresses with the QRZ XML service"));
			this.tbQrzXMLUser = AddRow(table, "User", new TextBox());
			this.tbQrzXMLPassword = AddRow(table, "Password", new TextBox());
			this.tbQrzXMLPassword.UseSystemPasswordChar = true;
			this.cbQrzHTTP = AddRow(table, null, NewCheckBox("Look up addresses on the QRZ web page"));
			this.cbQrzDetailed = AddRow(table, null, NewCheckBox("Detailed QRZ information"));
			this.btnReloadPattern = AddRow(table, null, new Button());
			this.btnReloadPattern.AutoSize = true;
			this.btnReloadPattern.Text = "Reload the QRZ page pattern";
			this.btnReloadPattern.UseVisualStyleBackColor = true;
			this.btnReloadPattern.Click += new System.EventHandler(this.btnReloadPattern_Click);
			EndPage(table);
			// 
			// Options
			// 
			table = NewPage(this.tabControl1, "Options");
			this.lblActiveTemplate = AddRow(table, null, new System.Windows.Forms.Label());
			this.lblActiveTemplate.AutoSize = true;
			this.cbUseCustomFields = AddRow(table, null, NewCheckBox("Write direct QSL data to the custom fields (Custom3, Custom4)"));
			this.cbEnhancedView = AddRow(table, null, NewCheckBox("Enhanced view"));
			this.nudSaturation = AddRow(table, "Image saturation (standard 10)", NewNumeric());
			this.nudBrightness = AddRow(table, "Image brightness (standard 0)", NewNumeric());
			this.cbDebugOn = AddRow(table, null, NewCheckBox("Debug log"));
			EndPage(table);
			// 
			// btnOk
			// 
			this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOk.Location = new System.Drawing.Point(276, 346);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(75, 23);
			this.btnOk.TabIndex = 1;
			this.btnOk.Text = "OK";
			this.btnOk.UseVisualStyleBackColor = true;
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(357, 346);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// FrmProperies
			// 
			this.AcceptButton = this.btnOk;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(440, 378);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmProperies";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Properties";
			this.ResumeLayout(false);
		}
	}
}
