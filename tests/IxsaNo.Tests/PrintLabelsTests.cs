/*
 * Runs the label-printing path of Form1 through reflection, each time on a private copy of
 * tests/data/sample.adi opened by Open with the update check kept away. Fill repeats the sheet
 * fill by calling InitPrint and then FillSheet, reading the sheet and counts back from the
 * argument array, so the layout and grouping can be checked without printing. Other tests mark
 * rows through Form_Command, save through the menu handler and compare the written file and its
 * backup, or count the print jobs lpstat lists around a preview. Close lets queued messages run
 * before the form is disposed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using Xunit;

namespace IxsaNo.Tests
{
    /// <summary>
    /// The program's main job on tests/data/sample.adi (twelve QSOs, ten unsent, four of them with
    /// IK2ABC): the label sheet, a confirmed print and the ADIF file written back. Needs a display
    /// and the PDF printer.
    /// </summary>
    public class PrintLabelsTests
    {
        /// <summary>
        /// Reaches Form1's private instance members (InitPrint, printingTemplate, printMode) and
        /// the preview control's private page list.
        /// </summary>
        const BindingFlags Member = BindingFlags.Instance | BindingFlags.NonPublic;
        /// <summary>
        /// Four folders up from the test assembly's folder, then data; this follows the build
        /// output's depth below the tests folder.
        /// </summary>
        static readonly string Data = Path.Combine(Path.GetDirectoryName(typeof(PrintLabelsTests).Assembly.Location), "../../../../data");
        /// <summary>
        /// The .qsl.xml layouts used by the templates come from the folder beside the program's own
        /// assembly.
        /// </summary>
        static readonly string Schema = Path.Combine(Path.GetDirectoryName(typeof(Form1).Assembly.Location), "QslSchema");

        // A copy in a folder of its own, since saving leaves a backup beside the file.
        static string Copy(string name)
        {
            string dir = Path.Combine(Path.GetTempPath(), "IxsaNoPrint" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.Copy(Path.Combine(Data, name), Path.Combine(dir, name));
            return Path.Combine(dir, name);
        }

        static Form1 Open(string adif)
        {
            Ui.NoUpdateCheck();
            var form = new Form1();
            form.Show();
            Ui.Pump();
            Ui.Call(form, "LoadLogFile", adif, false, false);
            return form;
        }

        static void Close(Form1 form)
        {
            // Pending messages run first, so events queued by the test still reach a live form.
            Ui.Pump();
            form.Dispose();
        }

        static HamLogDataSet.TBL_LOGBOOKDataTable Log(Form1 form)
        {
            return ((HamLogDataSet)Ui.Get(form, "hamLogDataSet")).TBL_LOGBOOK;
        }

        static List<int> Unsent(Form1 form)
        {
            // Any status other than "Y" counts as unsent, including "I" and empty; the keys keep
            // table order, which Fill then uses as the selection order.
            return Log(form).Where(r => r.QSLSent != "Y").Select(r => r.PrimaryKey).ToList();
        }

        // A new sheet of the template filled with the selection, as updatePrintInfo and SelectRows do.
        static Sheet Fill(Form1 form, TTemplate t, int skip, List<int> selected, out List<DataRow> printed, out int countQsl, out int countFree)
        {
            // InitPrint is looked up by its parameter list (template, skip) instead of by name
            // alone as Ui.Call does it.
            typeof(Form1).GetMethod("InitPrint", Member, null, new[] { typeof(TTemplate), typeof(int) }, null).Invoke(form, new object[] { t, skip });
            // One slot for each FillSheet parameter: the sheet, the selection, a fresh empty list
            // and four slots the call fills.
            var a = new object[] { Ui.Get(form, "sheet"), selected, new List<int>(), null, null, null, null };
            Ui.Call(form, "FillSheet", a);
            // Invoke writes out and ref arguments back into the same array, so the results are
            // read from a: slot 3 the printed rows, 4 the QSL count, 6 the free count, and 0 the
            // sheet.
            printed = (List<DataRow>)a[3];
            countQsl = (int)a[4];
            countFree = (int)a[6];
            return (Sheet)a[0];
        }

        static IEnumerable<int> Keys(IEnumerable<DataRow> rows)
        {
            // Each printed DataRow has to be a logbook row, or Cast throws.
            return rows.Cast<HamLogDataSet.TBL_LOGBOOKRow>().Select(r => r.PrimaryKey);
        }

        [Fact]
        public void OneQsoALabelUntilTheSheetIsFull()
        {
            var form = Open(Copy("sample.adi"));
            try
            {
                var unsent = Unsent(form);
                Assert.Equal(10, unsent.Count);
                var t = new TTemplate(false, 3, 2, 59, 27, 27, 59, "M", "", "", Path.Combine(Schema, "Single51.qsl.xml"), false, false);
                List<DataRow> printed;
                int nQsl, nFree;
                var sheet = Fill(form, t, 0, unsent, out printed, out nQsl, out nFree);

                // Six cells, six QSOs in selection order; the other four wait for the next sheet.
                Assert.Equal(0, nFree);
                // Ten unsent QSOs but six cells: 6 QSL labels and no free one, with the first six
                // keys in order.
                Assert.Equal(6, nQsl);
                Assert.Equal(unsent.Take(6), Keys(printed));
                // Each cell holds a single QSO, even where the same station comes up again.
                Assert.All(sheet.labels.Cast<SheetLabel>(), l => Assert.Equal(new object[] { LabelStyle.Qsl, 1 }, new object[] { l.style, l.rows.Count }));
            }
            finally
            {
                Close(form);
            }
        }

        [Fact]
        public void StationGroupedUpToTheRepeatingRowSkipRowsAndSummaryStayFree()
        {
            string file = Copy("sample.adi");
            // The multiple layout of "Label (5.1)" with a repeating row of three QSOs instead of seven.
            string multiple = Path.Combine(Path.GetDirectoryName(file), "Multiple3.qsl.xml");
            // Only the copy in the temp folder is changed; if the attribute text were not found,
            // Replace would leave the layout as it is and the grouping assertions would fail.
            File.WriteAllText(multiple, File.ReadAllText(Path.Combine(Schema, "Multiple51.qsl.xml")).Replace("repeaton=\"7\"", "repeaton=\"3\""));
            var form = Open(file);
            try
            {
                var unsent = Unsent(form);
                var t = new TTemplate(true, 4, 3, 59, 27, 27, 59, "M", "", multiple, Path.Combine(Schema, "Single51.qsl.xml"), false, true);
                List<DataRow> printed;
                int nQsl, nFree;
                var sheet = Fill(form, t, 1, unsent, out printed, out nQsl, out nFree);

                Assert.All(new[] { sheet.labels[0, 0], sheet.labels[0, 1], sheet.labels[0, 2], sheet.labels[1, 0] },
                    l => Assert.Equal(LabelStyle.NotAvailable, l.style));
                // Cast walks the 2D array row by row, so the list is in sheet order; empty cells
                // and non-QSL cells are dropped.
                var labels = sheet.labels.Cast<SheetLabel>().Where(l => l != null && l.style == LabelStyle.Qsl).ToList();
                Assert.Same(labels[0], sheet.labels[1, 1]);
                // IK2ABC's four QSOs on a label of three and one of one, DL1XYZ's two on one label.
                Assert.Equal(new[] { "IK2ABC 3", "G4XYZ 1", "DL1XYZ 2", "JA1AA 1", "IK2ABC 1", "F5ABC 1", "OE1XYZ 1" },
                    labels.Select(l => ((HamLogDataSet.TBL_LOGBOOKRow)l.rows[0]).Station + " " + l.rows.Count));
                Assert.All(labels, l => Assert.Single(l.rows.Cast<HamLogDataSet.TBL_LOGBOOKRow>().Select(r => r.Station).Distinct()));
                Assert.Equal(new[] { 7, 1 }, new[] { nQsl, nFree });
                // Grouping by station changes the order, so both sides are sorted before the
                // compare.
                Assert.Equal(unsent.OrderBy(k => k), Keys(printed).OrderBy(k => k));
            }
            finally
            {
                Close(form);
            }
        }

        [Fact]
        public void SelectionOfQsosAppendedBesideDuplicatesComesBackOnTheSameQsos()
        {
            string file = Copy("sample.adi");
            var form = Open(file);
            // Closes "Added: 2 - Dupe: 2".
            var timer = Ui.Answer(new List<string>());
            try
            {
                // File > Append of append.adi, whose first and third QSO are already in the logbook.
                Ui.Call(form, "OpenLogbook", Path.Combine(Data, "append.adi"), false, true);
                // Stopped once the append is done; it is disposed in finally.
                timer.Stop();
                Func<IEnumerable<int>, IEnumerable<string>> qsos = keys => keys.Select(k => Log(form).FindByPrimaryKey(k)).Select(r => r.Station + " " + r.StartTime.ToString("yyyyMMddHHmm"));
                // Only the two new QSOs are in the Added state; the duplicates were not added.
                var appended = Log(form).Where(r => r.RowState == DataRowState.Added).Select(r => r.PrimaryKey).ToList();
                Assert.Equal(new[] { "VK2AB 202404020500", "IK2ABC 202404051100" }, qsos(appended));
                foreach (int pk in appended)
                    Ui.Call(form, "Form_Command", form, new CommandEventArgs((int)Command.MarkToQSL, pk));
                Ui.Call(form, "UpdateTableAdapters");
                Ui.Call(form, "saveToolStripMenuItem_Click", form, EventArgs.Empty);

                // File > Open of the saved file, restoring the selection saved as it opens.
                Ui.Call(form, "OpenLogbook", file, true, false);
                // Twelve QSOs from sample.adi plus the two appended ones.
                Assert.Equal(14, Log(form).Count);
                // The saved selection comes back as keys of the reopened table, so they are
                // compared as station and start time, not as the old keys.
                Assert.Equal(new[] { "VK2AB 202404020500", "IK2ABC 202404051100" }, qsos(((PrintSelector)Ui.Get(form, "printSelector")).listSelected.OrderBy(k => k)));
            }
            finally
            {
                timer.Dispose();
                Close(form);
            }
        }

        static int PrintJobs()
        {
            // With -W all, lpstat also lists finished jobs, one per line, so a job sent during the
            // preview would raise the count.
            var lpstat = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("lpstat", "-W all -o") { UseShellExecute = false, RedirectStandardOutput = true });
            string jobs = lpstat.StandardOutput.ReadToEnd();
            lpstat.WaitForExit();
            // RemoveEmptyEntries drops the empty piece after the last newline; with no jobs the
            // count is 0.
            return jobs.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries).Length;
        }

        [Fact]
        public void PreviewAfterThePrinterDialogShowsTheSheetAndPrintsNothing()
        {
            var form = Open(Copy("sample.adi"));
            try
            {
                Ui.Call(form, "Form_Command", form, new CommandEventArgs((int)Command.MarkToQSL, 1));
                // Sets the template and mode that PrintLabel would set before printing.
                typeof(Form1).GetField("printingTemplate", Member).SetValue(form, Ui.Call(form, "LoadActiveTemplate"));
                typeof(Form1).GetField("printMode", Member).SetValue(form, PrintModes.PrintSelected);
                // The controller that Mono's printer dialog leaves on the document after OK.
                var document = (PrintDocument)Ui.Get(form, "printDocument1");
                var dialogController = new System.Windows.Forms.PrintControllerWithStatusDialog(document.PrintController);
                document.PrintController = dialogController;
                // Counted before the preview, to compare after it.
                int jobs = PrintJobs();

                var preview = new PrintPreview(document);
                preview.Show();
                Ui.Pump();
                var control = preview.Controls.OfType<System.Windows.Forms.PrintPreviewControl>().Single();
                // The private page list the preview control filled when it rendered the document.
                var pages = (PreviewPageInfo[])typeof(System.Windows.Forms.PrintPreviewControl).GetField("page_infos", Member).GetValue(control);
                preview.Close();

                // One page, QSO 1 booked as printed, no new job in the queue, and the document's
                // controller unchanged.
                Assert.Single(pages);
                Assert.Equal(new[] { 1 }, Keys((List<DataRow>)Ui.Get(form, "listPrinted")));
                Assert.Equal(jobs, PrintJobs());
                Assert.Same(dialogController, document.PrintController);
            }
            finally
            {
                Close(form);
            }
        }

        [Fact]
        public void ConfirmedPrintAndNeverSendWrittenBackWithBackupAndAppendedQsosAtTheEnd()
        {
            string file = Copy("sample.adi");
            string[] before = File.ReadAllLines(file);
            var form = Open(file);
            try
            {
                var log = Log(form);
                var adapter = (BllLogbookBase)Ui.Get(form, "tBL_LOGBOOKTableAdapter");
                // Clicks in the grid's QSL column on IK2ABC's first two QSOs and F5ABC; Never send
                // on OE1XYZ.
                foreach (int pk in new[] { 1, 3, 10 })
                    Ui.Call(form, "Form_Command", form, new CommandEventArgs((int)Command.MarkToQSL, pk));
                Ui.Call(form, "Form_Command", form, new CommandEventArgs((int)Command.ClearTag, 11));
                // ClearTag marks the QSO as "I", shown by the Never send status here.
                Assert.Equal("I", log.FindByPrimaryKey(11).QSLSent);

                // PrintLabel below its dialogs: the page printed, then, the user having confirmed
                // it, each printed QSO booked and the tables updated.
                typeof(Form1).GetField("printingTemplate", Member).SetValue(form, Ui.Call(form, "LoadActiveTemplate"));
                typeof(Form1).GetField("printMode", Member).SetValue(form, PrintModes.PrintSelected);
                ((PrintDocument)Ui.Get(form, "printDocument1")).Print();
                var printed = ((List<DataRow>)Ui.Get(form, "listPrinted")).Cast<HamLogDataSet.TBL_LOGBOOKRow>().ToList();
                // listPrinted is in sheet order, so it is sorted for the compare.
                Assert.Equal(new[] { 1, 3, 10 }, printed.Select(r => r.PrimaryKey).OrderBy(k => k));
                foreach (var r in printed)
                    adapter.Printed(r);
                Ui.Call(form, "UpdateTableAdapters");
                // Printed sets "Y" and today's date, which UpdateTableAdapters keeps.
                Assert.All(printed, r => Assert.Equal(new object[] { "Y", DateTime.Today }, new object[] { r.QSLSent, r.QSLSentDate }));

                // The two new QSOs of append.adi, added to the table as File > Append adds them.
                var read = new HamLogDataSet.TBL_LOGBOOKDataTable();
                // The ADIF reader is built through reflection, with the file path and true as its
                // constructor arguments.
                var append = (BllLogbookBase)Activator.CreateInstance(typeof(Form1).Assembly.GetType("IxsaNo.BllLogbookADIF"), Path.Combine(Data, "append.adi"), true);
                append.Fill(read);
                // Picks VK2AB and the IK2ABC QSO of 2024-04-05 11:00, the two QSOs that are not
                // duplicates.
                foreach (var r in read.Where(r => r.Station == "VK2AB" || r.StartTime == new DateTime(2024, 4, 5, 11, 0, 0)))
                {
                    var nr = log.NewTBL_LOGBOOKRow();
                    nr.ItemArray = r.ItemArray;
                    log.AddTBL_LOGBOOKRow(nr);
                }
                Ui.Call(form, "UpdateTableAdapters");
                Ui.Call(form, "saveToolStripMenuItem_Click", form, EventArgs.Empty);

                // The backup holds the file exactly as it was before the save.
                Assert.Equal(before, File.ReadAllLines(Directory.GetFiles(Path.GetDirectoryName(file), "sample_*.ADI").Single()));
                var old = before.Where(l => l.Contains("<EOR>")).ToList();
                var records = File.ReadAllLines(file).Where(l => l.Contains("<EOR>")).ToList();
                Assert.Equal(14, records.Count);
                for (int i = 0; i < 12; i++)
                {
                    // Record i belongs to key i + 1, so records 0, 2 and 9 are the printed keys 1,
                    // 3 and 10, and record 10 is key 11; all the others must stay byte for byte.
                    if (i != 0 && i != 2 && i != 9 && i != 10)
                        Assert.Equal(old[i], records[i]);
                }
                string today = "<qslsdate:8>" + DateTime.Today.ToString("yyyyMMdd");
                Assert.All(new[] { 0, 2, 9 }, i => Assert.Contains("<qsl_sent:1>Y", records[i]));
                Assert.All(new[] { 0, 2, 9 }, i => Assert.Contains(today, records[i]));
                // The part before the QSL fields stays as it was, while the status is written with
                // a lowercase tag.
                Assert.StartsWith(old[10].Substring(0, old[10].IndexOf("<QSL_SENT")), records[10]);
                Assert.Contains("<qsl_sent:1>I", records[10]);
                Assert.Contains("VK2AB", records[12]);
                // Appended records go at the end, in lowercase tags, with the date field typed D.
                Assert.Contains("IK2ABC<qso_date:8:D>20240405", records[13]);

                // A second save, mostly within the same minute, keeps what the first one wrote.
                adapter.Printed(log.FindByPrimaryKey(5));
                Ui.Call(form, "UpdateTableAdapters");
                Ui.Call(form, "saveToolStripMenuItem_Click", form, EventArgs.Empty);
                records = File.ReadAllLines(file).Where(l => l.Contains("<EOR>")).ToList();
                Assert.Equal(14, records.Count);
                Assert.All(new[] { 0, 4 }, i => Assert.Contains("<qsl_sent:1>Y", records[i]));

                // A file whose calls no longer match the table is left as it is.
                string[] edited = File.ReadAllLines(file).Select(l => l.Replace("<CALL:6>IK2ABC", "<CALL:6>IK2ABD")).ToArray();
                File.WriteAllLines(file, edited);
                adapter.Printed(log.FindByPrimaryKey(6));
                Ui.Call(form, "UpdateTableAdapters");
                var texts = new List<string>();
                // Disposing the timer at the end of the using block stops it answering.
                using (Ui.Answer(texts))
                    Ui.Call(form, "saveToolStripMenuItem_Click", form, EventArgs.Empty);
                // A single error box is shown, and the file still holds the edited lines.
                Assert.Equal(new[] { "ADIF: Saving error" }, texts);
                Assert.Equal(edited, File.ReadAllLines(file));
            }
            finally
            {
                Close(form);
            }
        }
    }
}
