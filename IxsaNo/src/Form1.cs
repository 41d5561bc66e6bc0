/*
 * Prepares the per-user and application data folders, seeds and upgrades the stored print formats,
 * keeps the template combo and print menus in step with those formats, and prints labels. The file
 * helpers copy bundled files from the program folder into the user and data folders without
 * overwriting existing copies, and point the layout-path settings at the copied files. Format
 * seeding runs in stages, each guarded by a settings flag, and writes the PrintFormat table back
 * through its table adapter. Commands from child forms arrive in Form_Command, which resolves a
 * logbook key and dispatches to marking, editing or printing. PrintLabel prints and, once the user
 * confirms, updates the logbook, print log and address queue before saving.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Drawing.Printing;
using System.ServiceModel;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;

using IxsaNo.Resources;
using HrdlCountries;
using ZalvoVan;
using IxsaNo.Properties;
namespace IxsaNo {
    public partial class Form1 : Form {

        #region Files

        /// <summary>
        /// Copies each *.qsl.xml from the QslSchema subfolder of exePath into userPath when it is
        /// missing. For the three known file names it then repoints the matching path setting if
        /// that setting is empty or names a file that no longer exists. userPath is joined to the
        /// file name by plain concatenation, so it must already end with a separator. Any exception
        /// stops the whole loop, is logged and is shown in an error box, so later files are not
        /// processed.
        /// </summary>
        void CopyDataFiles()
        {
            Program.WriteLog("Main form - Copy data files");
            bool saveSettings = false;
            try
            {
                var files = Directory.GetFiles(exePath+@"\QslSchema", "*.qsl.xml");
                foreach (var fname in files)
                {
                    var fn = Path.GetFileName(fname);
                    // An existing user copy is kept, so a layout the user has edited is never
                    // replaced by the bundled one.
                    if (!File.Exists(userPath + fn))
                    {
                        File.Copy(fname, userPath + fn);
                    }
                    // The switch runs whether or not the copy just happened. A setting that was
                    // lost, or that points at a deleted file, is therefore repaired on every call.
                    switch (fn)
                    {
                        case "Single.qsl.xml":
                            if (Settings.Default.PathXmlSingleQSO == "" || !File.Exists(Settings.Default.PathXmlSingleQSO))
                            {
                                Settings.Default.PathXmlSingleQSO = userPath + fn;
                                saveSettings = true;
                            }
                            break;
                        case "Multiple.qsl.xml":
                            if (Settings.Default.PathXmlMultipleQSO == "" || !File.Exists(Settings.Default.PathXmlMultipleQSO))
                            {
                                Settings.Default.PathXmlMultipleQSO = userPath + fn;
                                saveSettings = true;
                            }
                            break;
                        case "Addresses.qsl.xml":
                            if (Settings.Default.PathXmlAddress == "" || !File.Exists(Settings.Default.PathXmlAddress))
                            {
                                Settings.Default.PathXmlAddress = userPath + fn;
                                saveSettings = true;
                            }
                            break;
                    }
                }
                // Settings are written once at the end, and only when at least one path changed.
                if (saveSettings)
                {
                    Settings.Default.Save();
                }
            }
            catch (Exception ex)
            {
                Program.WriteLog(ex.Message);
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Starts HrdlC.exe from the program folder only when the Data subfolder does not exist yet
        /// and the converter is present. Process.Start does not wait, so the conversion runs
        /// alongside the form.
        /// </summary>
        void ConvertAccessDb()
        {
            var dataPath = Path.Combine(exePath,"Data");
            var converter = Path.Combine(exePath , "HrdlC.exe");

            if (!Directory.Exists(dataPath) && File.Exists(converter))
            {
                Program.WriteLog("Main form - ConvertAccessDb");
                Process.Start(converter);
            }
        }

        /// <summary>
        /// Sorts files from the Data folder into user-owned and application-owned. It returns true
        /// for PRINTFORMAT.XML and for any .txt file except PRINTLOG.TXT, and compares
        /// case-insensitively through ToUpper. For example, "notes.Txt" gives true, "printlog.txt"
        /// gives false and "countries.xml" gives false. MoveToUserData and MoveToApplicationData
        /// use opposite results of this test, so each file goes to exactly one of the two folders.
        /// </summary>
        private bool IsUserData(string fname)
        {
            return (Path.GetFileName(fname).ToUpper() == "PRINTFORMAT.XML" || 
                   (Path.GetExtension(fname).ToUpper() == ".TXT" && Path.GetFileName(fname).ToUpper() != "PRINTLOG.TXT") );
        }

        /// <summary>
        /// Gives the user folder its own copies of the three layout files and of the user-owned
        /// files from Data. Nothing already present is overwritten. There is no try block, so a
        /// missing Data folder or source file raises an exception to the caller.
        /// </summary>
        void MoveToUserData()
        {
            Program.WriteLog("Main form - MoveToUserData");

            CopyIfNotExist(Path.Combine ( exePath, "layout1.xml"),Path.Combine (userPath,  "layout1.xml"));
            CopyIfNotExist(Path.Combine ( exePath, "layout2.xml"),Path.Combine (userPath,  "layout2.xml"));
            CopyIfNotExist(Path.Combine ( exePath, "layoutP.xml"),Path.Combine (userPath,  "layoutP.xml"));

            var files = Directory.GetFiles(Path.Combine ( exePath, "Data"));

            foreach (var fname in files)
            {
                if (IsUserData(fname))
                {
                    CopyIfNotExist(fname, Path.Combine(userPath, Path.GetFileName(fname)));
                }
            }
        }

        /// <summary>
        /// Copies only when the destination is absent, so repeated calls leave existing files
        /// unchanged. The destination folder is created first because File.Copy does not create
        /// directories. If the source is missing, File.Copy throws.
        /// </summary>
        private void CopyIfNotExist(string src, string dest)
        {
            if (!File.Exists(dest))
            {
                var folder = Path.GetDirectoryName(dest);
                if (!Directory.Exists(folder)) Directory.CreateDirectory(folder);
                Program.WriteLog("Main form - CopyIfNotExist " + src + " --> "+ dest);
                File.Copy(src, dest);
            }
        }

        /// <summary>
        /// Mirrors MoveToUserData for the application side. Every file from Data that IsUserData
        /// rejects goes to the dataPath field, followed by three files from the root of the program
        /// folder. As before, existing destination files are left alone.
        /// </summary>
        void MoveToApplicationData()
        {
            Program.WriteLog("Main form - MoveToApplicationData");
            var files = Directory.GetFiles(Path.Combine(exePath, "Data"));

            foreach (var fname in files)
            {
                if (!IsUserData(fname))
                {
                    CopyIfNotExist(fname, Path.Combine(dataPath, Path.GetFileName(fname)));
                }
            }
            CopyIfNotExist(Path.Combine(exePath, "QRZPATTE.TXT"),Path.Combine(dataPath, "QRZPATTE.TXT"));
            CopyIfNotExist(Path.Combine(exePath, "LogbookCountryDataEx.xml"),Path.Combine(dataPath, "LogbookCountryDataEx.xml"));
            CopyIfNotExist(Path.Combine(exePath, "LogbookCountryDataMy.xml"),Path.Combine(dataPath, "LogbookCountryDataMy.xml"));
        }


        #endregion

        #region Label Formats


        /// <summary>
        /// Builds a PrintFormat row from the current settings, detached from the table; the caller
        /// must add it. Landscape and paper size are fixed at portrait A4 and do not come from
        /// settings.
        /// </summary>
        HamLogDataSet.PrintFormatRow NewDefaultLabel()
        {
            var r = hamLogDataSet.PrintFormat.NewPrintFormatRow();
            r.pf_Description = "Label";
            r.pf_EnableMultipleQSO = Settings.Default.EnableMultipleQSO;
            r.pf_LabelPerColumn = Settings.Default.LabelPerColumn;
            r.pf_LabelPerRow = Settings.Default.LabelPerRow;
            r.pf_MarginBottom = Settings.Default.MarginBottom;
            r.pf_MarginLeft = Settings.Default.MarginLeft;
            r.pf_MarginRight = Settings.Default.MarginRight;
            r.pf_MarginTop = Settings.Default.MarginTop;
            r.pf_Landscape = false;
            r.pf_PagerKind = (int)PaperKind.A4;
            r.pf_Optimization = Settings.Default.Optimization;
            r.pf_PathXmlAddress = Settings.Default.PathXmlAddress;
            r.pf_PathXmlMultipleQSO = Settings.Default.PathXmlMultipleQSO;
            r.pf_PathXmlSingleQSO = Settings.Default.PathXmlSingleQSO;
            r.pf_PrintCrop = Settings.Default.PrintCrop;
            r.pf_PrintSummary = Settings.Default.PrintSummary;
            return r;
        }

        /// <summary>
        /// The description is placed inside a DataTable.Select filter expression in single quotes.
        /// Only an exact match of the whole description counts.
        /// </summary>
        bool LabelFormatExists(string description)
        {
            var rows = hamLogDataSet.PrintFormat.Select("pf_Description='" + description + "'");
            return rows.Length > 0;
        }

        /// <summary>
        /// Returns null and adds nothing when a row with this description already exists. This
        /// makes repeated seeding harmless. Both layout paths are the parent of
        /// Application.UserAppDataPath with the argument appended, so the arguments must start with
        /// a backslash. For example, "\Single40.qsl.xml" is appended directly after the parent
        /// folder name.
        /// </summary>
        HamLogDataSet.PrintFormatRow AddLabelFormat(string description, string pathSingle, string pathMulti)
        {
            HamLogDataSet.PrintFormatRow r = null;
            if (!LabelFormatExists(description))
            {
                r = NewDefaultLabel();
                r.pf_Description = description;
                r.pf_PathXmlSingleQSO = Directory.GetParent(Application.UserAppDataPath).FullName + pathSingle;
                r.pf_PathXmlMultipleQSO = Directory.GetParent(Application.UserAppDataPath).FullName + pathMulti;
                hamLogDataSet.PrintFormat.AddPrintFormatRow(r);
            }
            return r;
        }

        /// <summary>
        /// Seeds and upgrades the format table in stages. The first stage runs only when the table
        /// is empty. Each versioned stage runs while its settings flag is false and then sets the
        /// flag. Because every addition is preceded by an existence check, a stage that runs again
        /// adds no duplicates. On a fresh install all stages run, so the later stage's
        /// SelectedTemplate, "Label (6.0)", is the one left selected.
        /// </summary>
        void ImportLabelFormat()
        {
            var save = false;
            Program.WriteLog("Main form - Import Label Format");
            if (hamLogDataSet.PrintFormat.Rows.Count == 0)
            {
                // Add default labels  
                Program.WriteLog("Main form - Fill Label Format");

                if (!LabelFormatExists("Label"))
                {
                    var r = NewDefaultLabel();
                    hamLogDataSet.PrintFormat.AddPrintFormatRow(r);
                }

                AddLabelFormat("Label (new)", @"\Single40.qsl.xml", @"\Multiple30.qsl.xml");

                if (!LabelFormatExists("Print directly on QSL"))
                {
                    // A single-label A6 format that reuses the current single and multiple QSO
                    // layout paths from settings.
                    hamLogDataSet.PrintFormat.AddPrintFormatRow("Print directly on QSL",
                          1, 1,                 // column - width
                         27, 59, 27, 59, true,  // margin
                         (int)PaperKind.A6, false, "S",                     // optimization   
                         Settings.Default.PathXmlSingleQSO, Settings.Default.PathXmlMultipleQSO, "", false, true);
                }

                if (!LabelFormatExists("Print envelope"))
                {
                    // Unlike the other seeded rows, this one fills only the third layout path and
                    // leaves the two before it empty.
                    hamLogDataSet.PrintFormat.AddPrintFormatRow("Print envelope",
                        1, 1,                 // column - width
                        27, 59, 27, 59, true,  // margin
                        (int)PaperKind.A6, false, "S", "", "", Directory.GetParent(Application.UserAppDataPath).FullName + "\\Envelope30.qsl.xml", false, true); // optimization   

                }
                save = true;
            }

            // v4.0
            if (!Settings.Default.InsertV4Schemas)
            {
                Program.WriteLog("Main form - Insert QSL schema 4.0");
                AddLabelFormat("Label (4.0)", @"\Single40.qsl.xml", @"\Multiple30.qsl.xml");

                if (!LabelFormatExists("Direct on A4"))
                {
                    // Uses a 2 by 2 column and width grid on A4 with equal margins, with one
                    // layout path pointing at Qsl.qsl.xml.
                    hamLogDataSet.PrintFormat.AddPrintFormatRow("Direct on A4",
                       2, 2,                 // column - width
                      59, 59, 59, 59, true,  // margin
                       (int)PaperKind.A4, false, "N",                     // optimization   
                       Directory.GetParent(Application.UserAppDataPath).FullName + "\\Qsl.qsl.xml", "", "", true, false);
                }

                if (!LabelFormatExists("Direct on QSL"))
                {
                    hamLogDataSet.PrintFormat.AddPrintFormatRow("Direct on QSL",
                          1, 1,                 // column - width
                         27, 59, 27, 59, true,  // margin
                         (int)PaperKind.A6, false, "S",                     // optimization   
                         Directory.GetParent(Application.UserAppDataPath).FullName + "\\Qsl.qsl.xml", "", "", false, false);
                }
                Settings.Default.InsertV4Schemas = true;
                save = true;

            }

            // v5.1
            if (!Settings.Default.InsertV51Schemas)
            {
                // Besides adding the 5.1 label, this stage switches the selected template and
                // turns on the logging option.
                Program.WriteLog("Main form - Insert QSL schema 5.1");
                AddLabelFormat("Label (5.1)", @"\Single51.qsl.xml", @"\Multiple51.qsl.xml");
                Settings.Default.SelectedTemplate = "Label (5.1)";
                Settings.Default.EnableHrdlog = true;
                Settings.Default.InsertV51Schemas = true;
                save = true;
            }

            // v6.0
            if (!Settings.Default.InsertV6Schemas)
            {
                // Adds two formats, both sharing the 5.1 multiple-QSO layout, and turns on lookup.
                Program.WriteLog("Main form - Insert QSL schema 6");
                AddLabelFormat("Label (6.0)", @"\Single60.qsl.xml", @"\Multiple51.qsl.xml");

                AddLabelFormat("Label (QSL Manager)", @"\Manager60.qsl.xml", @"\Multiple51.qsl.xml");
                Settings.Default.SelectedTemplate = "Label (6.0)";
                Settings.Default.EnableHrdLookup = true;
                Settings.Default.InsertV6Schemas = true;

                save = true;
            }
            // If the adapter update throws, Settings.Save is skipped. The stage flags then stay
            // unsaved, and the stages run again on the next start, where the existence checks keep
            // the table free of duplicates.
            if (save)
            {
                try
                {
                    // Update returns the number of rows written. On a fresh install that is every
                    // seeded row, and the count is reported as "N rows updated".
                    var rows = printFormatTableAdapter.Update(this.hamLogDataSet.PrintFormat);
                    SetUpdateResult(string.Format("{0} rows updated", rows), false);
                    Settings.Default.Save();
                }
                catch (Exception ex)
                {
                    SetUpdateResult(ex.Message, true);
                }
            }
        }
        #endregion
        // RSS feed test
        void ReadRSS()
        {
            string message = "";
            try
            {
            DataSet ds = new DataSet();
                // DTD processing is set to ignore, and no resolver is given, so the reader fetches
                // nothing beyond the feed itself.
                var readerSettings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null };
                using (var reader = XmlReader.Create("http://feeds.example/index2.php?option=com_rss&feed=RSS1.0&no_html=1", readerSettings))
                {
                    ds.ReadXml(reader);
                }
                message =  @"<html><head><style type=""text/css"">" + Properties.Resources.rss_css + @"</style></head><body oncontextmenu=""return false;"">";
                // Every feed text passes through HtmlText and every link through FeedLink before
                // it is put into the markup.
                message += @"<div id=""feedBody""><div id=""feedTitleContainer""><h1 id=""feedTitleText"">" + HtmlText(ds.Tables["channel"].Rows[0]["title"]) + "</h1><h2>" + HtmlText(ds.Tables["channel"].Rows[0]["description"]) + "</h2>\n</div></div>";
                message += @"<div id=""feedContent"">";

                foreach (DataRow feed in ds.Tables["item"].Rows)
                {
                    message += @"<div class=""entry""><h3><a href=""" + FeedLink(feed["link"]) + "\" target = \"_blank\">\n" + HtmlText(feed["title"]) + @"</a></h3>" + "\n" +
                                HtmlText(feed["description"]) + @"</div>";
                }
                message += "</div></boby></html>";

                // BrowserSize is set to 1 and the lookup view is hidden only after the whole page
                // has been built.
                BrowserSize = 1;
                ShowLookup = false;
            }
            catch (Exception ex)
            {
                // On any failure, including a missing table or row, the page shows just the
                // encoded exception message and BrowserSize is set to 0.
                message = "<html><head></head><body>" + HtmlText(ex.Message) + "</boby></html>";
                BrowserSize = 0;

            }
            webBrowser2.DocumentText = message;
        }

        /// <summary>
        /// Convert.ToString gives an empty string for null and DBNull, so missing feed columns come
        /// out as empty text rather than failing.
        /// </summary>
        private static string HtmlText(object value)
        {
            return System.Net.WebUtility.HtmlEncode(Convert.ToString(value));
        }

        private static string FeedLink(object value)
        {
            Uri uri;
            if (Uri.TryCreate(Convert.ToString(value), UriKind.Absolute, out uri) &&
                (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
            {
                return System.Net.WebUtility.HtmlEncode(uri.AbsoluteUri);
            }
            return "#";
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var f = new AboutBox();
            f.ShowDialog();
        }

        /// <summary>
        /// Copies the settings into the properties dialog and, on OK, copies them back and saves.
        /// It then applies the new values: the country lookup flag, the tab pages, the template and
        /// skip combos, and the print info.
        /// </summary>
        private void propertiesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var f = new FrmProperies(this.printFormatTableAdapter);

            // Show current properties
            f.tbMyStation.Text = Settings.Default.MyStation;
            f.tbMyName.Text = Settings.Default.MyName;
            f.tbMyAddr1.Text = Settings.Default.MyAddr1;
            f.tbMyAddr2.Text = Settings.Default.MyAddr2;
            f.tbMyCountry.Text = Settings.Default.MyCountry;
            f.tbMyComment.Text = Settings.Default.MyComment;
            f.UseCustomFields = Settings.Default.UseCustomFields;
            f.EnhancedView = Settings.Default.ViewEnhanced;
            f.QrzDetailed = Settings.Default.QrzDetailed;
            f.Saturation = Settings.Default.Saturation;
            f.Brightness = Settings.Default.Brightness;
            f.EnableHrdlog = Settings.Default.EnableHrdlog;
            f.EnableHrdlogOnCountry = Settings.Default.EnableHrdLookup;
            f.QrzDisk = Settings.Default.QrzDisk;
            f.QrzDiskPath = Settings.Default.QrzDiskPath;
            f.QrzXML =  Settings.Default.QrzXML;
            f.QrzXMLUser = Settings.Default.QrzXmlUser;
            f.QrzXMLPassword =Settings.Default.QrzXmlPassword;
            f.QrzHTTP = Settings.Default.QrzHTTP;
            // Any nonzero LogLevel shows as checked. After OK it is written back as 1 or 0, so a
            // level of 2 becomes 1.
            f.DebugOn = (Program.LogLevel == 0 ? false : true);
            f.ActiveTemplate = cbTemplate.SelectedItem.ToString();

            if (f.ShowDialog(this) == DialogResult.OK)
            {
                Settings.Default.MyStation = f.tbMyStation.Text;
                Settings.Default.MyName = f.tbMyName.Text;
                Settings.Default.MyAddr1 = f.tbMyAddr1.Text;
                Settings.Default.MyAddr2 = f.tbMyAddr2.Text;
                Settings.Default.MyCountry = f.tbMyCountry.Text;
                Settings.Default.MyComment = f.tbMyComment.Text;
                Settings.Default.UseCustomFields = f.UseCustomFields;
                Settings.Default.ViewEnhanced = f.EnhancedView;
                Settings.Default.QrzDetailed = f.QrzDetailed;
                Settings.Default.Saturation = f.Saturation;
                Settings.Default.Brightness = f.Brightness;
                Settings.Default.EnableHrdlog = f.EnableHrdlog;
                Settings.Default.EnableHrdLookup = f.EnableHrdlogOnCountry;
                Settings.Default.QrzDisk = f.QrzDisk;
                Settings.Default.QrzDiskPath = f.QrzDiskPath;
                Settings.Default.QrzXML = f.QrzXML;
                Settings.Default.QrzXmlUser = f.QrzXMLUser;
                Settings.Default.QrzXmlPassword = f.QrzXMLPassword;
                Settings.Default.QrzHTTP = f.QrzHTTP;
                Program.LogLevel = (f.DebugOn ? 1 : 0);
                debugToolStripMenuItem.Visible = f.DebugOn;

                Settings.Default.Save();
                
                // Pushed to the country library after saving, so lookups use the new value at
                // once.
                HrdlCountries.CountriesUtils.EnableHrdlogLookup = Settings.Default.EnableHrdLookup;

                SetTabPages();
                updateComboTemplate();
                updateComboSkip();
                updatePrintInfo();
                
            }

            // Checked whether the dialog ended with OK or not, because the dialog can reload the
            // pattern on its own.
            if (f.QrzPatternReloaded)
            {
                LoadQrzPattern();
            }
        }

        /// <summary>
        /// Resolves the logbook key before dispatching. A non-negative e.pk is used as it is;
        /// otherwise the key comes from the grid's current row. With no current row the method
        /// returns without running any command, including those that do not need a key. Unknown
        /// commands throw.
        /// </summary>
        void Form_Command(object sender, CommandEventArgs e)
        {
            int key;

            if (e.pk >= 0)
            {
                key = e.pk;
            }
            else
            {
                HamLogDataSet.TBL_LOGBOOKRow dr = frmLogGrid.GetCurrentRow();
                if (dr != null)
                    key = dr.PrimaryKey;
                else
                    return;
                
            }

            switch ((Command)e.command)
            {
                case Command.EditTemplate:
                    CmdEditTemplate();
                    break;
                case Command.EditLabel:
                    CmdEditLabel(e.tag.ToString());
                    break;
                case Command.MarkToQSL:
                    printSelector.SetValue(key, PrintSelected.QSL);
                    updatePrintInfo();
                    updateWysiwyg();
                    break;
                case Command.ClearSelection:
                    printSelector.SetValue(key, PrintSelected.None);
                    updatePrintInfo();
                    updateWysiwyg();
                    break;
                case Command.ClearTag:
                    try
                    {
                        var drLog = hamLogDataSet.TBL_LOGBOOK.FindByPrimaryKey(key);
                        printSelector.SetValue(key, PrintSelected.None);
                        drLog.QSLSent = "I";
                        UpdateTableAdapters();
                    }
                    catch (Exception ex)
                    {
                        SetUpdateResult(ex.Message, true);
                    }
                    updatePrintInfo();
                    updateWysiwyg();
                    break;
                case Command.MarkToDirect:
                    {
                        // Lists each empty lookup field. For example, an empty name and country
                        // give "name country ". Any gap requires a Yes answer before the entry is
                        // queued. The second address line is not checked.
                        string name, addr1, addr2, cntry, contrib;
                        string missing = "";
                        frmInfo.GetLookupInfo(out name, out addr1, out addr2, out cntry, out contrib);
                        if (name == "") missing += "name ";
                        if (addr1 == "") missing += "address ";
                        if (cntry == "") missing += "country ";
                        if (contrib == "") missing += "contribution ";
                        if (missing == "" || MessageBox.Show(string.Format(Resource.str_FieldMissing, missing), "IxsaNo", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == System.Windows.Forms.DialogResult.Yes)
                        {
                            // The entry is saved to the address queue before the row is marked
                            // Direct, and the binding source then moves to the new last queue
                            // entry.
                            SaveAddrQueue(GetCurrentStation(), key, name, addr1, addr2, cntry, contrib);
                            printSelector.SetValue(key, PrintSelected.Direct);
                            addrQueueBindingSource.MoveLast();
                            updatePrintInfo();
                            updateWysiwyg();
                            SetBtnAddQueue2();
                        }
                        break;

                    }
                case Command.PrintQSL:
                    // The menu item's Tag holds the pf_id that updatePrintMenu stored, so sender
                    // must be one of those ToolStripMenuItems.
                    printingTemplate = LoadTemplate((int)(sender as ToolStripMenuItem).Tag);
                    printMode = PrintModes.PrintAddress;
                    if (PrintLabel(true))
                    {
                        printSelector.SetValue(frmLogGrid.GetCurrentRow().PrimaryKey, PrintSelected.QSL);
                        updatePrintInfo();
                    }
                    break;
                case Command.PrintMyAddress:
                    printingTemplate = LoadTemplate((int)(sender as ToolStripMenuItem).Tag);
                    printMode = PrintModes.PrintMyAddress;
                    PrintLabel(false);
                    break;
                case Command.SelectCursor:
                    SelectRows(SelectionMode.SelectFromCursor);
                    break;
                case Command.FillCursor:
                    SelectRows(SelectionMode.FillFromCursor);
                    break;
                case Command.PrintSelected:
                    // Selected rows print with the template chosen in the combo, not one taken
                    // from a menu tag.
                    printingTemplate = activeTemplate;
                    printMode = PrintModes.PrintSelected;
                    PrintLabel(true);
                    break;
                case Command.ArrlWeb:
                    Program.OpenUrl("http://www.arrl.org/logbook-of-the-world");
                    break;
                case Command.eQslWeb:
                    Program.OpenUrl("http://www.eqsl.cc");
                    break;
                default:
                    throw new Exception("Command is not implemented. (007)");
            }

        }

        /// <summary>
        /// Finds the PrintFormat row whose description matches the combo selection; if several
        /// match, the last one wins. With no match it returns silently. After OK the edited row is
        /// saved. The combo is then rebuilt and reselected by the row's possibly new description.
        /// </summary>
        private void CmdEditTemplate()
        {
            HamLogDataSet.PrintFormatRow r = null;
            var f = new LabelForm();
            foreach (HamLogDataSet.PrintFormatRow row in hamLogDataSet.PrintFormat)
            {
                if ( row.pf_Description == cbTemplate.SelectedItem.ToString())
                {
                    r = row;
                }
            }
            if (r == null) return;

            f.LoadFromRow(r);
            if (f.ShowDialog() == DialogResult.OK)
            {
                f.SaveToRow(r);
                try
                {
                    this.printFormatTableAdapter.Update(this.hamLogDataSet.PrintFormat);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                updateComboTemplate(r.pf_Description);
                updatePrintInfo();
            }
        }

        /// <summary>
        /// The tag chooses which of the active template's three layout files to open; any other tag
        /// does nothing. The editor is shown modally and disposed afterwards.
        /// </summary>
        private void CmdEditLabel(string editTag)
        {
            string fname ;

            switch (editTag)
            {
                case LabelForm.tagSingle:
                    fname = activeTemplate.PathXmlSingleQSO;
                    break;
                case LabelForm.tagMulti:
                    fname = activeTemplate.PathXmlMultipleQSO;
                    break;
                case LabelForm.tagAddress:
                    fname = activeTemplate.PathXmlAddress;
                    break;
                default:
                    return;
            }
            var f = new FrmLblEdit(activeTemplate, fname);
            f.AddRows(editTag);
            f.ShowDialog(this);
            f.Dispose();
        }

        // Template combo box
        private void updateComboTemplate()
        {
            updateComboTemplate(cbTemplate.Text);
        }

        /// <summary>
        /// Reloads PrintFormat from the adapter, then lists only sheet-style templates. These have
        /// a single-QSO layout and either an address layout or more than one label per column or
        /// row. One-label-per-page formats go to the print menus instead. FindStringExact returns
        /// -1 when the old text is gone, and Math.Max turns that into index 0, the first template.
        /// </summary>
        private void updateComboTemplate(string selected)
        {
            Program.WriteLog("Main form - Update Template Combo");
            printFormatTableAdapter.Fill(hamLogDataSet.PrintFormat);

            cbTemplate.BeginUpdate();

            cbTemplate.Items.Clear();

            foreach (HamLogDataSet.PrintFormatRow r in hamLogDataSet.PrintFormat.Rows)
            {
                if (r.pf_PathXmlSingleQSO != "")
                {
                    // Add QSL and Address Ties
                    if (r.pf_PathXmlAddress != "" ||
                        r.pf_LabelPerColumn != 1 ||
                        r.pf_LabelPerRow != 1)
                    {
                        var label = new ToolStripControlHost(new Label()) { Text = r.pf_Description };
                        label.Tag = r.pf_id;
                        cbTemplate.Items.Add(label);
                    }
                }
            }
            if (cbTemplate.Items.Count > 0)
            {
                cbTemplate.SelectedIndex = Math.Max(cbTemplate.FindStringExact(selected), 0);
            }
            cbTemplate.EndUpdate();
            // The menus are rebuilt after every combo refresh, so both always come from the same
            // freshly loaded table.
            updatePrintMenu();
        }
        /// <summary>
        /// Splits one-label-per-page formats into two groups. QSL formats have a single-QSO layout
        /// and no address layout, and are offered only when SelectedGrid is 0. Envelope formats
        /// have an address layout and no single-QSO layout, and each gives a normal entry and a "my
        /// address" entry. The two tests disagree on the single-QSO path, so one row can never land
        /// in both groups.
        /// </summary>
        private void updatePrintMenu()
        {
            Program.WriteLog("Main form - Update Print Menu");
            printFormatTableAdapter.Fill(hamLogDataSet.PrintFormat);
            frmInfo.ClearPrintMenu();
            printToolStripMenuItem1.Enabled = false;
            printToolStripMenuItem1.DropDownItems.Clear();
            printEnvelopeToolStripMenuItem.Enabled = false;
            printEnvelopeToolStripMenuItem.DropDownItems.Clear();

            ToolStripMenuItem item;
            foreach (HamLogDataSet.PrintFormatRow r in hamLogDataSet.PrintFormat.Rows)
            {
                if (r.pf_PathXmlSingleQSO != "" && r.pf_PathXmlAddress == "" &&
                    r.pf_LabelPerColumn == 1 && r.pf_LabelPerRow == 1 &&
                    SelectedGrid == 0)
                {
                    // A ToolStripItem can belong to only one strip, so separate instances are
                    // built for the main menu and the context menu.
                    item = new ToolStripMenuItem();
                    item.Image = Properties.Resources.PrintQSL;
                    item.Text = r.pf_Description;
                    item.Tag = r.pf_id;
                    item.Click += itmPrintQSL_Click;
                    printToolStripMenuItem1.DropDownItems.Add(item);

                    // Add ContextMenu
                    item = new ToolStripMenuItem();
                    item.Image = Properties.Resources.PrintQSL;
                    item.Text = r.pf_Description;
                    item.Tag = r.pf_id;
                    item.Click += itmPrintQSL_Click;
                    frmInfo.AddPrintMenu(item, true);

                    printToolStripMenuItem1.Enabled = true;
                }

                if (r.pf_PathXmlSingleQSO == "" && r.pf_PathXmlAddress != "" &&
                    r.pf_LabelPerColumn == 1 && r.pf_LabelPerRow == 1)
                {
                    item = new ToolStripMenuItem();
                    item.Image = Properties.Resources.PrintEnvelope;
                    item.Text = r.pf_Description;
                    item.Tag = r.pf_id;
                    item.Click += itmPrintAddress_Click;
                    frmInfo.AddPrintMenu(item,false);

                    item = new ToolStripMenuItem();
                    item.Image = Properties.Resources.PrintEnvelope;
                    item.Text = r.pf_Description + @" (my address)";
                    item.Tag = r.pf_id;
                    item.Click += itmPrintMyAddress_Click;
                    frmInfo.AddPrintMenu(item,false);


                    item = new ToolStripMenuItem();
                    item.Image = Properties.Resources.PrintEnvelope;
                    item.Text = r.pf_Description;
                    item.Tag = r.pf_id;
                    item.Click += itmPrintAddress_Click;
                    printEnvelopeToolStripMenuItem.DropDownItems.Add(item);

                    item = new ToolStripMenuItem();
                    item.Image = Properties.Resources.PrintEnvelope;
                    item.Text = r.pf_Description + " (my address)";
                    item.Tag = r.pf_id;
                    item.Click += itmPrintMyAddress_Click;
                    printEnvelopeToolStripMenuItem.DropDownItems.Add(item);

                    // Envelope entries are added in every case, but the menu is enabled only when
                    // SelectedGrid is 0.
                    printEnvelopeToolStripMenuItem.Enabled = SelectedGrid==0;

                }
            }
        }
        /// <summary>
        /// Offers skip values from 0 to LabelPerColumn − 1 and keeps the previous choice if it is
        /// still in range; otherwise it selects 0. For example, a previous value of "5" with a
        /// 4-per-column template gives items 0 to 3 and selects "0". A failed TryParse also leaves
        /// 0, since it sets value to 0.
        /// </summary>
        private void updateComboSkip()
        {
            Program.WriteLog("Main form - Update Skip rows Combo");

            int value =-1;
            int valueAct = 0;
            int.TryParse(cbSkipRows.Text, out value);
            cbSkipRows.Items.Clear();
            for ( int i=0; i<activeTemplate.LabelPerColumn;i++)
            {
                cbSkipRows.Items.Add(i.ToString());
                if (i == value)
                    valueAct = i;
            }
            cbSkipRows.SelectedItem =  valueAct.ToString();
        }



        #region Print Label

        /// <summary>
        /// Returns true only when save is requested, the print dialog is accepted and the user
        /// confirms the printout. Validate and EndEdit commit pending grid edits first, so the
        /// print sees them. After confirmation the rows in listPrinted are processed in three
        /// passes over snapshot arrays, then the print log is cleaned and every adapter is saved.
        /// The print info and preview are refreshed even when printing is cancelled.
        /// </summary>
        private bool PrintLabel(bool save)
        {
            bool result = false;

            this.Validate();
            this.tBL_LOGBOOKBindingSource.EndEdit();
            if (printDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                printDocument1.Print();
                if (save && MessageBox.Show(Resource.str_PrintCorrectly, "HRD Label", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    result = true;
                    var filter = tBL_LOGBOOKBindingSource.Filter;
                    // The binding source filter is cleared for the updates and restored
                    // afterwards, so the user keeps the same view.
                    tBL_LOGBOOKBindingSource.Filter = "";

                    foreach (DataRow dr in listPrinted.ToArray())
                    {
                        if (dr is HamLogDataSet.TBL_LOGBOOKRow)
                        {

                            var r = dr as HamLogDataSet.TBL_LOGBOOKRow;
                            if (Settings.Default.UseCustomFields)
                            {
                                if (r.IsCustom3Null() || r.Custom3 != "DIRECT")
                                {
                                    r.Custom3 = "BUREAU";
                                }
                            }
                            // Existing routing is kept only for a row already sent ("Y") via a
                            // value starting with D or M. Every other row is routed to the bureau;
                            // for example, QSLSent "N" gives "BUREAU".
                            if (r.QSLSent != "Y" || r.IsQslSentViaNull() || !"DM".Contains(r.QslSentVia.Substring(0, 1)))
                            {
                                r.QslSentVia = "BUREAU";
                            }
                            tBL_LOGBOOKTableAdapter.Printed(r);
                            var prow = hamLogDataSet.PrintLog.NewPrintLogRow();
                            prow.pl_Date = DateTime.Now;
                            prow.pl_Station = r.Station;
                            prow.pl_Operation = "QSL";
                            prow.pl_ExtraInfo = "";
                            hamLogDataSet.PrintLog.AddPrintLogRow(prow);
                            printSelector.SetValue(r.PrimaryKey, PrintSelected.None);
                        }
                    }
                    // Each printed address-queue row marks its linked logbook row as direct, or as
                    // manager when QSLVia is set, and adds an "Address" entry to the print log.
                    foreach (DataRow dr in listPrinted.ToArray())
                    {
                        if (dr is HamLogDataSet.AddrQueueRow)
                        {
                            var r = dr as HamLogDataSet.AddrQueueRow;
                            if (dr["id_Log"] != System.DBNull.Value)
                            {
                                var dq = hamLogDataSet.TBL_LOGBOOK.FindByPrimaryKey(r.id_Log);
                                if (dq != null)
                                {
                                    if (Settings.Default.UseCustomFields)
                                    {
                                        dq.Custom3 = "DIRECT";
                                        dq.Custom4 = r.Contribution;
                                    }
                                    // A QSO with a QSL manager goes to the manager.
                                    dq.QslSentVia = dq.QSLVia == "" ? "DIRECT" : "MANAGER";
                                    
                                }
                            }
                            var prow = hamLogDataSet.PrintLog.NewPrintLogRow();
                            prow.pl_Date = DateTime.Now;
                            prow.pl_Station = r.Station;
                            prow.pl_Operation = "Address";
                            prow.pl_Contribution = r.Contribution;
                            prow.pl_ExtraInfo = r.Name + " " + r.Country;
                            hamLogDataSet.PrintLog.AddPrintLogRow(prow);
                        }
                    }
                    // Deletions run in a separate pass after both update passes, because a deleted
                    // DataRow can no longer be read. A printed logbook row also removes every
                    // queue entry that points at it.
                    foreach (DataRow dr in listPrinted.ToArray())
                    {
                        if (dr is HamLogDataSet.TBL_LOGBOOKRow)
                        {
                            DataRow[] q = hamLogDataSet.AddrQueue.Select("id_Log =" + (dr as HamLogDataSet.TBL_LOGBOOKRow).PrimaryKey.ToString());
                            foreach (DataRow a in q)
                                a.Delete();
                        }
                        if (dr is HamLogDataSet.AddrQueueRow)
                        {
                            dr.Delete();
                        }
                    }
                    CleanPrintLog("-----");
                    // The print log is cleaned before everything is saved in one call.
                    UpdateTableAdapters();
                    tBL_LOGBOOKBindingSource.Filter = filter;
                }
            }
            updatePrintInfo();
            updateWysiwyg();
            return result;
        }

        #endregion
    }
}
