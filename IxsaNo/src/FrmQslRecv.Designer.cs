using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using IxsaNo.Properties;
using IxsaNo.Resources;

namespace IxsaNo
{
  partial class FrmQslRecv
  {
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmQslRecv));
      this.datePicker = new System.Windows.Forms.DateTimePicker();
      this.btnCancel = new System.Windows.Forms.Button();
      this.btnOk = new System.Windows.Forms.Button();
      this.cbQslRecvVia = new System.Windows.Forms.ComboBox();
      this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
      this.lblQslSent = new System.Windows.Forms.Label();
      this.cbSend = new System.Windows.Forms.CheckBox();
      this.label3 = new System.Windows.Forms.Label();
      this.label4 = new System.Windows.Forms.Label();
      this.lblCountry = new System.Windows.Forms.Label();
      this.cbCountry = new System.Windows.Forms.CheckBox();
      this.tableLayoutPanel1.SuspendLayout();
      this.SuspendLayout();
      // 
      // datePicker
      // 
      resources.ApplyResources(this.datePicker, "datePicker");
      this.datePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
      this.datePicker.Name = "datePicker";
      this.datePicker.Value = new System.DateTime(2008, 6, 13, 0, 0, 0, 0);
      // 
      // btnCancel
      // 
      this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      resources.ApplyResources(this.btnCancel, "btnCancel");
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.UseVisualStyleBackColor = true;
      // 
      // btnOk
      // 
      this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
      resources.ApplyResources(this.btnOk, "btnOk");
      this.btnOk.Name = "btnOk";
      this.btnOk.UseVisualStyleBackColor = true;
      // 
      // cbQslRecvVia
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.cbQslRecvVia, 2);
      this.cbQslRecvVia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbQslRecvVia.FormattingEnabled = true;
      resources.ApplyResources(this.cbQslRecvVia, "cbQslRecvVia");
      this.cbQslRecvVia.Name = "cbQslRecvVia";
      // 
      // tableLayoutPanel1
      // 
      resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
      this.tableLayoutPanel1.Controls.Add(this.lblQslSent, 1, 5);
      this.tableLayoutPanel1.Controls.Add(this.btnCancel, 3, 7);
      this.tableLayoutPanel1.Controls.Add(this.btnOk, 2, 7);
      this.tableLayoutPanel1.Controls.Add(this.datePicker, 1, 2);
      this.tableLayoutPanel1.Controls.Add(this.cbQslRecvVia, 2, 2);
      this.tableLayoutPanel1.Controls.Add(this.cbSend, 2, 5);
      this.tableLayoutPanel1.Controls.Add(this.label3, 1, 1);
      this.tableLayoutPanel1.Controls.Add(this.label4, 2, 1);
      this.tableLayoutPanel1.Controls.Add(this.lblCountry, 1, 4);
      this.tableLayoutPanel1.Controls.Add(this.cbCountry, 2, 4);
      this.tableLayoutPanel1.Name = "tableLayoutPanel1";
      // 
      // lblQslSent
      // 
      resources.ApplyResources(this.lblQslSent, "lblQslSent");
      this.lblQslSent.Image = global::IxsaNo.Properties.Resources.Ok;
      this.lblQslSent.Name = "lblQslSent";
      // 
      // cbSend
      // 
      resources.ApplyResources(this.cbSend, "cbSend");
      this.tableLayoutPanel1.SetColumnSpan(this.cbSend, 2);
      this.cbSend.Name = "cbSend";
      this.cbSend.UseVisualStyleBackColor = true;
      // 
      // label3
      // 
      resources.ApplyResources(this.label3, "label3");
      this.label3.Name = "label3";
      // 
      // label4
      // 
      resources.ApplyResources(this.label4, "label4");
      this.tableLayoutPanel1.SetColumnSpan(this.label4, 2);
      this.label4.Name = "label4";
      // 
      // lblCountry
      // 
      resources.ApplyResources(this.lblCountry, "lblCountry");
      this.lblCountry.Image = global::IxsaNo.Properties.Resources.Ok;
      this.lblCountry.Name = "lblCountry";
      // 
      // cbCountry
      // 
      resources.ApplyResources(this.cbCountry, "cbCountry");
      this.tableLayoutPanel1.SetColumnSpan(this.cbCountry, 2);
      this.cbCountry.Name = "cbCountry";
      this.cbCountry.UseVisualStyleBackColor = true;
      // 
      // FrmQslRecv
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.tableLayoutPanel1);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "FrmQslRecv";
      this.tableLayoutPanel1.ResumeLayout(false);
      this.tableLayoutPanel1.PerformLayout();
      this.ResumeLayout(false);

    }

    #endregion

    private IContainer components;
    private System.Windows.Forms.Button btnCancel;
    private System.Windows.Forms.Button btnOk;
    public System.Windows.Forms.DateTimePicker datePicker;
    private System.Windows.Forms.ComboBox cbQslRecvVia;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    private System.Windows.Forms.CheckBox cbSend;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Label lblQslSent;
    private System.Windows.Forms.Label lblCountry;
    private System.Windows.Forms.CheckBox cbCountry;
  }
}
