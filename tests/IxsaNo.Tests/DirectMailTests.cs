/*
 * Drives the main form from outside through reflection helpers to check direct mail: which direct
 * state a QSO gets, which labels a direct QSO puts on the sheet, what a hrdlog.net look-up fills
 * in, and what a confirmed print writes back. The constructor sets the settings, loads a three-QSO
 * ADIF log and picks a label format, and every test starts and ends with Clean, so stored queue
 * and print log rows from any run do not leak into the next. Settle pumps the message loop after
 * each UI step. Answer must be armed before a step that opens modal dialogs, since those steps
 * block until the dialogs close.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace IxsaNo.Tests
{
    /// <summary>
    /// Direct mail: the direct state of a QSO, its labels on the sheet, the hrdlog.net look-up and
    /// the bookkeeping after a confirmed print. Needs a display, the PDF printer and the web stand-in.
    /// </summary>
    public class DirectMailTests : IDisposable
    {
        /// <summary>
        /// The calls in the ADIF file below; Clean wipes their print log entries.
        /// </summary>
        static readonly string[] Stations = { "K1ABC", "DL2XYZ", "ZX9QQQ" };
        readonly Form1 form;
        readonly HamLogDataSet ds;
        readonly PrintSelector selector;
        // The program's settings (internal class), reached through their base class.
        static readonly ApplicationSettingsBase Settings = (ApplicationSettingsBase)typeof(Form1).Assembly
            .GetType("IxsaNo.Properties.Settings").GetProperty("Default").GetValue(null, null);
        /// <summary>
        /// Read once at construction so Dispose can restore it after the test that turns custom
        /// fields on.
        /// </summary>
        readonly object customFields = Settings["UseCustomFields"];

        public DirectMailTests()
        {
            Ui.NoUpdateCheck();
            Settings["EnableHrdlog"] = true;
            // The chained assignment turns all three QRZ sources off, leaving hrdlog.net as the
            // only enabled look-up.
            Settings["QrzDisk"] = Settings["QrzXML"] = Settings["QrzHTTP"] = false;
            Settings["MyStation"] = "IZ2XYZ";
            form = new Form1();
            form.Show();
            Ui.Pump();
            ds = (HamLogDataSet)Ui.Get(form, "hamLogDataSet");
            selector = (PrintSelector)Ui.Get(form, "printSelector");

            string adif = Path.Combine(Path.GetTempPath(), "IxsaNoDirect.adi");
            // All three QSOs start unsent (QSL_SENT N); only ZX9QQQ carries a QSL_VIA, which the
            // print test relies on when it expects MANAGER.
            File.WriteAllText(adif, "direct mail test\n<ADIF_VER:5>3.1.0 <EOH>\n" +
                "<CALL:5>K1ABC <QSO_DATE:8>20240105 <TIME_ON:4>1200 <BAND:3>20m <MODE:2>CW <QSL_SENT:1>N <EOR>\n" +
                "<CALL:6>DL2XYZ <QSO_DATE:8>20240106 <TIME_ON:4>1330 <BAND:3>40m <MODE:2>CW <QSL_SENT:1>N <EOR>\n" +
                "<CALL:6>ZX9QQQ <QSO_DATE:8>20240107 <TIME_ON:4>0815 <BAND:3>15m <MODE:3>SSB <QSL_SENT:1>N <QSL_VIA:6>ZX9MGR <EOR>\n");
            Ui.Call(form, "LoadLogFile", adif, false, false);
            Ui.Pump();
            // A 3x7 format with an address layout, sheet from the first row.
            var templates = (ToolStripComboBox)Ui.Get(form, "cbTemplate");
            templates.SelectedIndex = templates.FindStringExact("Label (6.0)");
            ((ToolStripComboBox)Ui.Get(form, "cbSkipRows")).SelectedItem = "0";
            // Cleaning here as well as in Dispose clears rows kept in the stored data by a run
            // that did not finish.
            Clean();
        }

        public void Dispose()
        {
            Clean();
            Settings["UseCustomFields"] = customFields;
            form.Dispose();
        }

        // Queue and print log entries of these QSOs, left by earlier runs or by the test.
        void Clean()
        {
            // ToList takes a snapshot before any Delete. Rows with a null id_Log, or whose id_Log
            // matches no logbook row, are kept.
            foreach (var r in ds.AddrQueue.Where(r => r.RowState != DataRowState.Deleted && !r.Isid_LogNull() &&
                ds.TBL_LOGBOOK.FindByPrimaryKey(r.id_Log) != null).ToList())
                r.Delete();
            foreach (string s in Stations)
                Ui.Call(form, "CleanPrintLog", s);
            // Writes the deletions and print log removals back to the store.
            Ui.Call(form, "UpdateTableAdapters");
            Settle();
        }

        // Runs the message loop until the background work posted to it (the Dashboard render,
        // the browser) has ended: xunit waits for that work after a test without running the loop.
        void Settle()
        {
            var worker = (BackgroundWorker)Ui.Get(Ui.Get(form, "frmWysiwyg"), "backgroundWorker1");
            var again = (Timer)Ui.Get(form, "wysiwygTimer");
            // i == 0 forces at least one pump; the cap of 20 rounds stops a worker that never
            // finishes from hanging the test.
            for (int i = 0; i < 20 && (i == 0 || worker.IsBusy || again.Enabled); i++)
                Ui.Pump();
        }

        HamLogDataSet.TBL_LOGBOOKRow Qso(string station)
        {
            // First throws when the call is not in the log, so a failed ADIF load shows up here.
            return ds.TBL_LOGBOOK.First(r => r.Station == station);
        }

        // As the user does: cursor on the QSO, the info panel holding the address, Direct.
        void MarkDirect(string station, string contribution)
        {
            var frmLogGrid = (FrmLogGrid)Ui.Get(form, "frmLogGrid");
            frmLogGrid.SetCurrentRow(Qso(station).PrimaryKey);
            Settle();
            var info = (FrmInfo)Ui.Get(form, "frmInfo");
            info.SetLookupInfo(station, "Op " + station, "1 Main Street", "Springfield", "United States", "", contribution, "", true);
            // An incomplete address asks before it is queued.
            if (contribution == "")
                Answer("Yes");
            // The info panel is passed as the sender, as when the user presses Direct on it.
            Ui.Call(form, "Form_Command", info, new CommandEventArgs((int)Command.MarkToDirect));
            Settle();
        }

        DirectState State(string station)
        {
            return form.GetDirectState(Qso(station));
        }

        [Fact]
        public void DirectStateFollowsAddressSheetAndSending()
        {
            Assert.Equal(DirectState.None, State("K1ABC"));

            MarkDirect("K1ABC", "");
            // An empty contribution still queues the QSO, but its state is NoAddress.
            Assert.Equal(DirectState.NoAddress, State("K1ABC"));

            MarkDirect("K1ABC", "2 USD");
            // Marking again with a contribution moves the same QSO to Print.
            Assert.Equal(DirectState.Print, State("K1ABC"));

            // Six rows skipped leave one row of three labels: one direct set with optimization M.
            ((ToolStripComboBox)Ui.Get(form, "cbSkipRows")).SelectedItem = "6";
            MarkDirect("DL2XYZ", "1 IRC");
            Assert.Equal(DirectState.Print, State("K1ABC"));
            // K1ABC, marked first, keeps Print while DL2XYZ has to wait.
            Assert.Equal(DirectState.WaitPrint, State("DL2XYZ"));

            // The via is read with custom fields (or from HRD5).
            Settings["UseCustomFields"] = true;
            // The selector is cleared and the sent fields are set on the row directly, without
            // printing, so Sent here comes from QSLSent Y plus a via alone.
            selector.SetValue(Qso("ZX9QQQ").PrimaryKey, PrintSelected.None);
            Qso("ZX9QQQ").QSLSent = "Y";
            Qso("ZX9QQQ").QslSentVia = "MANAGER";
            Assert.Equal(DirectState.Sent, State("ZX9QQQ"));
        }

        [Fact]
        public void DirectQsoTakesQslAndAddressLabels()
        {
            MarkDirect("K1ABC", "2 USD");
            var wysiwyg = Ui.Get(form, "frmWysiwyg");

            // One address gives two labels: the QSL first, then the correspondent's address
            // carrying the QSO key and the contribution.
            Ui.Call(wysiwyg, "mnuDirectOneAddress_Click", null, EventArgs.Empty);
            Settle();
            var labels = Labels((PrintPage)Ui.Call(form, "SetPrint"));
            Assert.Equal(2, labels.Count);
            Assert.Equal(LabelStyle.Qsl, labels[0].style);
            Assert.Same(Qso("K1ABC"), labels[0].rows.Single());
            var address = (HamLogDataSet.AddrQueueRow)labels[1].rows.Single();
            Assert.Equal(LabelStyle.Address, labels[1].style);
            Assert.Equal(Qso("K1ABC").PrimaryKey, address.id_Log);
            Assert.Equal("2 USD", address.Contribution);

            // Two addresses add a third label with the sender's own address, taken from MyStation
            // and tied to no QSO, so its id_Log is null.
            Ui.Call(wysiwyg, "mnuDirectTwoAddresses_Click", null, EventArgs.Empty);
            Settle();
            labels = Labels((PrintPage)Ui.Call(form, "SetPrint"));
            Assert.Equal(3, labels.Count);
            var mine = (HamLogDataSet.AddrQueueRow)labels[2].rows.Single();
            Assert.Equal(LabelStyle.Address, labels[2].style);
            Assert.Equal("IZ2XYZ", mine.Station);
            Assert.True(mine.Isid_LogNull());
        }

        static List<SheetLabel> Labels(PrintPage page)
        {
            // Free places on the sheet are null or have no rows; dropping them makes the indices
            // count filled labels only.
            return page.sheet.labels.Cast<SheetLabel>().Where(l => l != null && l.rows != null).ToList();
        }

        [Fact]
        public void HrdlogLookupFillsInfoPanelAndCache()
        {
            Assert.True((bool)Ui.Call(form, "HRDLog", "DL2XYZ"));
            Settle();

            string name, addr1, addr2, country, contribution;
            ((FrmInfo)Ui.Get(form, "frmInfo")).GetLookupInfo(out name, out addr1, out addr2, out country, out contribution);
            Assert.Equal(new[] { "Hans Müller", "Hauptstraße 5", "80331 München", "Germany", "1 IRC" },
                new[] { name, addr1, addr2, country, contribution });
            Assert.Contains("Direct: Yes", ((Label)Ui.Get(Ui.Get(form, "frmInfo"), "lblDetail")).Text);
            // The untyped indexer is used because the typed property throws on a null column. A
            // cache row is told apart from a queued address by id_Log 0.
            var cached = ds.AddrQueue.Single(r => r.RowState != DataRowState.Deleted && "DL2XYZ".Equals(r["Station"]) && 0.Equals(r["id_Log"]));
            Assert.Equal("Hans Müller", cached.Name);
        }

        [Fact]
        public void ConfirmedDirectPrintBooksTheQsos()
        {
            MarkDirect("K1ABC", "2 USD");
            MarkDirect("ZX9QQQ", "3 USD");
            int[] keys = { Qso("K1ABC").PrimaryKey, Qso("ZX9QQQ").PrimaryKey };

            // The print dialog answered OK and the question after printing Yes.
            Answer("OK", "Yes");
            Ui.Call(form, "Form_Command", form, new CommandEventArgs((int)Command.PrintSelected));
            Settle();

            // The QSO without a via is booked as DIRECT; the one with a QSL_VIA in the file is
            // booked as MANAGER although it went out with an address.
            Assert.Equal("DIRECT", Qso("K1ABC").QslSentVia);
            Assert.Equal("MANAGER", Qso("ZX9QQQ").QslSentVia);
            foreach (int pk in keys)
            {
                Assert.Equal("Y", ds.TBL_LOGBOOK.FindByPrimaryKey(pk).QSLSent);
                Assert.Equal(PrintSelected.None, selector.GetValue(pk));
                // Booking also removes the QSO's address queue rows.
                Assert.Empty(ds.AddrQueue.Select("id_Log = " + pk));
            }
            var log = ds.PrintLog.Where(r => r.RowState != DataRowState.Deleted && r.pl_Station == "ZX9QQQ").ToList();
            // Sorted so the check does not depend on the order in which the two entries were
            // written.
            Assert.Equal(new[] { "Address", "QSL" }, log.Select(r => r.pl_Operation).OrderBy(s => s).ToArray());
            Assert.Equal("3 USD", log.Single(r => r.pl_Operation == "Address").pl_Contribution);
        }

        // Clicks the named buttons of the dialogs that come up one after the other.
        static void Answer(params string[] buttons)
        {
            var left = new Queue<string>(buttons);
            // A Forms timer ticks on the UI thread, so it keeps firing while a modal dialog runs
            // its own message loop.
            var timer = new Timer { Interval = 300 };
            int ticks = 0;
            timer.Tick += (s, e) =>
            {
                // After some 15 s the dialogs still up are closed: the test fails instead of hanging.
                if (++ticks > 50)
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                        f.Close();
                    // Clearing the queue ends the loop below, and the timer is disposed at the end
                    // of this tick.
                    left.Clear();
                }
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Hidden forms are skipped. Peek leaves the button name queued until that
                    // button is actually found.
                    var b = f.Visible && left.Count > 0 ? FindButton(f, left.Peek()) : null;
                    if (b != null)
                    {
                        left.Dequeue();
                        b.PerformClick();
                        // Only one click per tick, so the next dialog has time to open before its
                        // button is looked for.
                        break;
                    }
                }
                // Disposing stops the timer, so no further clicks happen once every answer is
                // given.
                if (left.Count == 0)
                    timer.Dispose();
            };
            timer.Start();
        }

        static Button FindButton(Control parent, string text)
        {
            foreach (Control c in parent.Controls)
            {
                // Depth-first search over nested containers: a Button with the exact text is
                // returned, and any other control is searched through its children.
                var b = c as Button != null && c.Text == text ? (Button)c : FindButton(c, text);
                if (b != null)
                    return b;
            }
            return null;
        }
    }
}
