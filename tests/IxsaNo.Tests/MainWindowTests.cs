using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;

namespace IxsaNo.Tests
{
    /// <summary>
    /// The main window starts and opens an ADIF logbook. Needs a display and a printer.
    /// </summary>
    public class MainWindowTests
    {
        static object Get(object o, string name)
        {
            const BindingFlags all = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            FieldInfo f = o.GetType().GetField(name, all);
            return f != null ? f.GetValue(o) : o.GetType().GetProperty(name, all).GetValue(o, null);
        }

        static void Pump()
        {
            for (int i = 0; i < 20; i++)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
        }

        [Fact]
        public void StartsAndOpensAdifLogbook()
        {
            // Update check and look-ups fail at once instead of going out.
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:9");
            var form = new Form1();
            try
            {
                form.Show();
                Pump();

                Assert.True(Directory.Exists((string)Get(form, "dataPath")));
                Assert.True(Directory.Exists((string)Get(form, "userPath")));

                var ds = (HamLogDataSet)Get(form, "hamLogDataSet");
                var formats = ds.PrintFormat.Select(r => r.pf_Description).ToList();
                foreach (string name in new[] { "Label", "Print directly on QSL", "Print envelope", "Direct on A4", "Direct on QSL", "Label (6.0)" })
                    Assert.Contains(name, formats);

                foreach (string name in new[] { "frmLogGrid", "frmAddrQueue", "frmWysiwyg", "frmModes", "frmInfo", "frmBrowser" })
                {
                    var panel = (DockContent)Get(form, name);
                    Assert.Same(Get(form, "dockPanel"), panel.DockPanel);
                    Assert.False(string.IsNullOrEmpty(panel.Text), name);
                }
                Assert.NotNull(Get(form, "frmWebLogbook"));

                string adif = Path.Combine(Path.GetTempPath(), "IxsaNoTest.adi");
                File.WriteAllText(adif, "test log\n<ADIF_VER:5>3.1.0 <EOH>\n" +
                    "<CALL:5>K1ABC <QSO_DATE:8>20240105 <TIME_ON:4>1200 <BAND:3>20m <MODE:2>CW <QSL_SENT:1>N <EOR>\n" +
                    "<CALL:6>DL1XYZ <QSO_DATE:8>20240106 <TIME_ON:6>133000 <BAND:3>40m <MODE:3>SSB <QSL_SENT:1>N <EOR>\n");
                typeof(Form1).GetMethod("LoadLogFile", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(form, new object[] { adif, false, false });
                Pump();

                Assert.Equal(new[] { "K1ABC", "DL1XYZ" }, ds.TBL_LOGBOOK.Select(r => r.Station).ToArray());
                Assert.Equal(new DateTime(2024, 1, 6, 13, 30, 0), ds.TBL_LOGBOOK[1].StartTime);
                Assert.Equal(2, ((DataGridView)Get(form, "gv_Logbook")).RowCount);
            }
            finally
            {
                form.Dispose();
            }
        }
    }
}
