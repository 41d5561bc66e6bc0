/*
 * Starts the main window with the update check kept away and lets its message loop run, then
 * checks what start-up prepares: the data and user folders, the print formats and the dock panels.
 * It then writes a two-QSO ADIF file to the temp folder, loads it through LoadLogFile and checks
 * the table and the grid. The form is disposed in finally, so a failed assertion leaves no window
 * open.
 */
using System;
using System.IO;
using System.Linq;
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
        [Fact]
        public void StartsAndOpensAdifLogbook()
        {
            // Called before the form is built, so the marker file is already there when start-up
            // looks for it.
            Ui.NoUpdateCheck();
            var form = new Form1();
            try
            {
                form.Show();
                // Pump runs about twenty DoEvents calls 50 ms apart, so the load and show handlers
                // have run before any field is read.
                Ui.Pump();

                Assert.True(Directory.Exists((string)Ui.Get(form, "dataPath")));
                Assert.True(Directory.Exists((string)Ui.Get(form, "userPath")));

                var ds = (HamLogDataSet)Ui.Get(form, "hamLogDataSet");
                var formats = ds.PrintFormat.Select(r => r.pf_Description).ToList();
                foreach (string name in new[] { "Label", "Print directly on QSL", "Print envelope", "Direct on A4", "Direct on QSL", "Label (6.0)" })
                    Assert.Contains(name, formats);

                foreach (string name in new[] { "frmLogGrid", "frmAddrQueue", "frmWysiwyg", "frmModes", "frmInfo", "frmBrowser" })
                {
                    var panel = (DockContent)Ui.Get(form, name);
                    Assert.Same(Ui.Get(form, "dockPanel"), panel.DockPanel);
                    Assert.False(string.IsNullOrEmpty(panel.Text), name);
                }
                Assert.NotNull(Ui.Get(form, "frmWebLogbook"));

                string adif = Path.Combine(Path.GetTempPath(), "IxsaNoTest.adi");
                File.WriteAllText(adif, "test log\n<ADIF_VER:5>3.1.0 <EOH>\n" +
                    "<CALL:5>K1ABC <QSO_DATE:8>20240105 <TIME_ON:4>1200 <BAND:3>20m <MODE:2>CW <QSL_SENT:1>N <EOR>\n" +
                    "<CALL:6>DL1XYZ <QSO_DATE:8>20240106 <TIME_ON:6>133000 <BAND:3>40m <MODE:3>SSB <QSL_SENT:1>N <EOR>\n");
                Ui.Call(form, "LoadLogFile", adif, false, false);
                Ui.Pump();

                Assert.Equal(new[] { "K1ABC", "DL1XYZ" }, ds.TBL_LOGBOOK.Select(r => r.Station).ToArray());
                Assert.Equal(new DateTime(2024, 1, 6, 13, 30, 0), ds.TBL_LOGBOOK[1].StartTime);
                // RowCount counts any new-row line too, so 2 here means the grid shows just the
                // two loaded QSOs.
                Assert.Equal(2, ((DataGridView)Ui.Get(form, "gv_Logbook")).RowCount);
            }
            finally
            {
                form.Dispose();
            }
        }
    }
}
