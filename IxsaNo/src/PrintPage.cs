/*
 * Draws one sheet of labels onto a print page as the handler of a PrintDocument page event. The
 * margin area is split into a LabelPerRow by LabelPerColumn grid; for each cell holding rows, the
 * label style picks a definition from labelsDefs, LabelPrinter draws it, and the drawn area is
 * stored back on the sheet's label. Optional extras add a summary line per label and confirmation
 * marks coloured from each cell's first row. Progress is reported per grid row through the
 * BackgroundWorker given to SetBackGroundWorker, if any.
 */
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Collections.Generic;
using IxsaNo.Properties;
namespace IxsaNo
{
    /// <summary>
    /// This class will print one page of labels on a sheet
    /// </summary>
    public class PrintPage
    {
        private PrintModes printMode;
        private TTemplate printTemplate;
        private Sheet _sheet;
        private LabelDef[] labelsDefs;
        private int skipRows;
        private bool _showColor;
        private int printPage;
        private Font printFontDefault;

        private BackgroundWorker backgroundWorker;

        /// <summary>
        /// Constructor
        /// </summary>
        public PrintPage(PrintModes printMode, TTemplate printTemplate, Sheet sheet, LabelDef[] labelsDefs, int skipRows)
        {
            this.printMode = printMode;
            this.printTemplate = printTemplate;
            this._sheet = sheet;
            this.labelsDefs = labelsDefs;
            this.skipRows = skipRows;
            this._showColor = false;
            backgroundWorker = null;
        }

        public Sheet sheet
        {
            get
            {
                return _sheet;
            }
        }

        public bool ShowColor
        {
            get { return _showColor; }
            set { _showColor = value; }
        }

        public void SetBackGroundWorker(System.ComponentModel.BackgroundWorker backgroundWorker)
        {
            this.backgroundWorker = backgroundWorker;
        }

        /// <summary>
        /// Executed by Printdocument .Printpage
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void PrintDocumentPage(object sender, PrintPageEventArgs e)
        {
            int idx;
            LabelDef def;
            string summary;
            RectangleF cl;
            List<DataRow> rows;
            LabelDefs defKind;
            float x0, y0;
            LabelPrinter lprint;
            float dwCell;
            float dhCell;
            int nRow, nCol;
            int sumSkipRows;

            // printPage is reset to zero below on every call, so sumSkipRows equals skipRows on
            // each page.
            sumSkipRows = (printPage == 0) ? skipRows : 0;
            // The default font is created per page and disposed at the end of this method;
            // LabelPrinter gets it too, and it sizes the summary lines.
            printFontDefault = new Font("Arial", 6, FontStyle.Regular, GraphicsUnit.Pixel);
            printPage = 0;
            lprint = new LabelPrinter(this.printTemplate, printFontDefault, this.printMode);

            // Each cell is an equal share of the margin area: a margin 800 wide with 4 labels per
            // row gives cells 200 wide.
            dwCell = (e.MarginBounds.Right - e.MarginBounds.Left) / this.printTemplate.LabelPerRow;
            dhCell = (e.MarginBounds.Bottom - e.MarginBounds.Top) / this.printTemplate.LabelPerColumn;

            // HasMorePages stays false, so the document ends after this page.
            e.HasMorePages = false;

            for (nRow = 0; nRow < this.printTemplate.LabelPerColumn; nRow++)
            {
                // A preview copies the page between rows, so each row is drawn under a lock.
                lock (e.Graphics)
                for (nCol = 0; nCol < this.printTemplate.LabelPerRow; nCol++)
                {
                    if (_sheet.labels[nRow, nCol] != null)
                    {
                        rows = _sheet.labels[nRow, nCol].rows;

                        if (rows != null && rows.Count > 0)
                        {
                            // printing

                            idx = 0;
                            // Inside this switch, continue moves on to the next column, so a label
                            // of any other style is skipped.
                            switch (_sheet.labels[nRow, nCol].style)
                            {
                                case LabelStyle.Qsl:
                                    // A QSL label with a single row uses the single-QSL
                                    // definition; two or more rows use the group definition.
                                    if (rows.Count == 1)
                                        defKind = LabelDefs.Qsl;
                                    else
                                        defKind = LabelDefs.QslGroup;
                                    break;

                                case LabelStyle.Address:
                                    defKind = LabelDefs.Address;
                                    break;

                                default:
                                    continue;
                            }

                            // labelsDefs is indexed by the LabelDefs value, and a null entry means
                            // that kind of label is not printed.
                            def = this.labelsDefs[(int)defKind];
                            if (def != null)
                            {
                                // idx starts at 0 for each label and is passed by reference; cl
                                // receives the area actually drawn, which is kept on the label and
                                // framed by the colour marks.
                                lprint.Print(def, rows, ref idx, e.Graphics, e.MarginBounds, nCol, nRow, dwCell, dhCell, out summary, out cl);
                                _sheet.labels[nRow, nCol].clip = cl;

                                if (_showColor)
                                {
                                    SetColor(rows[0], Rectangle.Round(cl), e.Graphics);
                                }

                                if (this.printTemplate.PrintSummary)
                                {
                                    // With dwCell 200, 4 labels per row and nCol 2, x0 is left +
                                    // 100; y0 moves down skipRows cells plus one font line per
                                    // grid row.
                                    x0 = e.MarginBounds.Left + nCol * dwCell / this.printTemplate.LabelPerRow;
                                    y0 = e.MarginBounds.Top + sumSkipRows * dhCell + nRow * printFontDefault.GetHeight();
                                    // The clip is set to one text line at that position, then
                                    // narrowed to a cell-sized area skipRows cells below the top
                                    // margin, so the summary stays inside both.
                                    using (Region clip = new Region(new RectangleF(x0, y0, dwCell, printFontDefault.GetHeight())))
                                        e.Graphics.Clip = clip;
                                    e.Graphics.IntersectClip(new RectangleF(e.MarginBounds.Left, e.MarginBounds.Top + sumSkipRows * dhCell, dwCell, dhCell));
                                    e.Graphics.DrawString(summary, printFontDefault, Brushes.Black, x0, y0);
                                }
                            }
                        }
                    }
                }

                // The progress value is the grid row just finished, from 0 to LabelPerColumn - 1;
                // the worker must have WorkerReportsProgress enabled or ReportProgress throws.
                if (backgroundWorker != null)
                    backgroundWorker.ReportProgress(nRow);
            }
            printFontDefault.Dispose();
        }

        private void SetColor(DataRow dataRow, Rectangle clip, Graphics g)
        {
           Point[] point = new Point[3];

            // Marks are drawn 2 pixels inside the label area: a 100 by 50 area at (10,10) becomes
            // 96 by 46 at (12,12).
            clip.Inflate(-2, -2);

            // Nothing is drawn unless the CellColor setting is on and the row is a logbook row.
            if (!Settings.Default.CellColor)
                return;

            HamLogDataSet.TBL_LOGBOOKRow dr = dataRow as HamLogDataSet.TBL_LOGBOOKRow;
            if (dr == null)
                return;

            HamLogDataSet.TBL_LOGBOOKRow.CountryConfirmed dxConfirmedCard;
            HamLogDataSet.TBL_LOGBOOKRow.CountryConfirmed dxConfirmedLogX;
            HamLogDataSet.TBL_LOGBOOKRow.CountryConfirmed dxConfirmedOQRS;
            HamLogDataSet.TBL_LOGBOOKRow.CountryConfirmed d;

            dr.GetConfirmState(0, out dxConfirmedCard, out dxConfirmedLogX, out dxConfirmedOQRS);

            // A card-confirmed state gets a light green border and a new one a gold border; only
            // other card states fall through to the corner triangles.
            if (dxConfirmedCard == HamLogDataSet.TBL_LOGBOOKRow.CountryConfirmed.ccConfirmed)
            {
                using (Pen p = new Pen(Brushes.LightGreen, 3))
                {
                    g.DrawRectangle(p, clip);
                }
            }
            else if (dxConfirmedCard == HamLogDataSet.TBL_LOGBOOKRow.CountryConfirmed.ccNewOne)
            {
                using (Pen p = new Pen(Brushes.Gold, 3))
                {
                    g.DrawRectangle(p, clip);
                }
            }
            else
            {
                // Pass 0 marks the LogX state with a triangle in the top left corner and pass 1
                // the OQRS state in the top right, each with 8 pixel legs.
                for (int confirm = 0; confirm < 2; confirm++)
                {
                    d = HamLogDataSet.TBL_LOGBOOKRow.CountryConfirmed.ccUnknow;
                    switch (confirm)
                    {
                        case 0:
                            d = dxConfirmedLogX;
                            point = new Point[] { new Point(clip.Left, clip.Top), 
                                                  new Point(clip.Left +8, clip.Top),
                                                  new Point(clip.Left, clip.Top+8) };
                            break;
                        case 1:
                            d = dxConfirmedOQRS;
                            point = new Point[] { new Point(clip.Right-2, clip.Top),
                                                  new Point(clip.Right-10, clip.Top),
                                                  new Point(clip.Right-2, clip.Top+8) };
                            break;
                    }

                    // None fills the triangle gold, Sent outlines it in green and Confirmed fills
                    // it green; any other state leaves the corner empty.
                    switch (d)
                    {
                        case HamLogDataSet.TBL_LOGBOOKRow.CountryConfirmed.ccNone:
                            g.FillPolygon(Brushes.Gold, point);
                            break;
                        case HamLogDataSet.TBL_LOGBOOKRow.CountryConfirmed.ccSent:
                            g.DrawPolygon(Pens.Green, point);
                            break;
                        case HamLogDataSet.TBL_LOGBOOKRow.CountryConfirmed.ccConfirmed:
                            g.FillPolygon(Brushes.Green, point);
                            break;
                    }
                }
            }
        }
    }
}
