/*
 * Handles the main window's user actions around printing labels from a loaded logbook. Menu and
 * toolbar clicks set printingTemplate and printMode, then hand off to PrintLabel or a print
 * preview. Selection commands mark logbook rows in printSelector and rebuild listPrinted and the
 * free slot count through InitPrint and FillSheet. Opening a log picks a loader adapter from the
 * file's data type, fills or appends to the shared TBL_LOGBOOK table and re-enables the controls.
 * View modes set filters on the binding source, and grid, preview and browser events keep the
 * cursor, label preview and lookup panes in step.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.XPath;
using WeifenLuo.WinFormsUI.Docking;
using HrdlCountries;

namespace IxsaNo
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		#region main panel events

		private void itmPrint_Click(object sender, EventArgs e)
		{
			// The template and mode must be set before PrintLabel reads them; when nothing is on
			// the sheet yet, an automatic selection fills it first so there is something to print.
			printingTemplate = LoadActiveTemplate();
			printMode = PrintModes.PrintSelected;
			if (listPrinted.Count == 0)
				SelectRows(SelectionMode.AutoSelect);
			PrintLabel(true);
		}

		private void itmPrintQSL_Click(object sender, EventArgs e)
		{
			// The clicked menu item's Tag carries the template number to load; unlike the
			// selection print, no rows are auto-selected here.
			printingTemplate = LoadTemplate((int)(sender as ToolStripMenuItem).Tag);
			printMode = PrintModes.PrintQSL;
			PrintLabel(true);
		}

		private void itmPrintAddress_Click(object sender, EventArgs e)
		{
			// Both address items go through the shared command handler rather than setting a
			// template and calling PrintLabel here.
			Form_Command(sender, new CommandEventArgs((int)Command.PrintQSL));
		}

		private void itmPrintMyAddress_Click(object sender, EventArgs e)
		{
			Form_Command(sender, new CommandEventArgs((int)Command.PrintMyAddress));
		}

		private void previewToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Validate and EndEdit push any pending grid edit into the data row, so the preview
			// shows current values.
			this.Validate();
			tBL_LOGBOOKBindingSource.EndEdit();
			printingTemplate = LoadActiveTemplate();
			printMode = PrintModes.PrintSelected;
			if (listPrinted.Count == 0)
				SelectRows(SelectionMode.AutoSelect);
			DialogResult r = DialogResult.Cancel;
			// If the preview returns OK, itmPrint_Click prints for real; by then listPrinted is
			// usually filled, so it reloads the template without selecting again.
			PrintPreview p = new PrintPreview(printDocument1);
			try
			{
				r = p.ShowDialog();
			}
			catch (Exception ex)
			{
				// A failure while showing the preview is logged and shown; r stays Cancel, so
				// nothing is printed afterwards.
				Program.WriteLog(ex.Message);
				MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			if (r == DialogResult.OK)
				itmPrint_Click(sender, e);
		}

		/// <summary>
		/// Prints the rows whose keys the caller put in printLogbook, using the template userPath +
		/// name + ".qsl.xml" and fixed landscape margins of 27 hundredths of an inch. For name
		/// "Logbook", both template paths are userPath + "Logbook.qsl.xml". printLogbook is cleared
		/// afterwards, so each run starts from an empty list.
		/// </summary>
		private void PrintLogbook(string name)
		{
			string tmplQsl = userPath + name + ".qsl.xml";
			printingTemplate = new TTemplate(
				true, 1, 1, 27, 27, 27, 27, 
				"", "", tmplQsl, tmplQsl, false, false);
			printDocument1.DefaultPageSettings.Margins.Bottom = 27;
			printDocument1.DefaultPageSettings.Margins.Left = 27;
			printDocument1.DefaultPageSettings.Margins.Right = 27;
			printDocument1.DefaultPageSettings.Margins.Top = 27;
			printDocument1.DefaultPageSettings.Landscape = true;
			printMode = PrintModes.PrintLogbook;
			PrintLabel(false);
			printLogbook.Clear();
		}

		private void printLogbookToolStripMenuItem_Click(object sender, EventArgs e)
		{
			FrmLogbook frm = new FrmLogbook();
			DateTime dt;
			// The saved start is parsed in the current culture, the same way it is written back
			// below; if it is missing or unreadable, the start is 1 Jan 1990.
			if (!DateTime.TryParse(Properties.Settings.Default.LogbookStart, out dt))
				dt = new DateTime(1990, 1, 1);
			frm.dpStart.Value = dt;
			frm.dpStartTime.Value = dt;
			// A new DateTimeFormatInfo is culture-independent, so the time picker uses the
			// invariant short time pattern whatever the user's locale.
			frm.dpStartTime.CustomFormat = (new DateTimeFormatInfo()).ShortTimePattern;

			if (frm.ShowDialog() == DialogResult.OK)
			{
				int year = 0;
				HamLogDataSet.TBL_LOGBOOKRow r;
				// The date comes from one picker and the time of day from the other.
				DateTime startdt = frm.dpStart.Value.Date.Add(frm.dpStartTime.Value.TimeOfDay);
				// Rows are walked from the earliest onward. Only rows at or after the chosen start
				// are taken, all from the same calendar year as the first one taken, and at most
				// 36 of them.
				foreach (DataRow dr in hamLogDataSet.TBL_LOGBOOK.Select("", "StartTime ASC"))
				{
					r = (HamLogDataSet.TBL_LOGBOOKRow)dr;
					// The first row that no longer fits becomes the saved start for the next run.
					// Example: with 40 rows left in the year, rows 1 to 36 print and dt becomes
					// row 37's time.
					if (printLogbook.Count >= 36)
					{
						dt = r.StartTime;
						break;
					}
					// When the year changes, the next run starts on 1 January of the new year. If
					// the loop ends without a break, dt keeps the previously saved value rather
					// than the dialog's.
					if (year != 0)
						if (r.StartTime.Year != year)
						{
							dt = new DateTime(r.StartTime.Year, 1, 1);
							break;
						}
					if (r.StartTime >= startdt)
					{
						if (printLogbook.Count == 0)
							year = r.StartTime.Year;
						printLogbook.Add(r.PrimaryKey);
					}
				}
				Properties.Settings.Default.LogbookStart = dt.ToString();
				Properties.Settings.Default.Save();
				PrintLogbook("Logbook");
			}
		}

		/// <summary>
		/// Prints up to 36 contacts made with the current station, earliest first; nothing happens
		/// when no station is current.
		/// </summary>
		private void printAllContactToolStripMenuItem_Click(object sender, EventArgs e)
		{
			string stationcallsign = GetCurrentStation();
			if (!String.IsNullOrEmpty(stationcallsign))
			{

				// Matches the call exactly or with designators joined by '/', so "K1ABC" also
				// finds "K1ABC/P", "W6/K1ABC" and "W6/K1ABC/P". Single quotes are doubled so the
				// DataTable expression parses.
				string query = String.Format("Station='{0}' OR Station LIKE '{0}/*' OR Station LIKE '*/{0}' OR Station LIKE '*/{0}/*'", stationcallsign.Replace("'", "''"));
				HamLogDataSet.TBL_LOGBOOKRow r;
				foreach (DataRow dr in hamLogDataSet.TBL_LOGBOOK.Select(query, "StartTime ASC"))
				{
					r = (HamLogDataSet.TBL_LOGBOOKRow)dr;
					if (printLogbook.Count >= 36)
						break;
					printLogbook.Add(r.PrimaryKey);
				}
				PrintLogbook("StationLog");
			}
		}

		private void pageSetupToolStripMenuItem_Click_1(object sender, EventArgs e)
		{
			// The dialog is primed from the saved margins, and the margins are written back only
			// when the user confirms.
			pageSetupDialog1.PageSettings.Margins.Left = Properties.Settings.Default.MarginLeft;
			pageSetupDialog1.PageSettings.Margins.Right = Properties.Settings.Default.MarginRight;
			pageSetupDialog1.PageSettings.Margins.Top = Properties.Settings.Default.MarginTop;
			pageSetupDialog1.PageSettings.Margins.Bottom = Properties.Settings.Default.MarginBottom;

			if (pageSetupDialog1.ShowDialog() == DialogResult.OK)
			{
				Properties.Settings.Default.MarginLeft = pageSetupDialog1.PageSettings.Margins.Left;
				Properties.Settings.Default.MarginRight = pageSetupDialog1.PageSettings.Margins.Right;
				Properties.Settings.Default.MarginTop = pageSetupDialog1.PageSettings.Margins.Top;
				Properties.Settings.Default.MarginBottom = pageSetupDialog1.PageSettings.Margins.Bottom;
				Properties.Settings.Default.Save();
			}
		}

		private void btnSelect_Click(object sender, EventArgs e)
		{
			SelectRows(SelectionMode.AutoSelect);
		}

		private void btnSelect_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			// Each item is tested separately; one click matches one item and runs one selection
			// mode.
			if (e.ClickedItem == selectToolStripMenuItem)
				SelectRows(SelectionMode.Select);
			if (e.ClickedItem == autoSelectToolStripMenuItem)
				SelectRows(SelectionMode.AutoSelect);
			if (e.ClickedItem == selectFromCursorToolStripMenuItem)
				SelectRows(SelectionMode.SelectFromCursor);
			if (e.ClickedItem == fillFromCursorToolStripMenuItem)
				SelectRows(SelectionMode.FillFromCursor);
			if (e.ClickedItem == addSelectionToolStripMenuItem)
				SelectRows(SelectionMode.AddSelect);
			if (e.ClickedItem == clearSelectionToolStripMenuItem)
				SelectRows(SelectionMode.ClearSelect);
		}

		/// <summary>
		/// The cursor modes start from the grid's current row. SelectFromCursor first drops the
		/// rows already on the sheet; FillFromCursor keeps them and fills only the empty slots.
		/// Select replaces the selection with the grid's selected rows, AddSelect adds them, and
		/// ClearSelect empties it.
		/// </summary>
		enum SelectionMode
		{
			Select,
			AutoSelect,
			SelectFromCursor,
			FillFromCursor,
			AddSelect,
			ClearSelect
		}

		/// <summary>
		/// For the automatic modes, rows are marked one at a time and the sheet is refilled after
		/// each, until FillSheet reports no free slots. remainingRows starts at Int32.MaxValue so
		/// the loop runs before any sheet has been measured. dtFrom starts at 1900 so every row
		/// qualifies.
		/// </summary>
		private void SelectRows(SelectionMode mode)
		{
			HamLogDataSet.TBL_LOGBOOKRow r;
			int countQsl, countAddr;

			int remainingRows = Int32.MaxValue;
			int firstRow = 0;
			int lastRow = 0;
			bool askedReset = true;
			DateTime dtFrom = new DateTime(1900, 1, 1);

			if (mode == SelectionMode.AutoSelect ||
				mode == SelectionMode.SelectFromCursor ||
				mode == SelectionMode.FillFromCursor)
			{
				if (mode == SelectionMode.SelectFromCursor ||
					mode == SelectionMode.FillFromCursor)
				{
					r = frmLogGrid.GetCurrentRow();
					if (r != null)
						dtFrom = r.StartTime;
					// listPrinted can also hold address queue rows, hence the "as" cast and the
					// null check before unmarking.
					if (mode == SelectionMode.SelectFromCursor)
						// remove all lines from selection
						foreach (DataRow dr in listPrinted)
						{
							r = dr as HamLogDataSet.TBL_LOGBOOKRow;
							if (r != null)
								printSelector.SetValue(r.PrimaryKey, PrintSelected.None);
						}

					// InitPrint always precedes FillSheet, which rebuilds listPrinted and returns
					// the free slot count in remainingRows.
					InitPrint(activeTemplate);
					FillSheet(sheet, printSelector.listSelected, printSelector.listDirect,
						out listPrinted, out countQsl, out countAddr, out remainingRows);
				}

				DataRow[] drl;
				do
				{
					// DataTable expressions take dates between # signs; the invariant format keeps
					// them parseable under any locale.
					drl = hamLogDataSet.TBL_LOGBOOK.Select("StartTime >= #" + dtFrom.ToString(DateTimeFormatInfo.InvariantInfo) + "#", "StartTime ASC");
					foreach (DataRow dr in drl)
					{
						r = dr as HamLogDataSet.TBL_LOGBOOKRow;
						int pk = r.PrimaryKey;
						// Once the sheet is full, the first row that no longer fits is remembered
						// as lastRow.
						if (remainingRows == 0)
						{
							lastRow = pk;
							break;
						}
						// Only rows with QSLSent "N" or "R" that are not already on the sheet are
						// candidates.
						if (r.QSLSent == "N" || r.QSLSent == "R")
							if (r.StartTime >= dtFrom)
								if (!listPrinted.Contains(r))
								{
									lastRow = pk;
									printSelector.SetValue(pk, PrintSelected.QSL);
									InitPrint(activeTemplate);
									FillSheet(sheet, printSelector.listSelected, printSelector.listDirect,
										out listPrinted, out countQsl, out countAddr, out remainingRows);
								}
					}
					// If the rows run out before the sheet is full, the user is asked once whether
					// to go on from the earliest row. askedReset starts true, so the second time
					// the rows run out the loop stops without asking.
					if (remainingRows != 0)
					{
						if (!askedReset)
							break;
						askedReset = false;
						dtFrom = new DateTime(1900, 1, 1);
						if (MessageBox.Show(Resources.Resource.str_SelectFromEnd, "HRD Label", MessageBoxButtons.YesNo)
							== DialogResult.No)
							break;
					}
				} while (remainingRows != 0);
				// Moving the cursor to lastRow leaves it on the first row that did not fit, or the
				// last one marked, so the next SelectFromCursor continues from there.
				if (mode == SelectionMode.SelectFromCursor)
					frmLogGrid.SetCurrentRow(lastRow);
			}
			else
			{
				if (mode == SelectionMode.Select || mode == SelectionMode.ClearSelect)
					printSelector.Clear();
				if (mode == SelectionMode.Select || mode == SelectionMode.AddSelect)
					foreach (DataGridViewRow row in gv_Logbook.Rows)
						if (row.Selected)
						{
							// firstRow is reused here to hold the key of each selected grid row in
							// turn.
							firstRow = ((row.DataBoundItem as DataRowView).Row as HamLogDataSet.TBL_LOGBOOKRow).PrimaryKey;
							printSelector.SetValue(firstRow, PrintSelected.QSL);
						}
			}
			// Every mode ends by refreshing the print counts and the label preview.
			updatePrintInfo();
			updateWysiwyg();
		}

		private void gv_Logbook_SelectionChanged(object sender, EventArgs e)
		{

		}

		private void gv_Logbook_SelectionChanged_1(object sender, EventArgs e)
		{
            // The select button needs at least one selected grid row. Any pending changes to the
            // logbook table are written through UpdateTableAdapters whenever the selection moves.
            btnSelect.Enabled = gv_Logbook.SelectedRows.Count > 0;

            if (hamLogDataSet.TBL_LOGBOOK.GetChanges() != null)
            {
                UpdateTableAdapters();
            }
        }


		private void gv_Logbook_CurrentCellChanged(object sender, EventArgs e)
		{

		}

		private void gv_Logbook_CurrentCellChanged_1(object sender, EventArgs e)
		{
			// If the address queue has an entry for this log row, its lookup data is shown;
			// otherwise NavigateQRZ is called with the current station.
			DataRow[] coll = null;
			HamLogDataSet.TBL_LOGBOOKRow r = GetLogbookRow();
			if (r != null)
				coll = hamLogDataSet.AddrQueue.Select("id_Log =" + r.PrimaryKey.ToString());
			if (coll != null && coll.Length > 0)
				SetLookupInfo(coll[0] as HamLogDataSet.AddrQueueRow);
			else
				NavigateQRZ(GetCurrentStation());
			SetInfoImage();	// call before SetBtnAddQueue2()
			SetBtnAddQueue2();
			SelectLabel();
			SetBands();
		}

		private void frmWysiwyg_CurrentLabelChanged(object sender, EventArgs e)
		{
			// Picking a label in the preview moves the grid cursor to the same log row, keeping
			// both views in step.
			HamLogDataSet.TBL_LOGBOOKRow r = frmWysiwyg.SelectedRow as HamLogDataSet.TBL_LOGBOOKRow;
			if (r != null)
				frmLogGrid.SetCurrentRow(r.PrimaryKey);
		}
        #endregion


        #region menu events
        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
			FrmSelectLog frm = new FrmSelectLog(Properties.Settings.Default.RecentLogFile);
			if (frm.ShowDialog() == DialogResult.OK)
			{
				// force display
				Application.DoEvents();

				// Application.DoEvents above lets the closed dialog repaint away before the
				// possibly long load starts.
				OpenLogbook(frm.FileName, frm.RestoreSelected, false); 
			}
        }

        private void appendToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only ADIF files can be appended, matching the check that enables this menu item.
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "ADIF (*.adi)|*.adi";

			if (dlg.ShowDialog() == DialogResult.OK)
				OpenLogbook(dlg.FileName, false, true);
        }

		/// <summary>
		/// Saves the print selection of the current log under its adapter's Name before anything is
		/// replaced. A fresh open clears the selection and the printed list and remembers the file
		/// as recent; an append keeps both. Load errors are logged and shown, and the views are
		/// refreshed either way.
		/// </summary>
		private void OpenLogbook(string fileName, bool restoreSelected, bool append)
		{
			// save status of previous logbook
			if (tBL_LOGBOOKTableAdapter != null)
				printSelector.Save(tBL_LOGBOOKTableAdapter.Name);
			try
			{
				if (!append)
				{
					printSelector.Clear();
					listPrinted.Clear();
					LoadLogFile(fileName, restoreSelected, false);
					Properties.Settings.Default.RecentLogFile = fileName;
					Properties.Settings.Default.Save();
				}
				else
				{
					LoadLogFile(fileName, false, true);
				}
			}
			catch (Exception exc)
			{
				Program.WriteLog(exc.Message);
				MessageBox.Show(exc.Message, "Error",
					MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

			HideSplash();
			ClearFilter();
			updateWysiwyg();
			updatePrintInfo();
		}

		private void ShowSplash()
		{
            Version ver = Assembly.GetExecutingAssembly().GetName().Version;
			frmBrowser.Show(dockPanel, DockState.Document);
            // The callsign goes out only when CollectInfo is set, otherwise "???"; the build
            // number is taken from the assembly version.
            webBrowser2.Navigate("http://www.hamlabel.example/hub.php?id=2000" +
                "&ver=" + ver.Build.ToString() +
                "&client=" + (Properties.Settings.Default.CollectInfo ?
                    Properties.Settings.Default.MyStation : "???"));
			BrowserSize = 2;
		}

		private void HideSplash()
		{
			gv_Logbook.Visible = true;
			frmLogGrid.Activate();
		}

		/// <summary>
		/// Edit is offered only when the adapter can modify its log, append only for an ADIF
		/// adapter, and save only when the adapter reports unsaved changes.
		/// </summary>
		private void EnableLogbookControls(bool enable)
		{
			refreshToolStripMenuItem.Enabled = enable;
			BtnRefresh.Enabled = enable;
			saveAsXMLToolStripMenuItem.Enabled = enable;
			previewToolStripMenuItem.Enabled = enable;
			printToolStripMenuItem.Enabled = enable;
			printLogbookToolStripMenuItem.Enabled = enable;
			viewToolStripMenuItem.Enabled = enable;
			toolStripButton1.Enabled = enable;
			toolStripButton2.Enabled = enable;
			editInHRDLogbookToolStripMenuItem.Enabled = enable &&
				tBL_LOGBOOKTableAdapter.CanModify();
			appendToolStripMenuItem.Enabled = enable &&
				tBL_LOGBOOKTableAdapter is BllLogbookADIF;
			bool c = enable &&
				tBL_LOGBOOKTableAdapter != null && tBL_LOGBOOKTableAdapter.Changed();
			saveToolStripMenuItem.Enabled = c;
			toolStripBtnSave.Enabled = c;
		}

		/// <summary>
		/// Picks a loader adapter from the file's data type, then either replaces the log with it
		/// or appends its rows. Controls are disabled first and re-enabled at the end according to
		/// whether the table has rows. Load errors are caught so EndUpdate and the re-enable still
		/// run, and are then rethrown to the caller.
		/// </summary>
		private void LoadLogFile(string fileName, bool restoreSelected, bool append)
		{
			BllLogbookBase adapter;
			Exception exc = null;
			EnableLogbookControls(false);
			Program.WriteLog("Main form - Load logbook");
			switch ((BllLogbook.DataType)BllLogbook.GetDataType(fileName))
			{
				case BllLogbook.DataType.HRDSqLite:
					adapter = new BllLogbookHRD5(fileName);
					break;
				case BllLogbook.DataType.HRDSqLiteDirect:
					adapter = new BllLogbookHRD5Direct(fileName);
					break;
				case BllLogbook.DataType.HRDXml:
					adapter = new BllLogbookHRD4(fileName);
					break;
				case BllLogbook.DataType.ADIF:
					adapter = new BllLogbookADIF(fileName, append);
					break;
				case BllLogbook.DataType.WebLogbook:
					adapter = new BllLogbookWebLogbook(fileName, Environment.GetFolderPath(Environment.SpecialFolder.Personal));
					// A web logbook also opens its own document pane showing the file location.
					frmWebLogbook.Show(dockPanel, DockState.Document);
					frmWebLogbook.webBrowser1.Navigate(fileName);
					break;
				case BllLogbook.DataType.Log4OM:
					adapter = new BllLogbookLog4OM(fileName);
					break;
				// An unknown data type clears FileName before throwing, so the form does not keep
				// pointing at a file it could not read; the loaded log stays usable.
				default:
					this.FileName = "";
					EnableLogbookControls(hamLogDataSet.TBL_LOGBOOK.Count > 0);
					throw new Exception("Data type not implemented");
			}
			// BeginUpdate and EndUpdate bracket the whole fill, so the grid does not redraw row by
			// row.
			frmLogGrid.BeginUpdate();
			try
			{
				if (!append)
				{
					// The new adapter becomes the form's adapter only on a fresh load; an append
					// reads through it once and drops it.
					tBL_LOGBOOKTableAdapter = adapter;
					printSelector.Clear();
					tBL_LOGBOOKTableAdapter.Fill(hamLogDataSet.TBL_LOGBOOK);
					this.FileName = fileName;
				}
				else
				{
					int n = 0, d = 0;
					// Appended rows are first read into a separate table, so they can be checked
					// against the loaded log.
					HamLogDataSet.TBL_LOGBOOKDataTable tbl = new HamLogDataSet.TBL_LOGBOOKDataTable();
					adapter.Fill(tbl);
					DataRow[] edr;
					HamLogDataSet.TBL_LOGBOOKRow nr;
					foreach (HamLogDataSet.TBL_LOGBOOKRow r in tbl)
					{
						// A row counts as a duplicate when Station, Mode, BandMHz and the exact
						// StartTime all match. Null Station or Mode compares as empty, and quotes
						// are doubled. Example: appending 10 rows of which 3 match reports "Added:
						// 7 - Dupe: 3".
						edr = hamLogDataSet.TBL_LOGBOOK.Select(String.Format("Station='{0}' AND Mode='{1}' AND BandMHz='{2}' AND StartTime = #" +
							r.StartTime.ToString(DateTimeFormatInfo.InvariantInfo) + "#",
							(r.Station ?? "").Replace("'", "''"), (r.Mode ?? "").Replace("'", "''"), r.BandMHz));
						if (edr.Length == 0)
						{
							n++;
							nr = hamLogDataSet.TBL_LOGBOOK.NewTBL_LOGBOOKRow();
							nr.ItemArray = r.ItemArray;
							// The key is the row's position, as in the file saved from the table:
							// the import also numbered the duplicates left out here.
							nr.PrimaryKey = hamLogDataSet.TBL_LOGBOOK.Count + 1;
							hamLogDataSet.TBL_LOGBOOK.AddTBL_LOGBOOKRow(nr);
						}
						else
							d++;
					}
					MessageBox.Show(String.Format("Added: {0} - Dupe: {1}", n, d));
				}

				// The saved selection is restored only after Fill, so its keys refer to loaded
				// rows.
				if (restoreSelected)
					printSelector.Load(fileName);
			}
			catch (Exception e)
			{
				exc = e;
				Program.WriteLog(e.Message);
				MessageBox.Show(e.Message, "Error loading " + fileName,
					MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

			frmLogGrid.EndUpdate();
			EnableLogbookControls(hamLogDataSet.TBL_LOGBOOK.Count > 0);
			// After a load, the cursor lands on the oldest row of the unsent run at the newest end
			// of the log.
			if (hamLogDataSet.TBL_LOGBOOK.Count > 0)
			{
				SelectLastNotSent();
			}
			if (exc != null)
				throw exc;
		}

		/// <summary>
		/// Returns false on any failure; LoadLogFile has already logged and shown the error. The
		/// append argument is not passed on, so this always does a fresh load.
		/// </summary>
		private bool TryLoadLogFile(string fileName, bool restoreSelected, bool append)
		{
			bool loaded = false;
			try
			{
				LoadLogFile(fileName, restoreSelected, false);
				loaded = true;
			}
			catch
			{
				// ignore
			}
			return loaded;
		}

		/// <summary>
		/// Walks the log from newest to oldest and stops at the first row whose QSLSent is set and
		/// not "N". pk ends on the oldest of the newest unsent rows. Example: newest to oldest "N",
		/// "N", "Y" picks the second row. If the newest row is already sent, pk stays 0.
		/// </summary>
		private void SelectLastNotSent()
		{
			int pk = 0;
			DataRow[] drs = hamLogDataSet.TBL_LOGBOOK.Select("", "StartTime DESC");
			HamLogDataSet.TBL_LOGBOOKRow r;
			foreach (DataRow dr in drs)
			{
				r = (HamLogDataSet.TBL_LOGBOOKRow)dr;
				if (r.QSLSent != "N" && !r.IsQSLSentNull())
					break;
				pk = r.PrimaryKey;
			}
			frmLogGrid.SetCurrentRow(pk);
		}

		private void refreshToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Refresh reloads the recent log without restoring the saved selection; a failure has
			// already been reported, so the result is not checked.
			TryLoadLogFile(Properties.Settings.Default.RecentLogFile, false, false);
			updateWysiwyg();
			updatePrintInfo();
		}

        private void saveAsXMLToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The name carries the time to the minute, so two saves within one minute write
                // the same file.
                string file = Environment.GetFolderPath(Environment.SpecialFolder.Desktop)
                    + "\\HRDLog" + DateTime.Now.ToString("yyyyMMddHHmm") + ".xml";
                hamLogDataSet.TBL_LOGBOOK.WriteXml(file);
                MessageBox.Show("Created file: " + file);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void OpenWebMenuItem_Click(object sender, EventArgs e)
        {
            // The menu item's Tag holds the address to open.
            ToolStripMenuItem i = sender as ToolStripMenuItem;
            if (i != null)
                Program.OpenUrl(i.Tag.ToString());
        }

        private void ixsaNoForumToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Program.OpenUrl("http://www.hamlabel.example/hub.php?id=2001");
        }

		/// <summary>
		/// The chosen mode is saved in settings as its int value, so reordering these members
		/// changes what saved settings mean.
		/// </summary>
		enum ViewModes
		{
			All,
			NoSent,
			Waiting,
			WaitingDirect,
			AwaitingPrint
		}

		/// <summary>
		/// Remembers the current row's key and restores the cursor to it after the filter changes.
		/// The matching menu item is checked and a filter and sort are set on the binding source.
		/// AwaitingPrint with nothing selected leaves the previous filter in place, and All clears
		/// the filter but keeps the last sort.
		/// </summary>
		private void SetViewMode(ViewModes mode)
		{
			int pk = -1;
			var r = frmLogGrid.GetCurrentRow();
			if (r != null)
				pk = r.PrimaryKey;
			allQSOToolStripMenuItem.Checked = mode == ViewModes.All;
			onlyQSOToolStripMenuItem.Checked = mode == ViewModes.NoSent;
			waitingQSLToolStripMenuItem.Checked = mode == ViewModes.Waiting;
			waitingDirectToolStripMenuItem.Checked = mode == ViewModes.WaitingDirect;
			QslAvaitingPrinttoolStripMenuItem.Checked = mode == ViewModes.AwaitingPrint;
			tbSearch.Enabled = true;
			var dgvr = gv_Logbook.CurrentRow;
			
			switch (mode)
			{
				case ViewModes.NoSent:
					tBL_LOGBOOKBindingSource.Filter = "(QSLsent = 'N') or (QSLsent is null)";
					tBL_LOGBOOKBindingSource.Sort = "Station ASC";
					break;
				case ViewModes.Waiting:
					tBL_LOGBOOKBindingSource.Filter =
						"(QSLsent = 'Y') and ((QSLRecv = 'N') or (QSLRecv is null))";
					tBL_LOGBOOKBindingSource.Sort = "QSLSentDate ASC";
					break;
				case ViewModes.WaitingDirect:
					tBL_LOGBOOKBindingSource.Filter =
						"(QSLsent = 'Y') and ((QSLRecv = 'N') or (QSLRecv is null)) and " +
						"((QSLSentVia = 'DIRECT') or (QSLSentVia = 'MANAGER'))";
					tBL_LOGBOOKBindingSource.Sort = "QSLSentDate ASC";
					break;
				case ViewModes.AwaitingPrint:
					string list = printSelector.GetStringList();
					if (!String.IsNullOrEmpty(list))
					{
						tBL_LOGBOOKBindingSource.Filter = "PrimaryKey IN(" + list + ")";
						tBL_LOGBOOKBindingSource.Sort = "Station ASC";
					}
					break;
				default:
					tBL_LOGBOOKBindingSource.Filter = "";
					break;
			}
			Properties.Settings.Default.ViewMode = (int)mode;
			// The count shown is the grid's row count after filtering.
			SetUpdateResult(gv_Logbook.RowCount.ToString() + " QSO", false);
			frmLogGrid.SetCurrentRow(pk);
		}

		private void allQSOToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SetViewMode(ViewModes.All);
		}
		private void onlyQSOToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SetViewMode(ViewModes.NoSent);
		}

		private void QslAvaitingPrinttoolStripMenuItem_Click(object sender, EventArgs e)
		{
			SetViewMode(ViewModes.AwaitingPrint);
		}

		private void waitingQSLToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SetViewMode(ViewModes.Waiting);
		}

		private void waitingDirectToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SetViewMode(ViewModes.WaitingDirect);
		}

		private void enableCellColorToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Properties.Settings.Default.CellColor = !Properties.Settings.Default.CellColor;
			enableCellColorToolStripMenuItem.Checked = Properties.Settings.Default.CellColor;
			gv_Logbook.Invalidate();
			updateWysiwyg();
		}
		#endregion

		#region direct queue
		/// <summary>
		/// Checks in priority order: on the current sheet, then waiting in the selector, then
		/// QSLSent "Y", then "I", then "N" with Custom3 "DIRECT". Any exception, and any other
		/// case, gives None.
		/// </summary>
		public QSLState GetQSLState(DataRowView drv, HamLogDataSet.TBL_LOGBOOKRow logRow)
		{
			try
			{
				int pk = logRow.PrimaryKey;
				if (tBL_LOGBOOKTableAdapter is BllLogbookHRD5
					|| Properties.Settings.Default.UseCustomFields)
				{
					string q = logRow.QslSentVia;
				}

				if (listPrinted.IndexOf(drv.Row) >= 0)
					return QSLState.Print;

				if (printSelector.GetValue(pk) == PrintSelected.QSL)
					return QSLState.WaitPrint;

				if (logRow.QSLSent == "Y")
					return QSLState.QSLSent;
				if (logRow.QSLSent == "I")
					return QSLState.QSLIgnore;
				if (logRow.QSLSent == "N" && logRow.Custom3 == "DIRECT")
					return QSLState.QSLPending;
			}
			catch { }

			return QSLState.None;
		}

		/// <summary>
		/// q holds the sent-via value only for the HRD5 adapter or when custom fields are on;
		/// otherwise it stays empty and a row never counts as Sent.
		/// </summary>
		public DirectState GetDirectState(HamLogDataSet.TBL_LOGBOOKRow logRow)
		{
			try
			{
				int pk = logRow.PrimaryKey;
				string q = "";

				if (tBL_LOGBOOKTableAdapter is BllLogbookHRD5
					|| Properties.Settings.Default.UseCustomFields)
				{
					q = logRow.QslSentVia;
				}

				if (printSelector.GetValue(pk) == PrintSelected.Direct)
				{
					var rows = hamLogDataSet.AddrQueue.Select("id_Log =" + pk.ToString());
					HamLogDataSet.AddrQueueRow ar = null;
					if (rows.Length > 0)
						ar = rows[0] as HamLogDataSet.AddrQueueRow;
					// A direct row lacks an address when it has no queue entry, no name, no
					// contribution, or a country without a first address line.
					if (ar == null || ar.Name == "" ||
						(ar.Addr1 == "" && ar.Country != "") || ar.Contribution == "")
					{
						return DirectState.NoAddress;
					}
					// The row is printed when an address queue row for this log key is on the
					// sheet.
					if (listPrinted.FindIndex(dr => dr is HamLogDataSet.AddrQueueRow &&
						!(dr as HamLogDataSet.AddrQueueRow).Isid_LogNull() &&
						(dr as HamLogDataSet.AddrQueueRow).id_Log == pk) >= 0)
					{
						return DirectState.Print;
					}
					else
					{
						return DirectState.WaitPrint;
					}
				}
				else
				{
					if (logRow.QSLSent == "Y")
					{
						if (q == "DIRECT" || q == "MANAGER")
							return DirectState.Sent;
					}
				}
			}
			catch
			{
				// ignore
			}
			return DirectState.None;
		}
		#endregion


		#region gridview events

		private void gv_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
		{

		}

		private void gv_Logbook_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
		{

		}

		/// <summary>
		/// Header clicks have row index -1 and are ignored.
		/// </summary>
		private void gridview_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex < 0)
				return;
			HamLogDataSet.TBL_LOGBOOKRow r = (gv_Logbook.Rows[e.RowIndex].DataBoundItem as DataRowView).Row
				as HamLogDataSet.TBL_LOGBOOKRow;
			int pk = r.PrimaryKey;

			// QSL
			if (gv_Logbook.Columns[e.ColumnIndex].Name == "gcQSL")
				Form_Command(sender,
					new CommandEventArgs(
						printSelector.GetValue(pk) == PrintSelected.None &&
						 listPrinted.IndexOf(r) < 0 ? (int)Command.MarkToQSL : (int)Command.ClearSelection));
			// direct
			if (gv_Logbook.Columns[e.ColumnIndex].Name == "gcDirect")
				Form_Command(sender,
					new CommandEventArgs(
						printSelector.GetValue(pk) == PrintSelected.Direct ?
							(int)Command.MarkToQSL : (int)Command.MarkToDirect));
			// The add-to-queue button is refreshed because its state depends on the marking just
			// changed.
			SetBtnAddQueue2();
		}

		private void gv_Logbook_CurrentCellDirtyStateChanged(object sender, EventArgs e)
		{

		}
		#endregion

		#region browser events

		private void webBrowser1_ProgressChanged(object sender, WebBrowserProgressChangedEventArgs e)
		{

		}

		private void webBrowser1_Navigating(object sender, WebBrowserNavigatingEventArgs e)
		{
			Program.WriteLog("Main form - webBrowser_Navigating " + e.Url.OriginalString);

			// check callsign
			Match m = Regex.Match(e.Url.OriginalString, @"http://www.qrz.com/db/(?<callsign>.+)");
			if (m.Success)
			{
				pbWait.Visible = true;
			}
		}

		private void webBrowser1_Navigated(object sender, WebBrowserNavigatedEventArgs e)
		{

		}

		private void btnBrowserUp_Click(object sender, EventArgs e)
		{

		}

		private void btnBrowserDown_Click(object sender, EventArgs e)
		{

		}
		#endregion

		private void supportThisSoftwareToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Donate();
		}

		/// <summary>
		/// The station callsign is sent only when CollectInfo is set, otherwise "???"; the lookup
		/// view is turned off so the page is not replaced by a lookup.
		/// </summary>
		private void Donate()
		{
			webBrowser2.Navigate("http://www.hamlabel.example/donate.php?id=2000&station=" +
				(Properties.Settings.Default.CollectInfo ?
					Properties.Settings.Default.MyStation : "???"));
			ShowLookup = false;
			BrowserSize = 2;
		}

		private void readNewsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ReadRSS();
		}

		private void PeriodicalCheckUpdates()
		{
			// verifica se controlla gli aggiornamenti 
			string path = Path.Combine(dataPath, "UPDATE.TXT");
			// Runs CheckUpdates when UPDATE.TXT is missing in dataPath, or when its last write
			// time is more than six months old.
			if (!File.Exists(path) ||
				DateTime.Now > File.GetLastWriteTime(path).AddMonths(6))
				CheckUpdates();
		}

	}
}
