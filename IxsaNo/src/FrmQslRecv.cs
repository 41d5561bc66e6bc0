/*
 * Dialog for recording a received QSL. The caller sets QslSent, IsCountryOk and Country before
 * showing it. Afterwards it reads the date picker, QslRecvVia, SendQsl and Country. The via list
 * can only be changed when the constructor gets isHRD5 true.
 */
using System;
using System.Windows.Forms;
using IxsaNo.Properties;
using IxsaNo.Resources;

namespace IxsaNo
{
  public partial class FrmQslRecv : Form
  {
    public FrmQslRecv(bool isHRD5)
    {
      InitializeComponent();

      this.datePicker.Value = DateTime.Today;

      this.cbQslRecvVia.Enabled = isHRD5;
      this.cbQslRecvVia.Items.Add("Bureau");
      this.cbQslRecvVia.Items.Add("Direct");
      this.cbQslRecvVia.Items.Add("Manager");
    }

    public string QslRecvVia {
      // An item must be selected, or SelectedItem is null and this throws. It returns an
      // upper-case name such as "DIRECT". The setter matches by case-insensitive prefix, and text
      // that matches nothing clears the selection (index -1).
      get { return this.cbQslRecvVia.SelectedItem.ToString().ToUpper(); }
      set { this.cbQslRecvVia.SelectedIndex = this.cbQslRecvVia.FindString(value); }
    }

    public bool IsCountryOk {
      set { 
        this.lblCountry.Image = value ? Properties.Resources.Ok : Properties.Resources.Help;
        this.cbCountry.Enabled = !value;
      }
    }

    public string Country {
      // This is null unless the box is enabled and checked. Setting IsCountryOk to true disables
      // the box, so it forces null.
      get { return (this.cbCountry.Enabled && this.cbCountry.Checked) ? this.cbCountry.Text : null; }
      set { this.cbCountry.Visible = !string.IsNullOrEmpty(value);
        this.cbCountry.Text = value; 
      }
    }

    public string QslSent {
      set {
        // The "send QSL" box is shown and pre-checked only when our QSL is not already marked "Y"
        // (sent).
        bool show = (value != "Y");
        this.cbSend.Checked = show;
        this.cbSend.Visible = show;
        switch (value) {
          case "Y": this.lblQslSent.Image = Properties.Resources.Ok; break;
          case "I": this.lblQslSent.Image = Properties.Resources.NoAction; break;
          case "N": this.lblQslSent.Image = Properties.Resources.RecordHS; break;
          default: this.lblQslSent.Image = Properties.Resources.Help; break;
        }
        this.lblQslSent.Text = string.Format(Resource.str_QslSentValue, value);
      }
    }

    public bool SendQsl {
      get { return this.cbSend.Checked; }
    }    
  }

}
