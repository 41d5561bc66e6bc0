/*
 * Checks the start-up update check and the stored lookup files it writes, the filtered and sorted
 * logbook views and how they are restored, and the bands panel of the enhanced view. Most tests
 * load the same seven-QSO log through Open and read the bound rows with Shown. Settings lives in
 * one shared instance and is changed through reflection, so each test puts back what it changed in
 * a finally block. The web proxy and UPDATE.TXT are global too, and the tests restore them as
 * well.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using HrdlCountries;
using Xunit;

namespace IxsaNo.Tests
{
    /// <summary>
    /// The update check against the web stand-in, the grid views and the bands/modes panel. Need a
    /// display, a printer and the web stand-in.
    /// </summary>
    public class UpdatesViewsTests
    {
        /// <summary>
        /// Each record holds fields written as name, value length and value. The QSL_SENT, QSL_RCVD
        /// and QSL_SENT_VIA values differ from record to record so that each view picks a different
        /// subset. LA1ABC has no COUNTRY, and K1ABC appears twice on different bands.
        /// </summary>
        const string Log = "test log\n<ADIF_VER:5>3.1.0 <EOH>\n"
            + "<CALL:5>K1ABC <QSO_DATE:8>20240105 <TIME_ON:4>1200 <BAND:3>20m <MODE:2>CW <COUNTRY:13>United States <QSL_SENT:1>N <EOR>\n"
            + "<CALL:6>DL1XYZ <QSO_DATE:8>20240106 <TIME_ON:4>1330 <BAND:3>40m <MODE:3>SSB <COUNTRY:7>Germany <QSL_SENT:1>Y <QSLSDATE:8>20240201 <QSL_SENT_VIA:1>B <QSL_RCVD:1>N <EOR>\n"
            + "<CALL:6>LA1ABC <QSO_DATE:8>20240107 <TIME_ON:4>0900 <BAND:3>20m <MODE:3>SSB <QSL_SENT:1>N <EOR>\n"
            + "<CALL:6>JA1AAA <QSO_DATE:8>20240108 <TIME_ON:4>0800 <BAND:3>15m <MODE:3>FT8 <COUNTRY:5>Japan <QSL_SENT:1>Y <QSLSDATE:8>20240115 <QSL_SENT_VIA:1>D <QSL_RCVD:1>N <EOR>\n"
            + "<CALL:5>K2XYZ <QSO_DATE:8>20240109 <TIME_ON:4>1500 <BAND:3>20m <MODE:2>CW <COUNTRY:13>United States <QSL_SENT:1>Y <QSL_RCVD:1>Y <EOR>\n"
            + "<CALL:5>K1ABC <QSO_DATE:8>20240110 <TIME_ON:4>1600 <BAND:3>40m <MODE:2>CW <COUNTRY:13>United States <QSL_SENT:1>Y <QSLSDATE:8>20240111 <QSL_RCVD:1>N <EOR>\n"
            + "<CALL:4>W1AW <QSO_DATE:8>20240111 <TIME_ON:4>1700 <BAND:3>15m <MODE:3>SSB <COUNTRY:13>United States <QSL_SENT:1>R <EOR>\n";

        static UpdatesViewsTests()
        {
            // Creates the folder that holds UPDATE.TXT, so the tests that write or delete lookup
            // files find it in place.
            Directory.CreateDirectory(Path.GetDirectoryName(CountriesUtils.GetPath("UPDATE.TXT")));
        }

        static object Settings
        {
            // Reached by reflection, so every read and write works on the one Default instance
            // that the form also uses.
            get { return typeof(Form1).Assembly.GetType("IxsaNo.Properties.Settings").GetProperty("Default").GetValue(null, null); }
        }

        static void SetSetting(string name, object value)
        {
            // The change is held in memory only, until Save is invoked on the same instance.
            Settings.GetType().GetProperty(name).SetValue(Settings, value, null);
        }

        static Form1 Open()
        {
            // Called before the form is built, so that the form's start-up sees it.
            Ui.NoUpdateCheck();
            var form = new Form1();
            form.Show();
            string adif = Path.Combine(Path.GetTempPath(), "IxsaNoViews.adi");
            File.WriteAllText(adif, Log);
            // LoadLogFile is private, so it is invoked by name.
            Ui.Call(form, "LoadLogFile", adif, false, false);
            Ui.Pump();
            return form;
        }

        static string[] Shown(Form1 form)
        {
            // Reads the Station column in the binding source's current order, so an assertion
            // covers both the filter and the sort.
            return ((BindingSource)Ui.Get(form, "tBL_LOGBOOKBindingSource")).Cast<DataRowView>().Select(r => (string)r["Station"]).ToArray();
        }

        static void Click(Form1 form, string handler)
        {
            // Calls a private handler with a null sender and empty arguments, in the same way a
            // menu click would.
            Ui.Call(form, handler, null, EventArgs.Empty);
        }

        [Fact]
        public void StartUpCheckStoresTheOfferedFilesAndLookupsUseThem()
        {
            // With none of these files present, start-up has to offer every download.
            foreach (string name in new[] { "UPDATE.TXT", "qrzp.txt", "cf.txt", "scl.txt", "QRZPATTE.TXT" })
                File.Delete(CountriesUtils.GetPath(name));
            var texts = new List<string>();
            var timer = Ui.Answer(texts);
            var form = new Form1();
            try
            {
                form.Show();
                // pattern, countries and unique calls offered, then the result
                Assert.Equal(4, texts.Count);
                // The fourth collected text is the final result.
                Assert.Contains("up to date", texts[3]);
                Assert.True(File.Exists(CountriesUtils.GetPath("UPDATE.TXT")));
                // The pattern in memory must match the stored file exactly. The next line checks
                // that it holds a named group.
                Assert.Equal(File.ReadAllText(CountriesUtils.GetPath("QRZPATTE.TXT")), Ui.Get(form, "QrzPattern"));
                Assert.Contains("(?<addr1>", (string)Ui.Get(form, "QrzPattern"));

                // the stored file, not the on-line look-up the settings may switch on
                CountriesUtils.EnableHrdlogLookup = false;
                // Reloads the tables from the files just written, not from anything loaded
                // earlier.
                CountriesUtils.LoadData();
                Assert.Equal("Japan", CountriesUtils.GetCountry("JA1AAA", new DateTime(2024, 1, 8)).Country);
                Assert.Equal("United Nations HQ", CountriesUtils.GetCountry("4U1UN", new DateTime(2024, 1, 8)).Country);

                // nothing changed since: no question, only the result
                Ui.Call(form, "CheckUpdates");
                // Exactly one more text: the result, with no question asked.
                Assert.Equal(5, texts.Count);
            }
            finally
            {
                // Stops the answering timer so it does not act on dialogs in later tests.
                timer.Stop();
                form.Dispose();
            }
        }

        [Fact]
        public void UpdateCheckWithoutAnswerReportsTheFailure()
        {
            string update = CountriesUtils.GetPath("UPDATE.TXT");
            var form = Open();
            var proxy = WebRequest.DefaultWebProxy;
            try
            {
                // An old timestamp makes the stored file look stale, so the check goes on to
                // request the remote files.
                File.SetLastWriteTime(update, new DateTime(2020, 1, 1));
                // Routes every request through a local proxy, so the request gets no answer.
                WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:9");
                Click(form, "CheckUpdatesToolStripMenuItem4_Click");
                Assert.Equal("Unable to take remote log book! Please check internet connection", ((ToolStripItem)Ui.Get(form, "lblStatus")).Text);
                // The unchanged timestamp shows that nothing was written after the failure.
                Assert.Equal(new DateTime(2020, 1, 1), File.GetLastWriteTime(update));
            }
            finally
            {
                // The default proxy is process-wide, so it has to be put back for the other tests.
                WebRequest.DefaultWebProxy = proxy;
                File.WriteAllText(update, "");
                form.Dispose();
            }
        }

        [Fact]
        public void ViewsFilterSortAndAreRememberedSearchFiltersByCallsign()
        {
            // Saved so the finally block can restore the user's real recent-file setting.
            object recent = Ui.Get(Settings, "RecentLogFile");
            var form = Open();
            Form1 again = null;
            try
            {
                Click(form, "allQSOToolStripMenuItem_Click");
                Assert.Equal(7, Shown(form).Length);
                Click(form, "onlyQSOToolStripMenuItem_Click");
                // Only the records whose QSL_SENT is N. W1AW's R does not count.
                Assert.Equal(new[] { "K1ABC", "LA1ABC" }, Shown(form));
                Click(form, "waitingQSLToolStripMenuItem_Click");
                // Sent but not received, with the newest first: K1ABC on 0110, JA1AAA on 0108,
                // then DL1XYZ on 0106.
                Assert.Equal(new[] { "K1ABC", "JA1AAA", "DL1XYZ" }, Shown(form));
                var ds = (HamLogDataSet)Ui.Get(form, "hamLogDataSet");
                ((PrintSelector)Ui.Get(form, "printSelector")).SetValue(ds.TBL_LOGBOOK.First(r => r.Station == "W1AW").PrimaryKey, PrintSelected.QSL);
                // After W1AW is marked for QSL printing, this view shows only the rows marked that
                // way.
                Click(form, "QslAvaitingPrinttoolStripMenuItem_Click");
                Assert.Equal(new[] { "W1AW" }, Shown(form));

                ((ToolStripTextBox)Ui.Get(form, "tbSearch")).Text = "k";
                // The search runs over the whole log rather than the current view, and a
                // lower-case k matches K1ABC twice and K2XYZ. The order is not checked.
                Assert.Equal(new[] { "K1ABC", "K1ABC", "K2XYZ" }, Shown(form).OrderBy(s => s).ToArray());
                ((ToolStripTextBox)Ui.Get(form, "tbSearch")).Text = "";
                // Clearing the search brings back the view that was active before it.
                Assert.Equal(new[] { "W1AW" }, Shown(form));

                bool colours = (bool)Ui.Get(Settings, "CellColor");
                // Toggles both the setting and the menu check mark. The second click puts the
                // original value back.
                Click(form, "enableCellColorToolStripMenuItem_Click");
                Assert.Equal(!colours, (bool)Ui.Get(Settings, "CellColor"));
                Assert.Equal(!colours, ((ToolStripMenuItem)Ui.Get(form, "enableCellColorToolStripMenuItem")).Checked);
                Click(form, "enableCellColorToolStripMenuItem_Click");

                // the view is stored at exit and applied to the logbook reopened at the next start
                Click(form, "waitingDirectToolStripMenuItem_Click");
                // Only JA1AAA was sent with QSL_SENT_VIA set to D.
                Assert.Equal(new[] { "JA1AAA" }, Shown(form));
                SetSetting("RecentLogFile", Path.Combine(Path.GetTempPath(), "IxsaNoViews.adi"));
                form.Close();
                // Reload throws away unsaved values in memory, so the reopened form can only see
                // the view if Close saved it.
                Settings.GetType().GetMethod("Reload").Invoke(Settings, null);
                Ui.NoUpdateCheck();
                again = new Form1();
                again.Show();
                Assert.Equal(new[] { "JA1AAA" }, Shown(again));
                Assert.True(((ToolStripMenuItem)Ui.Get(again, "waitingDirectToolStripMenuItem")).Checked);
            }
            finally
            {
                // Sets the view back to 0 and saves, so later starts do not open the saved
                // filtered view.
                SetSetting("ViewMode", 0);
                SetSetting("RecentLogFile", recent);
                Settings.GetType().GetMethod("Save").Invoke(Settings, null);
                form.Dispose();
                if (again != null)
                    again.Dispose();
            }
        }

        [Fact]
        public void BandsPanelShowsTheStatesOfTheCurrentCountryAndHighlightsTheCurrentQso()
        {
            var form = Open();
            object enhanced = Ui.Get(Settings, "ViewEnhanced");
            try
            {
                // the panel belongs to the enhanced view
                SetSetting("ViewEnhanced", true);
                // Rebuilds the tabs so the changed setting takes effect.
                Ui.Call(form, "SetTabPages");
                var ds = (HamLogDataSet)Ui.Get(form, "hamLogDataSet");
                // The later K1ABC record, a 40m CW contact that was sent but not received.
                var current = ds.TBL_LOGBOOK.Last(r => r.Station == "K1ABC");
                ((FrmLogGrid)Ui.Get(form, "frmLogGrid")).SetCurrentRow(current.PrimaryKey);
                Ui.Pump();

                var modes = (FrmModes)Ui.Get(form, "frmModes");
                var bandMhz = (int[])typeof(Form1).Assembly.GetType("IxsaNo.Bands").GetField("BandMhz").GetValue(null);
                var states = new Dictionary<string, string>();
                foreach (object mb in (IEnumerable)Ui.Get(modes, "mb"))
                {
                    var bands = (Array)Ui.Get(mb, "BandState");
                    // BandState is shifted by one against BandMhz: entry i+1 belongs to band i,
                    // and entry 0 is never read.
                    for (int i = 0; i < bandMhz.Length; i++)
                        if (bands.GetValue(i + 1).ToString() != "csNone")
                            states[Ui.Get(mb, "Mode") + " " + bandMhz[i]] = bands.GetValue(i + 1).ToString();
                }
                // United States only: 20m CW confirmed (one of two), 40m CW sent, W1AW's SSB none
                Assert.Equal(new Dictionary<string, string> { { "CW 20", "csConfirmed" }, { "CW 40", "csSent" } }, states);
                // SSB still gets a row, from W1AW, although none of its cells has a state.
                Assert.Equal(new[] { "CW", "SSB" }, ((IEnumerable)Ui.Get(modes, "mb")).Cast<object>().Select(mb => (string)Ui.Get(mb, "Mode")).ToArray());

                var grid = (DataGridView)Ui.Get(modes, "gvModes");
                // Row 0 is the CW row, because CW is listed first.
                var cell = grid.GetCellDisplayRectangle(grid.Columns["gc40"].Index, 0, false);
                var other = grid.GetCellDisplayRectangle(grid.Columns["gc20"].Index, 0, false);
                using (var bmp = new Bitmap(grid.Width, grid.Height))
                {
                    grid.DrawToBitmap(bmp, new Rectangle(0, 0, grid.Width, grid.Height));
                    // Samples a few pixels inside the cell so the grid line is not read. The
                    // current QSO's 40m CW cell is yellow, and the 20m cell next to it is not.
                    Assert.Equal(Color.Yellow.ToArgb(), bmp.GetPixel(cell.X + 3, cell.Y + 3).ToArgb());
                    Assert.NotEqual(Color.Yellow.ToArgb(), bmp.GetPixel(other.X + 3, other.Y + 3).ToArgb());
                }
            }
            finally
            {
                SetSetting("ViewEnhanced", enhanced);
                form.Dispose();
            }
        }
    }
}
