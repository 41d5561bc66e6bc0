/*
 * Drives the real main window and both editors through the Ui helpers, which read private fields
 * and call private handlers by name, as the matching clicks would. Each test then compares what
 * was saved with what reading it back gives. Every test undoes what it touched in finally: the
 * temporary layout file is deleted, and the selected-template setting and the print-format file
 * are put back as they were.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace IxsaNo.Tests
{
    /// <summary>
    /// The two editors: a label layout changed with the layout editor's own operations and saved, and
    /// a print format changed in the template dialog and saved. Need a display and a printer.
    /// </summary>
    public class LabelEditorTests
    {
        /// <summary>
        /// The sample layouts Single60 and Single51 are read from a QslSchema folder beside the
        /// test assembly.
        /// </summary>
        static readonly string Schema = Path.Combine(Path.GetDirectoryName(typeof(Form1).Assembly.Location), "QslSchema");

        static Form1 Start()
        {
            Ui.NoUpdateCheck();
            var form = new Form1();
            form.Show();
            Ui.Pump();
            return form;
        }

        // Each row as its font and cells, each cell as its colspan and items.
        static string[] Shape(PrintDefDataSet d)
        {
            // Example: a row with no font whose one cell has no colspan and holds a field Station
            // with no font comes out as ":[field=Station/]".
            return d.row.Select(r => r.font + ":" + string.Join("|", r.GetChildRows("row_data").Cast<PrintDefDataSet.dataRow>()
                .Select(c => c.colspan + "[" + string.Join(",", c.GetChildRows("data_text").Cast<PrintDefDataSet.itemRow>()
                    .Select(i => i.type + "=" + i.value + "/" + i.font)) + "]"))).ToArray();
        }

        [Fact]
        public void LayoutWithARowAndAFieldAddedInTheEditorReadsBackTheSame()
        {
            // The layout is copied to a new temporary name, so the saves below never change the
            // sample file, and parallel runs don't clash.
            string file = Path.Combine(Path.GetTempPath(), "IxsaNoEdit" + Guid.NewGuid().ToString("N") + ".qsl.xml");
            File.Copy(Path.Combine(Schema, "Single60.qsl.xml"), file);
            var form = Start();
            var frm = new FrmLblEdit((TTemplate)Ui.Get(form, "activeTemplate"), file);
            try
            {
                frm.AddRows("1");
                frm.Show();
                Ui.Pump();
                var ld = (LabelDef)Ui.Get(frm, "_ld");
                // The row count before the edits, so the test can tell that the steps below add
                // exactly one row.
                int rows = ld.printDef.row.Rows.Count;

                // Select menu: the first row; Insert > Row below; Field, then a click in the new row.
                object first = ((IList)Ui.Get(frm, "ppeList")).Cast<object>().First(p => p.GetType().Name == "PpeRow");
                // Calls the Select menu's handler with a made-up item whose Tag is the first
                // PpeRow, which selects that row the way picking it from the menu would.
                Ui.Call(frm, "MnuSelect_DropDownItemClicked", null, new ToolStripItemClickedEventArgs(new ToolStripMenuItem { Tag = first }));
                ((ToolStripMenuItem)Ui.Get(frm, "MnuInsDown")).PerformClick();
                var added = Ui.Get(frm, "SelectedObject");
                // Insert below puts the new row second in printDef (index 1) and makes it the
                // selected object.
                Assert.Same(ld.printDef.row[1], Ui.Call(added, "GetDataRow"));
                ((ToolStripButton)Ui.Get(frm, "btnField")).PerformClick();
                var at = (System.Drawing.RectangleF)Ui.Call(added, "GetLocation");
                float zoom = (float)Ui.Get(frm, "_zoom");
                // The point is 2 units inside the new row's left edge and halfway down, scaled by
                // _zoom to panel pixels. Example: a row at X 10, Y 20, height 8 with zoom 2 gives
                // the point (24, 48).
                var click = new MouseEventArgs(MouseButtons.Left, 1, (int)((at.X + 2) * zoom), (int)((at.Y + at.Height / 2) * zoom), 0);
                // With the Field tool armed, a MouseDown followed by a MouseUp at the same point
                // counts as a click that drops the field into that row.
                Ui.Call(frm, "panel1_MouseDown", frm, click);
                Ui.Call(frm, "panel1_MouseUp", frm, click);

                Assert.Equal(rows + 1, ld.printDef.row.Rows.Count);
                Assert.Equal(":[field=Station/]", Shape(ld.printDef)[1]);
                // Save as: what BtnOk_Click writes once its file dialog is answered.
                ld.printDef.WriteXml(file);

                // The saved file is checked twice: once through a fresh LabelDef, and once through
                // the editor itself reloading it with LoadDef.
                Assert.Equal(Shape(ld.printDef), Shape(new LabelDef(file).printDef));
                frm.LoadDef(file);
                Assert.Equal(Shape(ld.printDef), Shape(((LabelDef)Ui.Get(frm, "_ld")).printDef));
            }
            finally
            {
                frm.Dispose();
                form.Dispose();
                File.Delete(file);
            }
        }

        [Fact]
        public void FormatSavedInTheTemplateDialogReadsBackAndTheMainWindowFollows()
        {
            // Settings is internal to the program, so it is reached by reflection.
            // SelectedTemplate is kept so that finally can restore it.
            var settings = typeof(Form1).Assembly.GetType("IxsaNo.Properties.Settings").GetProperty("Default").GetValue(null, null);
            object selected = Ui.Get(settings, "SelectedTemplate");
            var form = Start();
            // The print-format file's bytes are kept so that finally can write them back, whatever
            // the dialog saved.
            string saved = BllPrintFormat.GetFilename();
            byte[] before = File.ReadAllBytes(saved);
            // This is the Windows Forms timer, so its Tick runs on the UI thread while the
            // dialog's modal loop is running.
            var timer = new Timer { Interval = 300 };
            try
            {
                // The dialog is modal: the timer fills it in and presses OK, as the user would.
                timer.Tick += delegate
                {
                    var f = Application.OpenForms.OfType<LabelForm>().FirstOrDefault();
                    // Ticks before the dialog is open and visible do nothing. The timer stops
                    // itself before filling the dialog in, so the fields are set and OK is pressed
                    // only once.
                    if (f == null || !f.Visible)
                        return;
                    timer.Stop();
                    ((TextBox)Ui.Get(f, "tbName")).Text = "Label test";
                    ((ComboBox)Ui.Get(f, "cbPerRow")).SelectedItem = "4";
                    ((ComboBox)Ui.Get(f, "cbPerCol")).SelectedItem = "13";
                    ((CheckBox)Ui.Get(f, "cbSummary")).Checked = true;
                    ((CheckBox)Ui.Get(f, "cbCrop")).Checked = true;
                    ((RadioButton)Ui.Get(f, "radioButton2")).Checked = true;
                    ((CheckBox)Ui.Get(f, "cbEnableMultiple")).Checked = false;
                    ((Label)Ui.Get(f, "LblXmlSingleQSO")).Text = Path.Combine(Schema, "Single51.qsl.xml");
                    // What btnMargin_Click takes from its page setup dialog.
                    f.MarginLeft = 40;
                    f.Landscape = true;
                    ((Button)Ui.Get(f, "BtnOk")).PerformClick();
                };
                timer.Start();
                var combo = (ToolStripComboBox)Ui.Get(form, "cbTemplate");
                // Selects the last entry in the template combo before the dialog is opened.
                combo.SelectedIndex = combo.Items.Count - 1;
                Ui.Call(form, "CmdEditTemplate");
                Ui.Pump();

                var ds = new HamLogDataSet();
                new BllPrintFormat().Fill(ds.PrintFormat);
                var r = ds.PrintFormat.Single(p => p.pf_Description == "Label test");
                // Checking radioButton2 is stored as Optimization "Q". Turning multiple QSOs off
                // is stored as false, and the single-QSO layout path is kept as given.
                Assert.Equal(new object[] { 4, 13, 40, true, true, true, "Q", false, Path.Combine(Schema, "Single51.qsl.xml") },
                    new object[] { r.pf_LabelPerRow, r.pf_LabelPerColumn, r.pf_MarginLeft, r.pf_Landscape, r.pf_PrintSummary, r.pf_PrintCrop,
                        r.pf_Optimization, r.pf_EnableMultipleQSO, r.pf_PathXmlSingleQSO });

                var back = new LabelForm();
                // A new dialog loads the saved row, to show that LoadFromRow maps every column
                // back to the matching dialog field.
                back.LoadFromRow(r);
                Assert.Equal(new object[] { "Label test", 4, 13, "Q", true },
                    new object[] { back.TemplateName, back.LabelPerRow, back.LabelPerColumn, back.Optimization, back.Landscape });
                back.Dispose();

                // The main window keeps the renamed format and counts its 4 x 13 labels.
                Assert.Equal("Label test", combo.Text);
                var active = (TTemplate)Ui.Get(form, "activeTemplate");
                Assert.Equal(4, active.LabelPerRow);
                Assert.Equal(13, active.LabelPerColumn);
            }
            finally
            {
                timer.Dispose();
                form.Dispose();
                // These run even when an assertion fails, so a failed run does not leave the
                // renamed format or another selected template behind.
                settings.GetType().GetProperty("SelectedTemplate").SetValue(settings, selected, null);
                File.WriteAllBytes(saved, before);
            }
        }
    }
}
