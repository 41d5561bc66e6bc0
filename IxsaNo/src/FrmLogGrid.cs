/*
 * Shows the logbook table of the parent form's dataset in a virtual-mode grid inside a tool
 * window, with two code-built columns for QSL-card and direct-mail state inserted at the front.
 * Unbound cells get their checkbox-and-icon values from CellValueNeeded, which asks the parent
 * form for print selections and QSL or direct state. CellPainting tints rows by that state and
 * marks station and country cells by confirmation, and tooltips summarise other contacts with the
 * same station or country. Grid events are re-raised as this form's own events, with
 * CurrentCellChanged held back between BeginUpdate and EndUpdate. Grid data errors go to the
 * parent's status display and to an error file.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using IxsaNo.Resources;
using System.Data;

namespace IxsaNo
{
    public partial class FrmLogGrid : ToolWindow
    {
        /// <summary>
        /// Supplies the shared dataset, table adapter, print selector, printed-address list, data
        /// path, status reporting and the QSL and direct state queries used throughout this form.
        /// </summary>
        private Form1 _parentForm;

        /// <summary>
        /// Created in the constructor and disposed in the finalizer.
        /// </summary>
        private Font italicFont;

        /// <summary>
        /// Checkbox-plus-image columns that are not bound to any data field; CellValueNeeded fills
        /// their cells by matching their Name values "gcQSL" and "gcDirect".
        /// </summary>
        DataGridViewUsrCtrlColumn gcQSL;
        DataGridViewUsrCtrlColumn gcDirect;

        public FrmLogGrid(Form1 parentForm)
        {
            _parentForm = parentForm;
            InitializeComponent();

            // Points the binding source at the parent's dataset instead of this form's own
            // instance, so the grid shows the rows the parent works on. It must come after
            // InitializeComponent, which sets the first data source.
            this.tBL_LOGBOOKBindingSource.DataSource = _parentForm.hamLogDataSet;

            italicFont = new Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Italic);

            this.gcQSL = new DataGridViewUsrCtrlColumn();
            this.gcQSL.Name = "gcQSL";
            this.gcQSL.HeaderText = Resource.str_QSL;
            this.gcQSL.ReadOnly = true;
            this.gcQSL.DefaultCellStyle.BackColor = Color.FromArgb(224, 224, 224);
            this.gcQSL.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            // Inserting at 0 and then at 1 puts QSL first and Direct second, so every other column
            // moves two places to the right; code that reaches columns by index instead of by name
            // must allow for this.
            gv_Logbook.Columns.Insert(0, gcQSL);

            this.gcDirect = new DataGridViewUsrCtrlColumn();
            this.gcDirect.Name = "gcDirect";
            this.gcDirect.HeaderText = Resource.str_Direct;
            this.gcDirect.ReadOnly = true;
            this.gcDirect.DefaultCellStyle.BackColor = Color.FromArgb(224, 224, 224);
            this.gcDirect.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            gv_Logbook.Columns.Insert(1, gcDirect);

            // Starts at zero so CurrentCellChanged is forwarded from the start.
            updateCounter = 0;
        }

        ~FrmLogGrid()
        {
            italicFont.Dispose();
        }

        /// <summary>
        /// Nesting depth of BeginUpdate and EndUpdate calls. Calls must be paired: each BeginUpdate
        /// needs its own EndUpdate, and an extra EndUpdate leaves the value negative, so a later
        /// single BeginUpdate no longer holds the event back.
        /// </summary>
        private int updateCounter;

        public void BeginUpdate()
        {
            updateCounter++;
        }

        public void EndUpdate()
        {
            updateCounter--;
        }

        /// <summary>
        /// These events re-raise the grid's events unchanged, so the sender seen by subscribers is
        /// the grid, not this form.
        /// </summary>
        public event EventHandler SelectionChanged;

        public event DataGridViewCellCancelEventHandler CellBeginEdit;

        public event EventHandler CurrentCellChanged;

        public event DataGridViewCellEventHandler CellClick;

        public event DataGridViewCellMouseEventHandler CellMouseClick;

        private void gv_Logbook_SelectionChanged(object sender, EventArgs e)
        {
            if (SelectionChanged != null)
            {
                SelectionChanged(sender, e);
            }
        }

        private void gv_Logbook_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (CellBeginEdit != null)
            {
                CellBeginEdit(sender, e);
            }
        }

        private void gv_Logbook_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (CellClick != null)
            {
                CellClick(sender, e);
            }
        }

        private void gv_Logbook_CurrentCellChanged(object sender, EventArgs e)
        {
            // Forwarded only while no update is open, that is while the counter is zero or below;
            // changes that happen while it is held back are not replayed later.
            if (CurrentCellChanged != null && updateCounter < 1)
            {
                CurrentCellChanged(sender, e);
            }
        }

        private void gv_Logbook_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (CellMouseClick != null)
            {
                CellMouseClick(sender, e);
            }
        }

        public HamLogDataSet.TBL_LOGBOOKRow GetCurrentRow()
        {
            // Returns null when the grid has no current row, for example when the table is empty.
            if (gv_Logbook.CurrentRow == null)
            {
                return null;
            }
            // Each bound item is a DataRowView over a typed logbook row, because the binding
            // source's DataMember is TBL_LOGBOOK.
            return (gv_Logbook.CurrentRow.DataBoundItem as DataRowView).Row as HamLogDataSet.TBL_LOGBOOKRow;
        }

        public void SetCurrentRow(int PrimaryKey)
        {
            // Find searches the PrimaryKey column of the bound list and returns a list index, or
            // -1 when no row has that key; the index becomes the current position, which moves the
            // grid's current row.
            tBL_LOGBOOKBindingSource.Position = tBL_LOGBOOKBindingSource.Find("PrimaryKey", PrimaryKey);
        }

        /// <summary>
        /// Marks a country cell (field 0) or station cell (field 1) using the three states from
        /// GetConfirmState. A confirmed or new left state only changes the background and lets the
        /// grid paint. Any other state paints the cell here, adds two corner triangles and marks
        /// the event handled.
        /// </summary>
        internal void SetCellColor(HamLogDataSet.TBL_LOGBOOKRow row, int field, DataGridViewCellPaintingEventArgs e)//if field=0 use country if field=1 use station
        {
            // The three corners of one triangle; the array is refilled for each corner.
            Point[] p = new Point[3];

            // With the CellColor setting off, the cell keeps the grid's normal painting.
            if (!Properties.Settings.Default.CellColor)
            {
                return;
            }

            HamLogDataSet.TBL_LOGBOOKRow.CountryConfirmed left, topLeft, topRight;
            row.GetConfirmState(field, out left, out topLeft, out topRight);
            if (left == HamLogDataSet.TBL_LOGBOOKRow.CountryConfirmed.ccConfirmed)
            {
                e.CellStyle.BackColor = Color.LightGreen;
                return;
            }
            else if (left == HamLogDataSet.TBL_LOGBOOKRow.CountryConfirmed.ccNewOne)
            {
                e.CellStyle.BackColor = Color.Gold;
                return;
            }
            else
            {
                // Paints the whole cell first, using the style the caller already changed, so the
                // triangles drawn next appear over the normal content.
                e.Paint(e.CellBounds, DataGridViewPaintParts.All);
                for (int f = 0; f < 2; f++)
                {
                    HamLogDataSet.TBL_LOGBOOKRow.CountryConfirmed c = HamLogDataSet.TBL_LOGBOOKRow.CountryConfirmed.ccUnknow;
                    switch (f)
                    {
                        case 0:
                            c = topLeft;
                            // Top-left triangle with 8-pixel legs. For a cell with Left 100 and
                            // Top 20 the corners are (100,20), (108,20) and (100,28).
                            p[0] = new Point(e.CellBounds.Left, e.CellBounds.Top);
                            p[1] = new Point(e.CellBounds.Left + 8, e.CellBounds.Top);
                            p[2] = new Point(e.CellBounds.Left, e.CellBounds.Top + 8);
                            break;
                        case 1:
                            c = topRight;
                            // Top-right mirror image, set 2 pixels in from the right edge. For
                            // Right 200 and Top 20 the corners are (198,20), (190,20) and
                            // (198,28).
                            p[0] = new Point(e.CellBounds.Right - 2, e.CellBounds.Top);
                            p[1] = new Point(e.CellBounds.Right - 10, e.CellBounds.Top);
                            p[2] = new Point(e.CellBounds.Right - 2, e.CellBounds.Top + 8);
                            break;
                    }
                    // ccNone fills the corner gold, ccSent outlines it in green and ccConfirmed
                    // fills it green. Any other state leaves that corner empty.
                    switch (c)
                    {
                        case HamLogDataSet.TBL_LOGBOOKRow.CountryConfirmed.ccNone:
                            e.Graphics.FillPolygon(Brushes.Gold, p);
                            break;
                        case HamLogDataSet.TBL_LOGBOOKRow.CountryConfirmed.ccSent:
                            e.Graphics.DrawPolygon(Pens.Green, p);
                            break;
                        case HamLogDataSet.TBL_LOGBOOKRow.CountryConfirmed.ccConfirmed:
                            e.Graphics.FillPolygon(Brushes.Green, p);
                            break;
                    }
                }
            }
            // Stops the grid from painting the cell again, which would cover the triangles.
            e.Handled = true;
        }

        private void gv_Logbook_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Header cells have index -1 and no data row behind them, so they are skipped.
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
            {
                DataRowView row = gv_Logbook.Rows[e.RowIndex].DataBoundItem as DataRowView;
                HamLogDataSet.TBL_LOGBOOKRow current = row.Row as HamLogDataSet.TBL_LOGBOOKRow;

                // Rows whose QSL state from the parent is Print or WaitPrint get a turquoise
                // background and a sky-blue selection colour in every column.
                switch (this._parentForm.GetQSLState(row, current))
                {
                    case QSLState.Print:
                    case QSLState.WaitPrint:
                        e.CellStyle.BackColor = System.Drawing.Color.PaleTurquoise;
                        e.CellStyle.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
                        break;
                }

                // Greys the text of every row whose status is past New: sent, received, confirmed
                // or ignored.
                if (GetQSLStatus(current) != QSLStatus.New)
                {
                    e.CellStyle.ForeColor = System.Drawing.Color.DarkGray;
                }

                // Runs after the row-wide style changes so that SetCellColor paints with them. Its
                // green or gold background replaces the turquoise one.
                switch (gv_Logbook.Columns[e.ColumnIndex].Name)
                {
                    case "gcStation":
                        SetCellColor(current, 1, e);
                        break;
                    case "gcCountry":
                        SetCellColor(current, 0, e);
                        break;
                    default:
                        break;
                }
            }
        }

        private void gv_Logbook_CellToolTipTextNeeded(object sender, DataGridViewCellToolTipTextNeededEventArgs e)
        {
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
            {
                DataRowView dataRow = gv_Logbook.Rows[e.RowIndex].DataBoundItem as DataRowView;
                HamLogDataSet.TBL_LOGBOOKRow current = dataRow.Row as HamLogDataSet.TBL_LOGBOOKRow;
                string notes = "";
                // The sent-via note is used only with the BllLogbookHRD5 adapter or when custom
                // fields are enabled. Otherwise the QSL-sent tooltip shows an empty line in its
                // place.
                if (_parentForm.tBL_LOGBOOKTableAdapter is BllLogbookHRD5 || Properties.Settings.Default.UseCustomFields)
                    notes = current.QslSentVia;

                string columnName = gv_Logbook.Columns[e.ColumnIndex].Name;
                // Writes a log entry for every tooltip request.
                Program.WriteLog("Main form - Cell Tooltip Needed " + columnName);


                switch (columnName)
                {
                    case "gcQSL":
                        // Only the sent, pending and ignore states give a tooltip, and the sent
                        // date is added when one is stored. Any other state leaves the tooltip
                        // unset.
                        switch (this._parentForm.GetQSLState(dataRow, current))
                        {
                            case QSLState.QSLSent:
                                e.ToolTipText = Resource.str_QslSent + (current.IsQSLSentDateNull() ? "" : " (" + current.QSLSentDate.ToShortDateString() + ")");
                                break;
                            case QSLState.QSLPending:
                                e.ToolTipText = Resource.str_QslPending;
                                break;
                            case QSLState.QSLIgnore:
                                e.ToolTipText = Resource.str_QslIgnore;
                                break;
                        }
                        break;
                    case "gcDirect":
                        switch (this._parentForm.GetDirectState(current))
                        {
                            case DirectState.Print:
                            case DirectState.WaitPrint:
                                {
                                    // The address comes from the first AddrQueue row whose id_Log
                                    // equals this entry's key. If there is no such row, no tooltip
                                    // is set.
                                    DataRow[] directRows = _parentForm.hamLogDataSet.AddrQueue.Select("id_Log =" + current.PrimaryKey);
                                    if (directRows.GetLength(0) == 0)
                                    {
                                        return;
                                    }
                                    HamLogDataSet.AddrQueueRow addrRow = directRows[0] as HamLogDataSet.AddrQueueRow;
                                    e.ToolTipText = "Address:\n" +
                                        addrRow.Name + "\n" +
                                        addrRow.Addr1 + "\n" +
                                        addrRow.Addr2 + "\n" +
                                        addrRow.Country;
                                }
                                break;
                            case DirectState.NoAddress:
                                e.ToolTipText = Resource.str_DirectNoAddress;
                                break;
                            case DirectState.Sent:
                                e.ToolTipText = Resource.str_DirectSent;
                                break;
                        }
                        break;
                    case "gcStation":
                        // An empty station or country skips SetToolTip, which would otherwise
                        // match every row that also has an empty value.
                        if (current.Station != "")
                        {
                            SetToolTip(current, 1, e);
                        }
                        break;
                    case "gcCountry":
                    // gcAddrCountry cells get the same country summary as gcCountry cells.
                    case "gcAddrCountry":
                        if (current.Country != "")
                        {
                            SetToolTip(current, 0, e);
                        }
                        break;
                    case "gcQSLSent":
                        // A tip appears only when QSLSent is exactly "Y". The date, note and
                        // Custom4 lines are added only when a sent date exists.
                        if (current.QSLSent == "Y")
                        {
                            string qslTip = "Sent:\n";
                            if (!current.IsQSLSentDateNull())
                            {
                                qslTip += current.QSLSentDate.ToShortDateString() + "\n" + notes + "\n" + current.Custom4;
                            }
                            e.ToolTipText = qslTip;
                        }
                        break;
                    case "gcQSLRecv":
                        if (current.QSLRecv == "Y")
                        {
                            string qslTip = "Received:\n";
                            if (!current.IsQSLRecvDateNull())
                            {
                                qslTip += current.QSLRecvDate.ToShortDateString() + "\n" + current.QslRecvVia;
                            }
                            e.ToolTipText = qslTip;
                        }
                        break;
                    case "gcStatus":
                        // Uses the same GetQSLStatus result that picks this column's icon, so the
                        // text and the image always agree.
                        switch (GetQSLStatus(current))
                        {
                            case QSLStatus.New:
                                e.ToolTipText = Resource.str_New;
                                break;
                            case QSLStatus.Sent:
                                e.ToolTipText = Resource.str_Sent;
                                break;
                            case QSLStatus.Received:
                                e.ToolTipText = Resource.str_Received;
                                break;
                            case QSLStatus.Ignore:
                                e.ToolTipText = Resource.str_Ignore;
                                break;
                            case QSLStatus.Ok:
                                e.ToolTipText = Resource.str_Ok;
                                break;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Summarises every logbook row that shares the hovered row's country (field 0) or station
        /// (field 1). The hovered row matches itself and is counted too. Confirmed rows are counted
        /// and listed first, then rows that were sent but not confirmed, with at most twelve listed
        /// lines in total.
        /// </summary>
        internal void SetToolTip(HamLogDataSet.TBL_LOGBOOKRow row, int field, DataGridViewCellToolTipTextNeededEventArgs e)//if field=0 use country if field=1 use station
        {
            string text;
            string toolTip = "";
            List<string> notConfirmedlist = new List<string>();
            int iCounter = 0;
            int iConfirmed = 0;
            int sameBandMode = 0;
            int sent = 0;
            bool onlyFirst = false;
            // Scans the whole table on each request, so the cost grows with the size of the log.
            foreach (HamLogDataSet.TBL_LOGBOOKRow rowChk in _parentForm.hamLogDataSet.TBL_LOGBOOK.Rows)
            {
                bool show;

                switch (field)
                {
                    case 0:
                        show = row.Country == rowChk.Country;
                        break;

                    case 1:
                        show = row.Station == rowChk.Station;
                        break;

                    default:
                        // Any other field value leaves without setting a tooltip.
                        return;
                }

                if (show)
                {
                    // Builds one tab-separated line with the date, the station padded to 15
                    // characters, band, mode and sent flag. A trailing " *" marks a row with the
                    // same band and mode as the hovered row.
                    text = rowChk.StartTime.ToShortDateString() + "\t" + rowChk.Station.PadRight(15) + "\t" + rowChk.BandMHz + "\t" + rowChk.Mode + "\t" + rowChk.QSLSent;
                    if (row.BandMHz == rowChk.BandMHz && row.Mode == rowChk.Mode)
                    {
                        text += " *";
                    }
                    // Received rows count as confirmed. Only the first 10 are listed, and each
                    // later one sets onlyFirst so a closing "..." is added. sameBandMode counts
                    // the confirmed rows whose band and mode match the hovered row.
                    if (rowChk.QSLRecv == "Y")
                    {
                        iConfirmed++;
                        if (iCounter < 10)
                        {
                            toolTip += "\n" + text;
                            iCounter++;
                        }
                        else
                        {
                            onlyFirst = true;
                        }
                        if (row.BandMHz == rowChk.BandMHz && row.Mode == rowChk.Mode)
                        {
                            sameBandMode++;
                        }
                    }
                    else
                    {
                        // An unconfirmed row is kept only if it was sent. Rows that were neither
                        // sent nor received are not listed.
                        if (rowChk.QSLSent == "Y")
                        {
                            notConfirmedlist.Add(text);

                            sent++;
                        }
                    }
                }
            }
            // With no confirmations, the no-country text (formatted with 0) is added after the
            // lines. Otherwise the count text, holding the confirmed total and the same band and
            // mode count, is put before them.
            if (iConfirmed == 0)
            {
                toolTip += String.Format(Resource.str_NoCountry, iConfirmed);
            }
            else
            {
                toolTip = String.Format(Resource.str_CountryCount, iConfirmed, sameBandMode) + toolTip;
            }

            if (onlyFirst)
            {
                toolTip += "\n...";
            }
            if (notConfirmedlist.Count > 0)
            {
                int count = notConfirmedlist.Count;
                // Sent lines fill the space left under the 12-line limit. With 10 confirmed lines
                // listed and 5 sent rows, 15 > 12, so count becomes 2 and "..." follows. Since
                // iCounter is at most 10, count is never below 2.
                onlyFirst = (iCounter + count) > 12;
                if (onlyFirst)
                {
                    count = 12 - iCounter;
                }
                string[] items = new string[count];
                notConfirmedlist.CopyTo(0, items, 0, count);
                // The heading gives the full number of sent rows even when fewer are listed.
                toolTip += "\n\n" + String.Format(Resource.str_Sented, notConfirmedlist.Count);
                toolTip += "\n" + String.Join("\n", items);
                if (onlyFirst)
                {
                    toolTip += "\n...";
                }
            }
            e.ToolTipText = toolTip;
        }

        private void gv_Logbook_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Shows the exception text in the parent's status display. Because a handler is
            // attached, the grid does not show its own error dialog.
            this._parentForm.SetUpdateResult(e.Exception.Message, true);
            string log = this._parentForm.dataPath + "\\" + "ERRORS.TXT";
            // A failure while writing the log, such as a missing folder or a locked file, is
            // ignored, so it does not raise a second exception from inside the grid's error event.
            try
            {
                using (StreamWriter w = File.AppendText(log))
                {
                    w.WriteLine(System.DateTime.Now.ToString() + "\r\n" + e.Exception.Message + "\r\nStack Trace:\r\n" + e.Exception.StackTrace + "\r\n");
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Summary QSL status worked out from the QSLSent and QSLRecv flags.
        /// </summary>
        private enum QSLStatus { New, Sent, Received, Ok, Ignore};
        /// <summary>
        /// Devuelve el estado de la QSL
        /// </summary>
        private QSLStatus GetQSLStatus(HamLogDataSet.TBL_LOGBOOKRow logRow)
        {
            // The order of the tests matters. Received-without-sent is checked before Ignore, so
            // QSLSent "I" with QSLRecv "Y" gives Received. Other cases: ("Y","Y") gives Ok,
            // ("Y","N") gives Sent and ("N","N") gives New.
            if (logRow.QSLSent != "Y" && logRow.QSLRecv == "Y")
            {
                return QSLStatus.Received;
            }
            else if (logRow.QSLSent == "I")
            {
                return QSLStatus.Ignore;
            }
            else if (logRow.QSLSent == "Y" && logRow.QSLRecv == "Y")
            {
                return QSLStatus.Ok;
            }
            else if (logRow.QSLSent == "Y" && logRow.QSLRecv != "Y")
            {
                return QSLStatus.Sent;
            }
            return QSLStatus.New;
        }

        /// <summary>
        /// Gives values to unbound cells in virtual mode. It handles both this grid and a grid
        /// named "gvAddress", whose rows are AddrQueue rows that are matched to their logbook row
        /// through id_Log.
        /// </summary>
        internal void gv_Logbook_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            DataGridView gv;
            DataRowView row;
            HamLogDataSet.TBL_LOGBOOKRow logRow;
            // Starting value is an unchecked record icon, which each column case then changes.
            CheckBoxImageValue cbIv = new CheckBoxImageValue(Properties.Resources.RecordHS, CheckStates.Unchecked);
            int logID;

            // Any exception while finding the row, including the one thrown for an unknown grid
            // name, is caught and leaves the cell with no value.
            try
            {
                gv = (DataGridView)sender;
                row = gv.Rows[e.RowIndex].DataBoundItem as DataRowView;
                switch (gv.Name)
                {
                    case "gv_Logbook":
                        logRow = row.Row as HamLogDataSet.TBL_LOGBOOKRow;
                        break;
                    case "gvAddress":
                        logRow = _parentForm.hamLogDataSet.TBL_LOGBOOK.FindByPrimaryKey(((HamLogDataSet.AddrQueueRow)row.Row).id_Log);
                        // An address entry whose logbook row no longer exists gets no value.
                        if (logRow == null)
                        {
                            return;
                        }
                        break;
                    default:
                        throw new Exception("The method or operation is not implemented. (006)");
                }
            }
            catch
            {
                return;
            }
            logID = logRow.PrimaryKey;
            switch (gv.Columns[e.ColumnIndex].Name)
            {
                case "gcQSL":
                    // The box is checked when the print selector holds any non-default selection
                    // for this log ID.
                    cbIv.CheckBoxValue = _parentForm.printSelector.GetValue(logID) == default(PrintSelected) ? CheckStates.Unchecked : CheckStates.Checked;
                    switch (_parentForm.GetQSLState(row, logRow))
                    {
                        case QSLState.Print:
                            cbIv.ImageValue = Properties.Resources.PrintHS;
                            if (_parentForm.printSelector.GetValue(logID) == default(PrintSelected))
                            {
                                // A printable row that is not yet selected shows the three-state
                                // box instead of an empty one.
                                cbIv.CheckBoxValue = CheckStates.ThreeState;
                            }
                            break;
                        case QSLState.WaitPrint:
                            cbIv.ImageValue = Properties.Resources.Clock;
                            break;
                        case QSLState.QSLSent:
                            cbIv.ImageValue = Properties.Resources.Ok;
                            // A QSL that was already sent always shows the three-state box,
                            // whatever the selection.
                            cbIv.CheckBoxValue = CheckStates.ThreeState;
                            break;
                        case QSLState.QSLIgnore:
                            cbIv.ImageValue = Properties.Resources.NoAction;
                            break;
                        case QSLState.QSLPending:
                            cbIv.ImageValue = Properties.Resources.WarningHS;
                            break;
                        default:
                            cbIv.ImageValue = Properties.Resources.RecordHS;
                            break;
                    }
                    e.Value = cbIv;
                    break;
                case "gcDirect":
                    // The box is checked only when the selection is Direct, not for other print
                    // selections.
                    cbIv.CheckBoxValue = _parentForm.printSelector.GetValue(logID) == PrintSelected.Direct ? CheckStates.Checked : CheckStates.Unchecked;
                    switch (_parentForm.GetDirectState(logRow))
                    {
                        case DirectState.Print:
                            cbIv.ImageValue = Properties.Resources.PrintHS;
                            break;
                        case DirectState.WaitPrint:
                            cbIv.ImageValue = Properties.Resources.RecordHS;
                            break;
                        case DirectState.NoAddress:
                            cbIv.ImageValue = Properties.Resources.WarningHS;
                            break;
                        case DirectState.Sent:
                            cbIv.ImageValue = Properties.Resources.Ok;
                            // A direct card that was already sent always shows the three-state
                            // box.
                            cbIv.CheckBoxValue = CheckStates.ThreeState;
                            break;
                        default:
                            cbIv.ImageValue = Properties.Resources.RecordHS;
                            break;
                    }
                    e.Value = cbIv;
                    break;
                case "gcStatus":
                    // Status icons: New shows the record icon, Sent the clock, Received the
                    // warning, Ok the check mark and Ignore the no-action icon.
                    switch (GetQSLStatus(logRow))
                    {
                        case QSLStatus.New:
                            e.Value = Properties.Resources.RecordHS;
                            break;
                        case QSLStatus.Sent:
                            e.Value = Properties.Resources.Clock;
                            break;
                        case QSLStatus.Received:
                            e.Value = Properties.Resources.WarningHS;
                            break;
                        case QSLStatus.Ok:
                            e.Value = Properties.Resources.Ok;
                            break;
                        case QSLStatus.Ignore:
                            e.Value = Properties.Resources.NoAction;
                            break;
                    }
                    break;
                case "gcPrintAddr":
                    // Treats this column's row as an AddrQueue row and shows the print icon when
                    // the parent's printed list contains it.
                    e.Value = _parentForm.listPrinted.Contains(row.Row as HamLogDataSet.AddrQueueRow) ? Properties.Resources.PrintHS : Properties.Resources.RecordHS;
                    break;
                default:
                    // Any other column name throws. This throw is outside the try block, so the
                    // exception is not caught inside this method.
                    throw new Exception("The method or operation is not implemented. (001)");
            }
        }
    }
}
