using System.Windows.Forms;
using System.Resources;
using System.Net.NetworkInformation;
using WeifenLuo.WinFormsUI.Docking;
using System.Media;
using HrdlCountries;

namespace IxsaNo
{
    public partial class Form1 :Form
    {

    }
}
