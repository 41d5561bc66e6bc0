using System.Reflection;
using System.Windows.Forms;

namespace IxsaNo
{
	/// <summary>
	/// Shows the program name, version and build.
	/// </summary>
	public class AboutBox : Form
	{
		private System.Windows.Forms.Label lblProduct;
		private System.Windows.Forms.Label lblVersion;
		private Button btnOk;

		public AboutBox()
		{
			InitializeComponent();
			var ver = Assembly.GetExecutingAssembly().GetName().Version;
			lblVersion.Text = "Version " + ver.ToString() + "\r\nBuild " + GetBuild().ToString();
		}

		/// <summary>
		/// The build number of the running program, compared with the one the update server
		/// offers.
		/// </summary>
		public static int GetBuild()
		{
			return Assembly.GetExecutingAssembly().GetName().Version.Build;
		}

		private void InitializeComponent()
		{
			this.lblProduct = new System.Windows.Forms.Label();
			this.lblVersion = new System.Windows.Forms.Label();
			this.btnOk = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblProduct
			// 
			this.lblProduct.AutoSize = true;
			this.lblProduct.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
			this.lblProduct.Location = new System.Drawing.Point(12, 12);
			this.lblProduct.Name = "lblProduct";
			this.lblProduct.TabIndex = 0;
			this.lblProduct.Text = "IxsaNo";
			// 
			// lblVersion
			// 
			this.lblVersion.Location = new System.Drawing.Point(14, 48);
			this.lblVersion.Name = "lblVersion";
			this.lblVersion.Size = new System.Drawing.Size(250, 34);
			this.lblVersion.TabIndex = 1;
			// 
			// btnOk
			// 
			this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOk.Location = new System.Drawing.Point(189, 90);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(75, 23);
			this.btnOk.TabIndex = 2;
			this.btnOk.Text = "OK";
			this.btnOk.UseVisualStyleBackColor = true;
			// 
			// AboutBox
			// 
			this.AcceptButton = this.btnOk;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnOk;
			this.ClientSize = new System.Drawing.Size(276, 125);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.lblVersion);
			this.Controls.Add(this.lblProduct);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AboutBox";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "About IxsaNo";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
