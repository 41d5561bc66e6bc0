using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ZalvoVan;
using Xunit;

namespace IxsaNo.Tests
{
    /// <summary>
    /// The logbook sources other than ADIF, against the stand-ins test.sh starts: the HRD logbook
    /// server library (registry entry), the Log4OM service on 8080 and the web stand-in (http_proxy).
    /// The stand-ins keep their data between runs, so updates are checked by a value new to each run.
    /// </summary>
    public class LogbookSourcesTests
    {
        static Form1 Open(string source)
        {
            Ui.NoUpdateCheck();
            var form = new Form1();
            form.Show();
            Ui.Pump();
            Ui.Call(form, "LoadLogFile", source, false, false);
            return form;
        }

        // A QSL printed for a row as PrintLabel books it, then written back to the source.
        static string PrintedAndSaved(Form1 form, HamLogDataSet.TBL_LOGBOOKRow row)
        {
            string remark = "test " + Guid.NewGuid().ToString("N").Substring(0, 8);
            ((BllLogbookBase)Ui.Get(form, "tBL_LOGBOOKTableAdapter")).Printed(row);
            row.Remark = remark;
            Ui.Call(form, "UpdateTableAdapters");
            return remark;
        }

        [Fact]
        public void HrdServerRowsAndPrintedUpdate()
        {
            // The program never overwrites its copy of the library; the one of this run's stand-in
            // (found through the registry entry by the program's static constructor) is wanted.
            File.Delete(Path.Combine(Path.GetDirectoryName(typeof(Form1).Assembly.Location), "HRDLogbookInterface.dll"));
            // A record the program cannot read goes to the error dialog, whose text is kept here.
            var errors = new List<string>();
            ThreadExceptionEventHandler onError = (s, e) => errors.Add(e.Exception.Message);
            Application.ThreadException += onError;
            var form = Open("hrd5://localhost:7826/MyLogbook");
            try
            {
                var t = ((HamLogDataSet)Ui.Get(form, "hamLogDataSet")).TBL_LOGBOOK;
                Assert.Empty(errors);
                Assert.Equal(9, t.Count);
                var r = t.FindByPrimaryKey(4);
                Assert.Equal(new object[] { "JA1ZQX", new DateTime(2024, 3, 15, 23, 50, 0), new DateTime(2024, 3, 16, 0, 5, 0), "15m", "FT8", "BUREAU", "N0IXS" },
                    new object[] { r.Station, r.StartTime, r.EndTime, r.BandMHz, r.Mode, r.QslSentVia, r.MyCallsign });
                Assert.Equal("BUREAU", t.FindByPrimaryKey(6).QslRecvVia);
                // OE3ZQX has neither a received status, nor a route, nor an end time.
                r = t.FindByPrimaryKey(9);
                Assert.Equal(new object[] { "OE3ZQX", "", new DateTime(2024, 5, 19, 16, 0, 0) }, new object[] { r.Station, r.QSLRecv, r.EndTime });

                string remark = PrintedAndSaved(form, r);
                Assert.Equal(System.Data.DataRowState.Unchanged, r.RowState);

                Ui.Call(form, "LoadLogFile", "hrd5://localhost:7826/MyLogbook", false, false);
                r = t.FindByPrimaryKey(9);
                Assert.Equal(new object[] { "OE3ZQX", "Y", DateTime.Today, remark }, new object[] { r.Station, r.QSLSent, r.QSLSentDate, r.Remark });
                Assert.Empty(errors);
            }
            finally
            {
                Application.ThreadException -= onError;
                form.Dispose();
            }
        }

        [Fact]
        public void Log4OmRowsAndPrintedUpdate()
        {
            var form = Open("http://localhost:8080/log4om");
            try
            {
                var t = ((HamLogDataSet)Ui.Get(form, "hamLogDataSet")).TBL_LOGBOOK;
                Assert.True(t.Count >= 8);
                var r = t.Single(x => x.QsoKey == "2");
                Assert.Equal(new object[] { "G4QZX", new DateTime(2024, 3, 2, 15, 20, 10), "20m", "CW", "England" },
                    new object[] { r.Station, r.StartTime, r.BandMHz, r.Mode, r.Country });

                string remark = PrintedAndSaved(form, r);
                Assert.Equal(System.Data.DataRowState.Unchanged, r.RowState);

                Ui.Call(form, "LoadLogFile", "http://localhost:8080/log4om", false, false);
                r = t.Single(x => x.QsoKey == "2");
                Assert.Equal(new[] { "Y", remark }, new[] { r.QSLSent, r.Remark });
            }
            finally
            {
                form.Dispose();
            }
        }

        [Fact]
        public void WebLogbookFillFromHtmlCallbackAndSave()
        {
            // The WebBrowser has no engine under Mono: the page text its DocumentCompleted handler
            // would pass on is given to FillFromHtml here.
            const string url = "http://weblog.example/logbook?user=IZ2WEB";
            string page = "<html><body>\n<h1>Logbook</h1>\n<!--\n#IXSANO: 1\n#callback http://weblog.example/qslprinted?user=IZ2WEB\n" +
                "<ADIF_VER:5>3.1.0<EOH>\n<CALL:5>K1ABC<QSO_DATE:8>20200102<TIME_ON:6>123400<APP_HRDL_ID:3>101\n<BAND:3>20m<MODE:3>SSB<RST_SENT:2>59<RST_RCVD:2>57<QSL_SENT:1>N<EOR>\n" +
                "<CALL:6>DL2XYZ<QSO_DATE:8>20200215<TIME_ON:6>081500<BAND:3>40m<MODE:2>CW<RST_SENT:3>599<RST_RCVD:3>579<QSL_SENT:1>N<APP_HRDL_ID:3>102<EOR>\n-->\n</body></html>\n";
            var form = Open(url);
            var program = typeof(Form1).Assembly.GetType("IxsaNo.Program").GetField("LogLevel");
            var console = Console.Out;
            var log = new StringWriter();
            try
            {
                var t = ((HamLogDataSet)Ui.Get(form, "hamLogDataSet")).TBL_LOGBOOK;
                var web = (BllLogbookBase)Ui.Get(form, "tBL_LOGBOOKTableAdapter");
                Assert.Equal(2, Ui.Call(web, "FillFromHtml", t, page));
                Assert.Equal(new[] { "K1ABC 101 20m 2020-01-02 12:34", "DL2XYZ 102 40m 2020-02-15 08:15" },
                    t.Select(x => string.Format("{0} {1} {2} {3:yyyy-MM-dd HH:mm}", x.Station, x.QsoKey, x.BandMHz, x.StartTime)).ToArray());

                // The stand-in answers OK only to a code and hash that match its record.
                program.SetValue(null, 1);
                Console.SetOut(log);
                PrintedAndSaved(form, t[0]);
                Console.SetOut(console);
                program.SetValue(null, 0);
                Assert.Contains("WebLogbook - Printed return OK", log.ToString());
                Assert.Contains("<td>K1ABC</td><td>20200102</td><td>123400</td><td>20m</td><td>SSB</td><td>Y</td>", HttpUtil.DownloadAllText(url));

                // Read before the save: the grid's selection event during AcceptChanges may name
                // the next save anew.
                string saved = (string)Ui.Get(web, "_saveFileName");
                Assert.True(web.SaveFile(t));
                string text = File.ReadAllText(saved);
                File.Delete(saved);
                Assert.StartsWith(Environment.GetFolderPath(Environment.SpecialFolder.Personal), saved);
                Assert.Contains("<call:5>K1ABC", text);
                Assert.Contains("<qsl_sent:1>Y", text);
                Assert.DoesNotContain("DL2XYZ", text);
            }
            finally
            {
                Console.SetOut(console);
                program.SetValue(null, 0);
                form.Dispose();
            }
        }
    }
}
