/*
 * Edits one image path in a small dialog, and the caller reads SelectedPath after OK. Browse fills
 * the box from a file dialog and rewrites the result relative to the program folder or the
 * layout's folder, while the SSTV button puts in a fixed token.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace IxsaNo
{
	/// <summary>
	/// Picks the path of an image item. A file in the program folder is stored with the
	/// |ProgramDirectory| prefix and a file in the layout's folder as a relative name; |SSTVFile|
	/// stands for the SSTV picture received during the QSO.
	/// </summary>
	public class FrmImgPathEd : Form
	{
		private LabelDef _labelDef;
		private System.ComponentModel.IContainer components;
		private Label label1;
		private TextBox txtPath;
		private Button btnBrowse;
		private Button btnSSTV;
		private Button btnOk;
		private Button btnCancel;
		private OpenFileDialog openFileDialog;

		public FrmImgPathEd(LabelDef labelDef)
		{
			this.InitializeComponent();
			_labelDef = labelDef;
		}

		public string SelectedPath
		{
			get { return this.txtPath.Text; }
			set { this.txtPath.Text = value; }
		}

		private void btnBrowse_Click(object sender, EventArgs e)
		{
			// The folder ends with a separator so the prefix test matches only whole folder names,
			// and Substring leaves no leading separator.
			string exeDir = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + Path.DirectorySeparatorChar;
			// A layout with an empty fileName has no folder, so the dialog opens in the program
			// folder and no relative name is made.
			string defDir = (_labelDef.fileName == "") ? null : Path.GetDirectoryName(Path.GetFullPath(_labelDef.fileName)) + Path.DirectorySeparatorChar;
			openFileDialog.InitialDirectory = defDir ?? exeDir;
			if (openFileDialog.ShowDialog() == DialogResult.OK)
			{
				string file = openFileDialog.FileName;
				// The program folder is tested first and wins when both match. For example, with
				// exeDir C:\App\ and the file C:\App\img\a.png, the text becomes
				// |ProgramDirectory|img\a.png.
				if (file.StartsWith(exeDir, StringComparison.OrdinalIgnoreCase))
					file = "|ProgramDirectory|" + file.Substring(exeDir.Length);
				else if (defDir != null && file.StartsWith(defDir, StringComparison.OrdinalIgnoreCase))
					file = file.Substring(defDir.Length);
				this.txtPath.Text = file;
			}
		}

		private void btnSSTV_Click(object sender, EventArgs e)
		{
			this.txtPath.Text = "|SSTVFile|";
		}

		protected override void Dispose(bool disposing)
		{
			if ( (disposing) && (this.components != null) )
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.txtPath = new System.Windows.Forms.TextBox();
			this.btnBrowse = new System.Windows.Forms.Button();
			this.btnSSTV = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 12);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(58, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Image file:";
			// 
			// txtPath
			// 
			this.txtPath.Location = new System.Drawing.Point(12, 30);
			this.txtPath.Name = "txtPath";
			this.txtPath.Size = new System.Drawing.Size(360, 20);
			this.txtPath.TabIndex = 1;
			// 
			// btnBrowse
			// 
			this.btnBrowse.Location = new System.Drawing.Point(378, 28);
			this.btnBrowse.Name = "btnBrowse";
			this.btnBrowse.Size = new System.Drawing.Size(75, 23);
			this.btnBrowse.TabIndex = 2;
			this.btnBrowse.Text = "Browse...";
			this.btnBrowse.UseVisualStyleBackColor = true;
			this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
			// 
			// btnSSTV
			// 
			this.btnSSTV.Location = new System.Drawing.Point(12, 60);
			this.btnSSTV.Name = "btnSSTV";
			this.btnSSTV.Size = new System.Drawing.Size(150, 23);
			this.btnSSTV.TabIndex = 3;
			this.btnSSTV.Text = "SSTV image of the QSO";
			this.btnSSTV.UseVisualStyleBackColor = true;
			this.btnSSTV.Click += new System.EventHandler(this.btnSSTV_Click);
			// 
			// btnOk
			// 
			this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOk.Location = new System.Drawing.Point(297, 98);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(75, 23);
			this.btnOk.TabIndex = 4;
			this.btnOk.Text = "OK";
			this.btnOk.UseVisualStyleBackColor = true;
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(378, 98);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 5;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// openFileDialog
			// 
			this.openFileDialog.Filter = "Images|*.jpg;*.jpeg;*.png;*.bmp;*.gif|All files|*.*";
			// 
			// FrmImgPathEd
			// 
			this.AcceptButton = this.btnOk;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(465, 133);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.btnSSTV);
			this.Controls.Add(this.btnBrowse);
			this.Controls.Add(this.txtPath);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmImgPathEd";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Image path";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
