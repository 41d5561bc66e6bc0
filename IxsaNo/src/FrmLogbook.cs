/*
 * Fixed-size dialog that exposes its start date and time pickers to the caller.
 */
using System.Windows.Forms;

namespace IxsaNo
{
	public partial class FrmLogbook : Form
	{
		public FrmLogbook()
		{
			InitializeComponent();
		}
	}
}
