/*
 * Modal error dialog. The caller sets ExceptionMessage, shows the form, then reads the
 * DialogResult (Abort from the exit button, Retry from the ignore button) and SendReport.
 */
using System;
using System.Windows.Forms;

namespace IxsaNo
{
	public class FrmException : Form
	{
		private System.ComponentModel.IContainer components;
		private Label lblError;
		private CheckBox cbSend;
		private Button btnExit;
		private Button btnIgnore;
		private Label label1;
		private Label label2;

		public FrmException()
		{
			this.InitializeComponent();
		}

		public string ExceptionMessage
		{
			set { this.lblError.Text = value; }
		}

		public bool SendReport
		{
			// Reads the checkbox live. InitializeComponent sets it checked by default.
			get { return this.cbSend.Checked; }
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
			this.lblError = new System.Windows.Forms.Label();
			this.cbSend = new System.Windows.Forms.CheckBox();
			this.btnExit = new System.Windows.Forms.Button();
			this.btnIgnore = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// lblError
			// 
			this.lblError.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblError.Location = new System.Drawing.Point(12, 35);
			this.lblError.Name = "lblError";
			this.lblError.Size = new System.Drawing.Size(468, 104);
			this.lblError.TabIndex = 0;
			this.lblError.Text = "Exception";
			// 
			// cbSend
			// 
			this.cbSend.AutoSize = true;
			this.cbSend.Checked = true;
			this.cbSend.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbSend.Location = new System.Drawing.Point(12, 185);
			this.cbSend.Name = "cbSend";
			this.cbSend.Size = new System.Drawing.Size(150, 17);
			this.cbSend.TabIndex = 1;
			this.cbSend.Text = "Send error message report";
			this.cbSend.UseVisualStyleBackColor = true;
			// 
			// btnExit
			// 
			this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Abort;
			this.btnExit.Location = new System.Drawing.Point(274, 208);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(100, 23);
			this.btnExit.TabIndex = 2;
			this.btnExit.Text = "Exit application";
			this.btnExit.UseVisualStyleBackColor = true;
			// 
			// btnIgnore
			// 
			this.btnIgnore.DialogResult = System.Windows.Forms.DialogResult.Retry;
			this.btnIgnore.Location = new System.Drawing.Point(380, 208);
			this.btnIgnore.Name = "btnIgnore";
			this.btnIgnore.Size = new System.Drawing.Size(100, 23);
			this.btnIgnore.TabIndex = 3;
			this.btnIgnore.Text = "Ignore error";
			this.btnIgnore.UseVisualStyleBackColor = true;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(12, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(465, 13);
			this.label1.TabIndex = 4;
			this.label1.Text = "The application has encountered a problem. We are sorry for the inconvenience.";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(12, 150);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(471, 32);
			this.label2.TabIndex = 5;
			this.label2.Text = "Please tell N0CALL about this problem. We have created an error report that you c" +
    "an send to us improve the program.";
			// 
			// FrmException
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(492, 243);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.btnIgnore);
			this.Controls.Add(this.btnExit);
			this.Controls.Add(this.cbSend);
			this.Controls.Add(this.lblError);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmException";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Application Error";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

	}
}
