using System.Windows.Forms;
using System.Resources;
using System.Net.NetworkInformation;
using WeifenLuo.WinFormsUI.Docking;
using System.Media;
using IxsaNo.Localization;
using hrdlogbook;
using HrdlCountries;
using ICSharpCode.SharpZipLib.Zip;
using HamLibExchange;

namespace IxsaNo
{
    public partial class Form1 :Form
    {
        /// <summary>
        /// Private, so these selection and view modes are usable only inside Form1.
        /// </summary>
        private enum SelectionMode { Select, AutoSelect, SelectFromCursor, FillFromCursor, AddSelect, ClearSelect };
        private enum ViewModes { All, NoSent, AwaitingPrint, Waiting, WaitingDirect };

    }
}
