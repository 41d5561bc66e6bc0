/*
 * Holds the main window's shared state and runs start-up, label-sheet printing, saving and some
 * window helpers. Form1_Load sets the folders, moves old data, builds the docked panels and wires
 * their events, then fills the tables and loads the active template before opening the recent
 * logbook. Printing runs in a fixed order: InitPrint sets the sheet, labelDefs, skipRows and
 * sheetTemplate fields, then FillSheet or PlaceLabel reads them to place rows, and a PrintPage
 * draws the result. Each fill leaves its booked rows in listPrinted. UpdateTableAdapters writes
 * the logbook, the address queue and the print log file in one save and reports the row count in
 * the status bar.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using HrdlCountries;
using IxsaNo.Properties;

namespace IxsaNo
{
    public partial class Form1 :Form
    {
        #region data and state

        /// <summary>
        /// UpdateTableAdapters skips it when null; its Changed result decides whether the save
        /// commands are enabled.
        /// </summary>
        internal BllLogbookBase tBL_LOGBOOKTableAdapter;
        /// <summary>
        /// Fills the PrintFormat table, whose rows LoadTemplate turns into templates and page
        /// settings.
        /// </summary>
        internal BllPrintFormat printFormatTableAdapter = new BllPrintFormat();
        /// <summary>
        /// Filled at start-up and written back by UpdateTableAdapters.
        /// </summary>
        BllAddrQueue addrQueueTableAdapter = new BllAddrQueue();
        /// <summary>
        /// Its listSelected and listDirect are the primary keys that SetPrint and the PrintSelected
        /// mode pass to FillSheet.
        /// </summary>
        internal PrintSelector printSelector = new PrintSelector();
        /// <summary>
        /// The rows placed on the sheet last filled, printed or previewed; PrintLabel books exactly
        /// these. Detached rows (own address, envelope from the lookup) are never in it.
        /// </summary>
        internal List<DataRow> listPrinted = new List<DataRow>();
        /// <summary>
        /// Primary keys for PrintLogbook mode; all found rows go onto one label, and keys without a
        /// row are skipped.
        /// </summary>
        List<int> printLogbook = new List<int>();

        /// <summary>
        /// The template chosen in cbTemplate, reloaded when the selection changes and used by
        /// SetPrint.
        /// </summary>
        internal TTemplate activeTemplate;
        /// <summary>
        /// The template of the running print job, read again on each page request.
        /// </summary>
        TTemplate printingTemplate;
        /// <summary>
        /// Chooses the branch in printDocument1_PrintPage.
        /// </summary>
        PrintModes printMode;
        /// <summary>
        /// Replaced by every InitPrint, so a PrintPage built earlier keeps its own sheet.
        /// </summary>
        Sheet sheet;
        /// <summary>
        /// Indexed by LabelDefs: single QSL, QSL group and address; an entry is null when its
        /// layout path is empty, and the group entry is also null when the template prints one QSO
        /// per label.
        /// </summary>
        LabelDef[] labelDefs;
        /// <summary>
        /// Positions left empty at the start of the sheet, passed to both Sheet and PrintPage.
        /// </summary>
        int skipRows;
        /// <summary>
        /// The template of the last InitPrint, which FillSheet lays out.
        /// </summary>
        TTemplate sheetTemplate;
        /// <summary>
        /// Layouts by path and file time, so an edited file is read again and a running preview
        /// keeps the one it has.
        /// </summary>
        Dictionary<string, LabelDef> labelDefCache = new Dictionary<string, LabelDef>();

        internal string exePath;
        internal string userPath;
        internal string dataPath;
        /// <summary>
        /// QrzPattern stays null when QRZPATTE.TXT is missing.
        /// </summary>
        string LastNavigateQRZ;
        string QrzKey = "";
        string QrzPattern;

        /// <summary>
        /// Created in Form1_Load; the forwarding properties below read their controls, so these
        /// panels must exist first.
        /// </summary>
        FrmLogGrid frmLogGrid;
        FrmAddrQueue frmAddrQueue;
        FrmWysiwyg frmWysiwyg;
        FrmModes frmModes;
        FrmInfo frmInfo;
        FrmBrowser frmBrowser;
        FrmWebLogbook frmWebLogbook;

        /// <summary>
        /// Set through FileName so the window title follows it.
        /// </summary>
        string fileName = "";
        int browserSize;
        bool showLookup;
        /// <summary>
        /// Compared in dockPanel_ActiveContentChanged so the print menu is rebuilt only when the
        /// active grid really changes.
        /// </summary>
        int lastSelectedGrid;

        #endregion

        #region forwarding to the panels

        /// <summary>
        /// Valid only after Form1_Load has created the panels.
        /// </summary>
        internal DataGridView gv_Logbook { get { return frmLogGrid.gv_Logbook; } }
        internal DataGridView gvAddress { get { return frmAddrQueue.gvAddress; } }
        BindingSource tBL_LOGBOOKBindingSource { get { return frmLogGrid.tBL_LOGBOOKBindingSource; } }
        BindingSource addrQueueBindingSource { get { return frmAddrQueue.addrQueueBindingSource; } }
        WebBrowser webBrowser2 { get { return frmBrowser.webBrowser2; } }
        ProgressBar pbWait { get { return frmBrowser.pbWait; } }

        #endregion

        public Form1()
        {
            // All other setup waits for the Load event.
            InitializeComponent();
        }

        /// <summary>
        /// Start-up: paths and folders, data migration, panels and layout, tables, settings,
        /// templates, splash and update check, then the last logbook.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            // Set first so code called during start-up can reach this form through Program.
            Program.mainForm = this;
            Program.WriteLog("Main form - Load");

            exePath = Path.GetDirectoryName(typeof(Form1).Assembly.Location);
            // The parent of the per-version user folder, with a trailing separator; the dock
            // layout file is kept there.
            userPath = Directory.GetParent(Application.UserAppDataPath).FullName + "\\";
            // CreateDirectory does nothing when the folder already exists.
            dataPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "CYDETRA\\IxsaNo");
            Directory.CreateDirectory(dataPath);

            // Data is converted and moved before any table is filled from it.
            ConvertAccessDb();
            if (Directory.Exists(Path.Combine(exePath, "Data")))
            {
                MoveToUserData();
                MoveToApplicationData();
            }
            CopyDataFiles();

            // The panels are created before the layout is loaded, because DeserializeDockContent
            // hands back these same instances.
            frmLogGrid = new FrmLogGrid(this);
            frmAddrQueue = new FrmAddrQueue(this);
            frmWysiwyg = new FrmWysiwyg(this);
            frmModes = new FrmModes(this);
            frmInfo = new FrmInfo();
            frmBrowser = new FrmBrowser();
            frmWebLogbook = new FrmWebLogbook();

            frmLogGrid.SelectionChanged += gv_Logbook_SelectionChanged_1;
            frmLogGrid.CurrentCellChanged += gv_Logbook_CurrentCellChanged_1;
            frmLogGrid.CellClick += gridview_CellClick;
            frmLogGrid.CellMouseClick += gridview_CellMouseClick;
            frmAddrQueue.CellMouseClick += gridview_CellMouseClick;
            // Both grids get their cell values from the logbook panel's handler.
            gvAddress.CellValueNeeded += frmLogGrid.gv_Logbook_CellValueNeeded;
            frmWysiwyg.CurrentLabelChanged += frmWysiwyg_CurrentLabelChanged;
            frmWysiwyg.Command += Form_Command;
            frmInfo.Command += Form_Command;
            frmWebLogbook.webBrowser1.DocumentCompleted += webLogBrowser_DocumentCompleted;
            webBrowser2.Navigating += webBrowser1_Navigating;
            webBrowser2.DocumentCompleted += webBrowser1_DocumentCompleted;
            hamLogDataSet.AddrQueue.RowDeleted += AddrQueue_RowDeleted;

            // A saved layout restores the panels where the user left them; without one they get a
            // default arrangement.
            string layout = Path.Combine(userPath, "layoutP.xml");
            if (File.Exists(layout))
            {
                dockPanel.LoadFromXml(layout, DeserializeDockContent);
            }
            else
            {
                frmLogGrid.Show(dockPanel, DockState.Document);
                frmAddrQueue.Show(dockPanel, DockState.Document);
                frmBrowser.Show(dockPanel, DockState.Document);
                frmInfo.Show(dockPanel, DockState.DockRight);
                frmWysiwyg.Show(dockPanel, DockState.DockBottom);
                // The modes panel splits the label preview pane and takes 0.35 of it on the right.
                frmModes.Show(frmWysiwyg.Pane, DockAlignment.Right, 0.35);
            }

            // LoadPrintLog reads PrintLog.xml from dataPath rather than through an adapter.
            addrQueueTableAdapter.Fill(hamLogDataSet.AddrQueue);
            LoadPrintLog();
            printFormatTableAdapter.Fill(hamLogDataSet.PrintFormat);
            ImportLabelFormat();

            CountriesUtils.EnableHrdlogLookup = Settings.Default.EnableHrdLookup;
            enableCellColorToolStripMenuItem.Checked = Settings.Default.CellColor;
            debugToolStripMenuItem.Visible = Program.LogLevel > 0;
            tBL_LOGBOOKBindingSource.Sort = Settings.Default.SortQSO;
            SetTabPages();

            // LoadActiveTemplate reads the combo's selected item, so the combo is filled and its
            // stored choice restored first.
            updateComboTemplate(Settings.Default.SelectedTemplate);
            activeTemplate = LoadActiveTemplate();
            updateComboSkip();

            LoadQrzPattern();

            // The update check runs while the splash is shown.
            ShowSplash();
            // An update server out of reach must not stop the start.
            try
            {
                PeriodicalCheckUpdates();
            }
            catch (Exception ex)
            {
                SetUpdateResult(ex.Message, true);
            }

            // The splash is hidden here only when the recent logbook loads.
            if (TryLoadLogFile(Settings.Default.RecentLogFile, true, false))
                HideSplash();
            // The view mode is stored in the settings as an integer.
            SetViewMode((ViewModes)Settings.Default.ViewMode);
            updatePrintInfo();
            updateWysiwyg();
        }

        private IDockContent DeserializeDockContent(string persistString)
        {
            // The persisted string is matched against each panel's full type name; a string that
            // matches none returns null, so the dock panel leaves that entry out.
            foreach (DockContent c in new DockContent[] { frmLogGrid, frmAddrQueue, frmWysiwyg, frmModes, frmInfo, frmBrowser, frmWebLogbook })
            {
                if (c.GetType().ToString() == persistString)
                    return c;
            }
            return null;
        }

        #region printing

        /// <summary>
        /// The skip count comes from the combo text; when TryParse fails, skip is 0, so an empty
        /// text starts at the first label.
        /// </summary>
        void InitPrint(TTemplate template)
        {
            int skip;
            int.TryParse(cbSkipRows.Text, out skip);
            InitPrint(template, skip);
        }

        /// <summary>
        /// A new sheet each time, since a preview may still hold the previous one.
        /// </summary>
        void InitPrint(TTemplate template, int skip)
        {
            skipRows = skip;
            // Columns come first, then rows, the skip count and whether a summary is printed.
            sheet = new Sheet(template.LabelPerColumn, template.LabelPerRow, skipRows, template.PrintSummary);
            labelDefs = new LabelDef[3];
            labelDefs[(int)LabelDefs.Qsl] = GetLabelDef(template.PathXmlSingleQSO);
            // Left null when the template prints one QSO per label; FillSheet then puts one QSO on
            // each label.
            labelDefs[(int)LabelDefs.QslGroup] = template.EnableMultipleQSO ? GetLabelDef(template.PathXmlMultipleQSO) : null;
            labelDefs[(int)LabelDefs.Address] = GetLabelDef(template.PathXmlAddress);
            // FillSheet reads this instead of taking a template argument.
            sheetTemplate = template;
        }

        /// <summary>
        /// Returns null for an empty path; otherwise the key joins the path and the file's write
        /// time in ticks. Editing the file gives a new time, so a new key and a fresh LabelDef,
        /// while an older entry stays in the cache for whatever still refers to it.
        /// </summary>
        LabelDef GetLabelDef(string path)
        {
            if (string.IsNullOrEmpty(path))
                return null;
            string key = path + "|" + File.GetLastWriteTimeUtc(path).Ticks;
            LabelDef def;
            if (!labelDefCache.TryGetValue(key, out def))
            {
                def = new LabelDef(path);
                labelDefCache[key] = def;
            }
            return def;
        }

        /// <summary>
        /// Lays the selection out on the sheet of the last InitPrint: each direct QSO as a QSL label
        /// with its address label (and the own address with optimization M), then the bureau QSOs,
        /// grouped by station and manager when the template prints several QSOs on one label. What
        /// does not fit stays selected for a later sheet.
        /// </summary>
        void FillSheet(Sheet sheet, List<int> listSelected, List<int> listDirect,
            out List<DataRow> listPrinted, out int countQsl, out int countAddr, out int countFree)
        {
            // Depends on InitPrint having run for this sheet.
            TTemplate template = sheetTemplate;
            List<Point> p;
            // The sheet is cleared so a second fill of the same sheet starts empty.
            sheet.Clear();

            // Direct QSOs are placed only when the template has an address layout.
            if (!string.IsNullOrEmpty(template.PathXmlAddress))
            {
                // Each direct QSO needs free places for its QSL and the station address, plus one
                // for the own address when the optimization is M.
                int n = template.Optimization == "M" ? 3 : 2;
                foreach (int pk in listDirect)
                {
                    var logRow = hamLogDataSet.TBL_LOGBOOK.FindByPrimaryKey(pk);
                    if (logRow == null)
                        continue;
                    // Only the first queued address of the QSO is used.
                    var rows = hamLogDataSet.AddrQueue.Select("id_Log =" + pk.ToString());
                    var ar = rows.Length > 0 ? rows[0] as HamLogDataSet.AddrQueueRow : null;
                    // Same rule as GetDirectState: without an address the QSO is not printable.
                    if (ar == null || string.IsNullOrEmpty(ar.Field<string>("Name")) ||
                        (string.IsNullOrEmpty(ar.Field<string>("Addr1")) && !string.IsNullOrEmpty(ar.Field<string>("Country"))) ||
                        string.IsNullOrEmpty(ar.Field<string>("Contribution")))
                        continue;
                    // GetFreeLabel returns n places or null; on null the loop stops, so later
                    // direct QSOs stay selected for another sheet.
                    p = sheet.GetFreeLabel(n);
                    if (p == null)
                        break;
                    // Labels are indexed row first, then column.
                    sheet.labels[p[0].Y, p[0].X] = new SheetLabel(LabelStyle.Qsl, new List<DataRow> { logRow });
                    sheet.labels[p[1].Y, p[1].X] = new SheetLabel(LabelStyle.Address, new List<DataRow> { ar });
                    if (n == 3)
                        sheet.labels[p[2].Y, p[2].X] = new SheetLabel(LabelStyle.Address, new List<DataRow> { NewMyAddressRow() });
                }
            }

            // Rows per group label, from the layout's rowRepeat but at least 1, so a rowRepeat of
            // 0 still gives one QSO per label.
            int capacity = 1;
            if (template.EnableMultipleQSO && labelDefs[(int)LabelDefs.QslGroup] != null)
                capacity = Math.Max(1, labelDefs[(int)LabelDefs.QslGroup].rowRepeat);
            var groups = new List<List<DataRow>>();
            // Maps each station and manager to the group still filling; a full group is replaced
            // by a new one under the same key. With capacity 2 and three QSOs of one station and
            // manager, the groups are [a, b] and [c], kept in the order each group was opened.
            var open = new Dictionary<string, List<DataRow>>();
            foreach (int pk in listSelected)
            {
                var logRow = hamLogDataSet.TBL_LOGBOOK.FindByPrimaryKey(pk);
                if (logRow == null)
                    continue;
                // The header of a label is printed from its first row, so only QSOs with the same
                // station and manager share a label.
                string key = logRow.Station + "\n" + logRow.QSLVia;
                List<DataRow> group;
                if (!open.TryGetValue(key, out group) || group.Count >= capacity)
                {
                    group = new List<DataRow>();
                    groups.Add(group);
                    open[key] = group;
                }
                group.Add(logRow);
            }
            foreach (var group in groups)
            {
                // Each group takes one free label; when none is left, the remaining groups are not
                // placed.
                p = sheet.GetFreeLabel(1);
                if (p == null)
                    break;
                sheet.labels[p[0].Y, p[0].X] = new SheetLabel(LabelStyle.Qsl, group);
            }

            // countFree is taken after both passes, so it counts what remains for skipped or later
            // labels.
            GetPrinted(sheet, out listPrinted, out countQsl, out countAddr);
            countFree = sheet.GetFreeCount();
        }

        /// <summary>
        /// Removes detached rows, which belong to no table, so only logbook and queue rows are
        /// booked as printed.
        /// </summary>
        static void GetPrinted(Sheet sheet, out List<DataRow> rows, out int countQsl, out int countAddr)
        {
            sheet.GetDataRows(out rows, out countQsl, out countAddr);
            rows.RemoveAll(r => r.RowState == DataRowState.Detached);
        }

        /// <summary>
        /// The own address as a row of no table, as the label editor builds it; id_Log stays null
        /// so that no logbook row is touched.
        /// </summary>
        HamLogDataSet.AddrQueueRow NewMyAddressRow()
        {
            // NewAddrQueueRow builds a row with the table's columns without adding it, so its
            // state is Detached and GetPrinted drops it.
            var r = hamLogDataSet.AddrQueue.NewAddrQueueRow();
            r.Station = Settings.Default.MyStation;
            r.Name = Settings.Default.MyName;
            r.Addr1 = Settings.Default.MyAddr1;
            r.Addr2 = Settings.Default.MyAddr2;
            r.Country = Settings.Default.MyCountry;
            // Contribution and the two printed flags get plain values rather than being left
            // unset.
            r.Contribution = "";
            r.QslPrinted = false;
            r.AddrPrinted = false;
            return r;
        }

        /// <summary>
        /// The Dashboard's page: the current selection on the active template.
        /// </summary>
        internal PrintPage SetPrint()
        {
            // The page settings come from the format row whose pf_id is the selected item's tag.
            int nQsl, nAddr, nFree;
            if (cbTemplate.SelectedItem != null)
                SetPageSettings(hamLogDataSet.PrintFormat.FindBypf_id((int)((ToolStripItem)cbTemplate.SelectedItem).Tag));
            // The skip count comes from the combo, and listPrinted is replaced with what this
            // sheet holds.
            InitPrint(activeTemplate);
            FillSheet(sheet, printSelector.listSelected, printSelector.listDirect, out listPrinted, out nQsl, out nAddr, out nFree);
            return new PrintPage(PrintModes.PrintSelected, activeTemplate, sheet, labelDefs, skipRows);
        }

        /// <summary>
        /// Orientation, paper and margins live only in the format row, so they go to the page here.
        /// </summary>
        void SetPageSettings(HamLogDataSet.PrintFormatRow r)
        {
            // The document's default page settings are changed in place, so they apply to every
            // later print and preview.
            PageSettings ps = printDocument1.DefaultPageSettings;
            ps.Landscape = r.pf_Landscape;
            // The last paper size whose RawKind matches pf_PagerKind wins; with no match the paper
            // stays as it was.
            foreach (PaperSize size in printDocument1.PrinterSettings.PaperSizes)
            {
                if (size.RawKind == r.pf_PagerKind)
                    ps.PaperSize = size;
            }
            // Margins takes left, right, top and bottom in hundredths of an inch.
            ps.Margins = new Margins(r.pf_MarginLeft, r.pf_MarginRight, r.pf_MarginTop, r.pf_MarginBottom);
        }

        /// <summary>
        /// Applies the format's page settings as well as building the template.
        /// </summary>
        TTemplate LoadTemplate(int pf_id)
        {
            HamLogDataSet.PrintFormatRow r = hamLogDataSet.PrintFormat.FindBypf_id(pf_id);
            SetPageSettings(r);
            return new TTemplate(r.pf_EnableMultipleQSO, r.pf_LabelPerColumn, r.pf_LabelPerRow,
                r.pf_MarginBottom, r.pf_MarginLeft, r.pf_MarginRight, r.pf_MarginTop, r.pf_Optimization,
                r.pf_PathXmlAddress, r.pf_PathXmlMultipleQSO, r.pf_PathXmlSingleQSO, r.pf_PrintCrop, r.pf_PrintSummary);
        }

        TTemplate LoadActiveTemplate()
        {
            // The item's tag holds the pf_id of its format row.
            return LoadTemplate((int)((ToolStripControlHost)cbTemplate.SelectedItem).Tag);
        }

        /// <summary>
        /// Builds the sheet of the current job again on every page request (preview may ask more
        /// than once) and leaves in listPrinted what it printed.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            int nQsl, nAddr, nFree;
            // The current logbook row is read once for each page request.
            HamLogDataSet.TBL_LOGBOOKRow row = frmLogGrid.GetCurrentRow();
            // Mono places and sizes text on a printer page in Display units 100/72 too large;
            // points scaled to 1/100 inch are the same units and keep text with lines and clips.
            if (!printDocument1.PrintController.IsPreview)
            {
                e.Graphics.PageUnit = GraphicsUnit.Point;
                e.Graphics.ScaleTransform(0.72f, 0.72f);
            }
            switch (printMode)
            {
                case PrintModes.PrintSelected:
                    InitPrint(printingTemplate);
                    FillSheet(sheet, printSelector.listSelected, printSelector.listDirect, out listPrinted, out nQsl, out nAddr, out nFree);
                    break;
                case PrintModes.PrintQSL:
                    // Single-label modes ignore the skip combo and start at the first position.
                    InitPrint(printingTemplate, 0);
                    // With no current row the QSL list is empty and the sheet stays blank.
                    FillSheet(sheet, row != null ? new List<int> { row.PrimaryKey } : new List<int>(), new List<int>(),
                        out listPrinted, out nQsl, out nAddr, out nFree);
                    break;
                case PrintModes.PrintAddress:
                    {
                        InitPrint(printingTemplate, 0);
                        DataRow ar = null;
                        if (row != null)
                        {
                            // A queued address is used when the QSO has one.
                            var rows = hamLogDataSet.AddrQueue.Select("id_Log =" + row.PrimaryKey.ToString());
                            if (rows.Length > 0)
                            {
                                ar = rows[0];
                            }
                            else
                            {
                                // Not queued: the address shown in the info panel, on a row of no table.
                                string name, addr1, addr2, country, contrib;
                                frmInfo.GetLookupInfo(out name, out addr1, out addr2, out country, out contrib);
                                var r = NewMyAddressRow();
                                r.Station = row.Station;
                                r.Name = name;
                                r.Addr1 = addr1;
                                r.Addr2 = addr2;
                                r.Country = country;
                                r.Contribution = contrib;
                                ar = r;
                            }
                        }
                        // With no current row ar stays null, and PlaceLabel leaves the sheet
                        // empty.
                        PlaceLabel(LabelStyle.Address, ar);
                    }
                    break;
                case PrintModes.PrintMyAddress:
                    InitPrint(printingTemplate, 0);
                    PlaceLabel(LabelStyle.Address, NewMyAddressRow());
                    break;
                case PrintModes.PrintLogbook:
                    {
                        InitPrint(printingTemplate, 0);
                        var rows = new List<DataRow>();
                        foreach (int pk in printLogbook)
                        {
                            var r = hamLogDataSet.TBL_LOGBOOK.FindByPrimaryKey(pk);
                            if (r != null)
                                rows.Add(r);
                        }
                        // All rows share the top-left label; the layout decides how they are drawn
                        // on it.
                        sheet.labels[0, 0] = new SheetLabel(LabelStyle.Qsl, rows);
                        GetPrinted(sheet, out listPrinted, out nQsl, out nAddr);
                    }
                    break;
            }
            // A new PrintPage is built from the fields just set, so every request draws the
            // current sheet.
            new PrintPage(printMode, printingTemplate, sheet, labelDefs, skipRows).PrintDocumentPage(sender, e);
        }

        /// <summary>
        /// Puts a single row at the top-left place and refreshes listPrinted; a null row leaves the
        /// sheet empty but still clears listPrinted of earlier rows.
        /// </summary>
        void PlaceLabel(LabelStyle style, DataRow row)
        {
            int nQsl, nAddr;
            if (row != null)
                sheet.labels[0, 0] = new SheetLabel(style, new List<DataRow> { row });
            GetPrinted(sheet, out listPrinted, out nQsl, out nAddr);
        }

        #endregion

        #region saving

        /// <summary>
        /// Beside AddrQueue.xml in the data folder.
        /// </summary>
        string PrintLogFileName
        {
            get { return Path.Combine(dataPath, "PrintLog.xml"); }
        }

        void LoadPrintLog()
        {
            // The table is cleared first so a reload does not add to old rows, and AcceptChanges
            // marks the read rows unchanged so the next save writes the file only after a real
            // change.
            hamLogDataSet.PrintLog.Clear();
            if (File.Exists(PrintLogFileName))
                hamLogDataSet.PrintLog.ReadXml(PrintLogFileName);
            hamLogDataSet.PrintLog.AcceptChanges();
        }

        /// <summary>
        /// Logbook, address queue and print log in one save. Errors are shown in the status bar.
        /// </summary>
        void UpdateTableAdapters()
        {
            try
            {
                // Counts rows written by both adapters plus changed print log rows, deleted ones
                // included.
                int n = 0;
                if (tBL_LOGBOOKTableAdapter != null)
                    n += tBL_LOGBOOKTableAdapter.Update(hamLogDataSet.TBL_LOGBOOK);
                n += addrQueueTableAdapter.Update(hamLogDataSet.AddrQueue);
                // GetChanges returns null when nothing changed, and then the file is left as it
                // is.
                DataTable changes = hamLogDataSet.PrintLog.GetChanges();
                if (changes != null)
                {
                    n += changes.Rows.Count;
                    // The whole table is written; AcceptChanges then removes deleted rows so the
                    // next GetChanges starts from none.
                    hamLogDataSet.PrintLog.WriteXml(PrintLogFileName);
                    hamLogDataSet.PrintLog.AcceptChanges();
                }
                SetUpdateResult(n.ToString() + " rows updated", false);
            }
            catch (Exception ex)
            {
                SetUpdateResult(ex.Message, true);
            }
            // The save buttons are updated even after an error.
            bool c = tBL_LOGBOOKTableAdapter != null && tBL_LOGBOOKTableAdapter.Changed();
            saveToolStripMenuItem.Enabled = c;
            toolStripBtnSave.Enabled = c;
        }

        /// <summary>
        /// Drops the print log entries of a station; they are saved by the next UpdateTableAdapters.
        /// </summary>
        void CleanPrintLog(string station)
        {
            // Deleted rows are skipped because their columns cannot be read, and ToList takes a
            // copy so Delete does not change the sequence being walked; a DBNull station never
            // equals the string.
            foreach (var r in hamLogDataSet.PrintLog.Where(r => r.RowState != DataRowState.Deleted && station.Equals(r["pl_Station"])).ToList())
                r.Delete();
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The status bar reports a save only when SaveFile returns true.
                if (tBL_LOGBOOKTableAdapter.SaveFile(hamLogDataSet.TBL_LOGBOOK))
                    SetUpdateResult(tBL_LOGBOOKTableAdapter.Name + " saved", false);
            }
            catch (Exception ex)
            {
                SetUpdateResult(ex.Message, true);
            }
            bool c = tBL_LOGBOOKTableAdapter.Changed();
            saveToolStripMenuItem.Enabled = c;
            toolStripBtnSave.Enabled = c;
        }

        #endregion

        #region window

        public void SetUpdateResult(string text, bool isError)
        {
            lblStatus.Text = text;
            // Errors show in red, other messages in the normal text color.
            lblStatus.ForeColor = isError ? Color.Red : SystemColors.ControlText;
            // Refresh draws the text at once, before the calling work goes on.
            statusStrip1.Refresh();
        }

        /// <summary>
        /// A render still running drops the request, so it is tried again until it starts.
        /// </summary>
        void updateWysiwyg()
        {
            // Redraw returns false while a render is still running.
            if (!frmWysiwyg.Redraw())
                wysiwygTimer.Start();
        }

        private void wysiwygTimer_Tick(object sender, EventArgs e)
        {
            // Not while a dialog is up (it disables this form): a print job may still be waiting
            // for its confirmation.
            if (CanFocus && frmWysiwyg.Redraw())
                wysiwygTimer.Stop();
        }

        string GetCurrentStation()
        {
            // The address queue's current row counts when it is the active panel; otherwise the
            // logbook's current row, or an empty string when there is none.
            if (SelectedGrid == 1 && gvAddress.CurrentRow != null)
                return ((gvAddress.CurrentRow.DataBoundItem as DataRowView).Row as HamLogDataSet.AddrQueueRow).Station;
            HamLogDataSet.TBL_LOGBOOKRow r = frmLogGrid.GetCurrentRow();
            return r != null ? r.Station : "";
        }

        HamLogDataSet.TBL_LOGBOOKRow GetLogbookRow()
        {
            return frmLogGrid.GetCurrentRow();
        }

        void ClearFilter()
        {
            // Clearing the box raises TextChanged, which resets the view; an empty box resets it
            // directly.
            if (tbSearch.Text != "")
                tbSearch.Text = "";
            else
                SetViewMode((ViewModes)Settings.Default.ViewMode);
        }

        private void tbSearch_TextChanged(object sender, EventArgs e)
        {
            if (tbSearch.Text == "")
            {
                SetViewMode((ViewModes)Settings.Default.ViewMode);
                return;
            }
            string call = "";
            // LIKE wildcards and brackets are wrapped in brackets and a quote is doubled, so DL'1*
            // becomes DL''1[*] and the filter reads Station LIKE 'DL''1[*]*', a plain prefix
            // match.
            foreach (char c in tbSearch.Text)
                call += "*%[]".IndexOf(c) >= 0 ? "[" + c + "]" : c == '\'' ? "''" : c.ToString();
            tBL_LOGBOOKBindingSource.Filter = "Station LIKE '" + call + "*'";
            // The status bar shows how many rows the filter leaves.
            SetUpdateResult(gv_Logbook.RowCount.ToString() + " QSO", false);
        }

        /// <summary>
        /// The bands/modes panel belongs to the enhanced view.
        /// </summary>
        void SetTabPages()
        {
            if (Settings.Default.ViewEnhanced)
                frmModes.Show(dockPanel);
            else
                frmModes.Hide();
        }

        void LoadQrzPattern()
        {
            string path = Path.Combine(dataPath, "QRZPATTE.TXT");
            // A missing file leaves QrzPattern as it was.
            if (File.Exists(path))
                QrzPattern = File.ReadAllText(path);
        }

        int GetColumnIndex(DataGridView dgv, string name)
        {
            // Returns -1 when no column has that name.
            foreach (DataGridViewColumn c in dgv.Columns)
            {
                if (c.Name == name)
                    return c.Index;
            }
            return -1;
        }

        /// <summary>
        /// 0 collapsed to the right edge, 1 brought to the front where it is docked, 2 large in the
        /// document area.
        /// </summary>
        int BrowserSize
        {
            get { return browserSize; }
            set
            {
                browserSize = value;
                // Any value other than 0 or 1 shows the browser in the document area, so 5 acts
                // like 2.
                if (value == 0)
                    frmBrowser.Show(dockPanel, DockState.DockRightAutoHide);
                else if (value == 1)
                    frmBrowser.Show(dockPanel);
                else
                    frmBrowser.Show(dockPanel, DockState.Document);
            }
        }

        /// <summary>
        /// True while the browser shows a station look-up, false for news and other pages.
        /// </summary>
        bool ShowLookup
        {
            get { return showLookup; }
            set { showLookup = value; }
        }

        /// <summary>
        /// Look-ups run while the browser panel has not been closed.
        /// </summary>
        bool BrowserEnabled
        {
            get { return !frmBrowser.IsHidden; }
        }

        DataGridView ActiveGrid
        {
            get { return SelectedGrid == 1 ? gvAddress : gv_Logbook; }
        }

        /// <summary>
        /// 0 for the logbook grid, 1 when the address queue is the active panel.
        /// </summary>
        int SelectedGrid
        {
            get { return dockPanel.ActiveContent == frmAddrQueue ? 1 : 0; }
        }

        private void dockPanel_ActiveContentChanged(object sender, EventArgs e)
        {
            // frmInfo is null until Form1_Load creates the panels, so events before that are
            // ignored.
            if (frmInfo != null && SelectedGrid != lastSelectedGrid)
            {
                lastSelectedGrid = SelectedGrid;
                updatePrintMenu();
            }
        }

        string FileName
        {
            get { return fileName; }
            set
            {
                fileName = value;
                // An empty file name leaves just the program name in the title.
                Text = fileName == "" ? "IxsaNo" : "IxsaNo - " + fileName;
            }
        }

        private void cbTemplate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A cleared selection keeps the current template.
            if (cbTemplate.SelectedItem == null)
                return;
            activeTemplate = LoadActiveTemplate();
            // The name is stored so start-up can select the same template through
            // updateComboTemplate.
            Settings.Default.SelectedTemplate = cbTemplate.Text;
            updateComboSkip();
            updatePrintInfo();
            updateWysiwyg();
        }

        private void editInHRDLogbookToolStripMenuItem_Click(object sender, EventArgs e)
        {
            HamLogDataSet.TBL_LOGBOOKRow row = frmLogGrid.GetCurrentRow();
            // Nothing happens when the logbook has no current row.
            if (row != null)
                tBL_LOGBOOKTableAdapter.Modify(row);
        }

        #endregion
    }
}
