/*
 * Lets the user choose a logbook source by typing into an editable combo box or by browsing for a
 * file. Each text change reclassifies the trimmed text with BllLogbook.GetDataType, shows its kind
 * and enables OK only for a non-negative result. FileName and RestoreSelected hand the chosen text
 * and the checkbox state to the caller.
 */
using System.IO;
using System.Windows.Forms;

namespace IxsaNo
{
	/// <summary>
	/// Asks for the logbook to open: a file, an HRD logbook server (hrd5://host:port/database), a
	/// web logbook page or the Log4OM service. OK is enabled only for a source of a known type.
	/// </summary>
	public class FrmSelectLog : Form
	{
		private TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.Label lblSource;
		private ComboBox cbSource;
		private Button btnBrowse;
		private System.Windows.Forms.Label lblType;
		private CheckBox cbRestore;
		private FlowLayoutPanel flowLayoutPanel1;
		private Button btnOk;
		private Button btnCancel;

		public FrmSelectLog(string recentLogFile)
		{
			InitializeComponent();
			// A null or empty name is not listed, which leaves the Log4OM address as the only
			// entry.
			if (!string.IsNullOrEmpty(recentLogFile))
				cbSource.Items.Add(recentLogFile);
			cbSource.Items.Add("http://localhost:8080/log4om");
			cbSource.Text = recentLogFile;
			// Called directly because assigning an unchanged Text raises no TextChanged, so an
			// empty start would otherwise leave the type label and the OK state unset.
			UpdateType();
		}

		public string FileName
		{
			get { return cbSource.Text.Trim(); }
		}

		public bool RestoreSelected
		{
			get { return cbRestore.Checked; }
		}

		private void UpdateType()
		{
			string[] names = { "HRD logbook server", "HRD logbook database", "HRD 4 database",
				"ADIF file", "Web logbook", "Log4OM service" };
			var type = BllLogbook.GetDataType(FileName);
			// Example: a result of 3 shows ADIF file, while any negative result shows Unknown
			// source and disables OK.
			lblType.Text = type >= 0 ? names[type] : "Unknown source";
			btnOk.Enabled = type >= 0;
		}

		private void cbSource_TextChanged(object sender, System.EventArgs e)
		{
			UpdateType();
		}

		private void btnBrowse_Click(object sender, System.EventArgs e)
		{
			var dlg = new OpenFileDialog();
			dlg.Filter = "Logbook (*.adi;*.adif;*.mdb)|*.adi;*.adif;*.mdb|All files (*.*)|*.*";
			try
			{
				if (File.Exists(FileName))
					dlg.InitialDirectory = Path.GetDirectoryName(FileName);
			}
			catch { }
			if (dlg.ShowDialog(this) == DialogResult.OK)
				cbSource.Text = dlg.FileName;
		}

		private void InitializeComponent()
		{
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.lblSource = new System.Windows.Forms.Label();
			this.cbSource = new System.Windows.Forms.ComboBox();
			this.btnBrowse = new System.Windows.Forms.Button();
			this.lblType = new System.Windows.Forms.Label();
			this.cbRestore = new System.Windows.Forms.CheckBox();
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.btnOk = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.tableLayoutPanel1.SuspendLayout();
			this.flowLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 2;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.Controls.Add(this.lblSource, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.cbSource, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.btnBrowse, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.lblType, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.cbRestore, 0, 3);
			this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 0, 4);
			this.tableLayoutPanel1.SetColumnSpan(this.lblSource, 2);
			this.tableLayoutPanel1.SetColumnSpan(this.lblType, 2);
			this.tableLayoutPanel1.SetColumnSpan(this.cbRestore, 2);
			this.tableLayoutPanel1.SetColumnSpan(this.flowLayoutPanel1, 2);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(6);
			this.tableLayoutPanel1.RowCount = 5;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.TabIndex = 0;
			// 
			// lblSource
			// 
			this.lblSource.AutoSize = true;
			this.lblSource.Name = "lblSource";
			this.lblSource.TabIndex = 0;
			this.lblSource.Text = "Logbook: an ADIF or .mdb file, hrd5://host:port/database, a web logbook address\r\n" +
				"(http://...) or the Log4OM service (http://localhost:8080/log4om)";
			// 
			// cbSource
			// 
			this.cbSource.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cbSource.Name = "cbSource";
			this.cbSource.TabIndex = 1;
			this.cbSource.TextChanged += new System.EventHandler(this.cbSource_TextChanged);
			// 
			// btnBrowse
			// 
			this.btnBrowse.Name = "btnBrowse";
			this.btnBrowse.Size = new System.Drawing.Size(75, 23);
			this.btnBrowse.TabIndex = 2;
			this.btnBrowse.Text = "Browse...";
			this.btnBrowse.UseVisualStyleBackColor = true;
			this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
			// 
			// lblType
			// 
			this.lblType.AutoSize = true;
			this.lblType.Name = "lblType";
			this.lblType.TabIndex = 3;
			// 
			// cbRestore
			// 
			this.cbRestore.AutoSize = true;
			this.cbRestore.Checked = true;
			this.cbRestore.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbRestore.Name = "cbRestore";
			this.cbRestore.TabIndex = 4;
			this.cbRestore.Text = "Restore the saved selection of this logbook";
			this.cbRestore.UseVisualStyleBackColor = true;
			// 
			// flowLayoutPanel1
			// 
			this.flowLayoutPanel1.Controls.Add(this.btnCancel);
			this.flowLayoutPanel1.Controls.Add(this.btnOk);
			this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.TabIndex = 5;
			// 
			// btnOk
			// 
			this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(75, 23);
			this.btnOk.TabIndex = 0;
			this.btnOk.Text = "OK";
			this.btnOk.UseVisualStyleBackColor = true;
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 1;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// FrmSelectLog
			// 
			this.AcceptButton = this.btnOk;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(520, 150);
			this.Controls.Add(this.tableLayoutPanel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmSelectLog";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Open logbook";
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.flowLayoutPanel1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
