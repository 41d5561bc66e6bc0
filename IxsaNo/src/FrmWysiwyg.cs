/*
 * Shows a zoomable, scrollable preview of one printed page of labels and lets the user pick a
 * label on it. Redraw gets a PrintPage from the parent form, makes a page-size bitmap and a
 * Graphics for it, and hands both to a BackgroundWorker whose DoWork renders the page through
 * PrintDocumentPage. Each progress report copies the off-screen bitmap into bmp under a lock on g.
 * Completion takes a final copy, frees the off-screen objects and keeps the finished sheet for hit
 * testing. Paint scales bmp to the zoomed size and outlines the selected label; toolbar actions
 * raise Command and leave the work to subscribers.
 */
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using IxsaNo.Resources;
using ZalvoVan;
using System.Data;

namespace IxsaNo
{
    public class FrmWysiwyg : ToolWindow
    {
        /// <summary>
        /// Source of the print settings, the active template and each new PrintPage.
        /// </summary>
        private Form1 _parentForm;
        private SheetLabel selectedLabel;
        /// <summary>
        /// Starts as a 10x10 placeholder so that Paint and the first Dispose in the progress or
        /// completion handlers always have an object to work on before any render exists.
        /// </summary>
        private Bitmap bmp = new Bitmap(10, 10);
        /// <summary>
        /// Off-screen page the worker draws on; it exists only from the start of Redraw until
        /// RunWorkerCompleted nulls it.
        /// </summary>
        private Bitmap bmpDouble;
        /// <summary>
        /// Draws on bmpDouble and also serves as the lock object in ProgressChanged; it is null
        /// outside a render.
        /// </summary>
        private Graphics g;
        private PrintPage print;
        /// <summary>
        /// Sheet from the last completed render, searched by MouseDown and SetCallsign; it stays
        /// null until the first render finishes.
        /// </summary>
        private Sheet sheet;
        /// <summary>
        /// Factor from page pixels to panel pixels, applied in Paint and inverted in MouseDown.
        /// </summary>
        private float zoom = 1.0f;
        /// <summary>
        /// True when every cell of the sheet holds a label; it picks between the Next and Fill
        /// commands.
        /// </summary>
        private bool next = true;

        public event System.EventHandler CurrentLabelChanged;
        public event CommandEventHandler Command;

        private System.ComponentModel.IContainer components = null;
        private ToolStrip toolStrip1;
        private ToolStripButton tbPrint;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnZoomIn;
        private ToolStripLabel lblZoom;
        private ToolStripButton btnZoomOut;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton btnSkip;
        private ToolStripButton btnNeverSend;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton btnNext;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private ToolStripLabel lblManager;
        private TransparentPanel pnPreview;
        private ToolStripButton btnAddAddress;
        private ToolStripSplitButton toolStripSplitButton1;
        private ToolStripMenuItem mnuEditTemplate;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem mnuEditLabel;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripLabel lblLoading;
        private ToolStripMenuItem mnuDirectOneAddress;
        private ToolStripMenuItem mnuDirectTwoAddresses;
        private ToolStripButton btnRefresh;
        private ToolStripSeparator toolStripSeparator7;

        public FrmWysiwyg(Form1 parentForm)
        {
            // Must run first, because SetZoom and SetSelectedLabel touch toolbar items and the
            // panel that it creates.
            InitializeComponent();
            _parentForm = parentForm;
            SetZoom(0.66f);
            SetSelectedLabel(null);
        }

        /// <summary>
        /// Only the first row of the selected label is exposed; the result is null when nothing is
        /// selected or the label has no rows.
        /// </summary>
        public DataRow SelectedRow
        {
            get
            {
                return selectedLabel != null && selectedLabel.rows.Count > 0 ? selectedLabel.rows[0] : null;
            }
        }

        /// <summary>
        /// Returns true only when a new render started; while the worker is busy the request is
        /// dropped, but the scroll size is still updated for the current zoom.
        /// </summary>
        public bool Redraw()
        {
            var started = false;
            Program.WriteLog("Wysiwyg form - updateWysiwyg");
            // The old label objects belong to the sheet being replaced, so the selection is
            // cleared before a new one is built.
            SetSelectedLabel(null);
            if (!backgroundWorker1.IsBusy)
            {
                lblLoading.Visible = true;
                // Forces the toolbar to repaint now so Loading shows before the synchronous setup
                // below.
                toolStrip1.Refresh();
                print = _parentForm.SetPrint();
                print.ShowColor = true;
                // Gives PrintPage the worker so it can report progress, which drives the copies in
                // ProgressChanged.
                print.SetBackGroundWorker(backgroundWorker1);

                next = true;
                SheetLabel label;
                // Scans the labels as SetPrint laid them out, row by row, and stops at the first
                // empty cell: on a 3x2 sheet holding 5 labels, cell [2,1] is null, next becomes
                // false and the button reads Fill.
                var labels = print.sheet.labels;
                var lastRow = labels.GetUpperBound(0);
                var lastCol = labels.GetUpperBound(1);
                for (var row = labels.GetLowerBound(0); row <= lastRow && next; row++)
                {
                    for (var col = labels.GetLowerBound(1); col <= lastCol && next; col++)
                    {
                        label = labels[row, col];
                        if (label == null)
                        {
                            next = false;
                        }
                    }
                }

                btnNext.Text = next ? Resource.str_Next : Resource.str_Fill;

                // The direct-mail options need an address XML path on the template; their check
                // marks mirror Optimization codes "Q" and "M".
                var active = !string.IsNullOrEmpty(_parentForm.activeTemplate.PathXmlAddress);
                mnuDirectOneAddress.Enabled = active;
                mnuDirectTwoAddresses.Enabled = active;
                mnuDirectOneAddress.Checked = active && _parentForm.activeTemplate.Optimization == "Q";
                mnuDirectTwoAddresses.Checked = active && _parentForm.activeTemplate.Optimization == "M";

                // The page is drawn at full page size into bmpDouble through g, never straight
                // into bmp. Paint only ever reads copies taken on the UI thread, each while the
                // worker holds no lock on g, so it never touches the bitmap as it is drawn on.
                bmpDouble = new Bitmap(_parentForm.printDocument1.DefaultPageSettings.Bounds.Width,
                                       _parentForm.printDocument1.DefaultPageSettings.Bounds.Height);
                g = Graphics.FromImage(bmpDouble);
                g.Clear(Color.White);
                // Width - 1 and Height - 1 keep the one-pixel right and bottom border edges inside
                // the bitmap.
                g.DrawRectangle(Pens.Black, 0, 0, bmpDouble.Width - 1, bmpDouble.Height - 1);

                // Mono gives Bounds at the margins' corner; drawn from the bitmap's corner it fits.
                var bounds = new Rectangle(Point.Empty, _parentForm.printDocument1.DefaultPageSettings.Bounds.Size);
                // The same rectangle serves as both the margin bounds and the page bounds.
                var pageArgs = new PrintPageEventArgs(g,
                                                      bounds,
                                                      bounds,
                                                      _parentForm.printDocument1.DefaultPageSettings);

                Program.mainForm.SetUpdateResult("Refreshing preview", false);
                Program.WriteLog("Wysiwyg form - BackgroundWorker: RunAsync");
                // The panel keeps the Control colour until ProgressChanged has a first copy to
                // show, then turns transparent.
                pnPreview.BackColor = SystemColors.Control;
                // pageArgs travels as the worker argument and is read back in DoWork.
                backgroundWorker1.RunWorkerAsync(pageArgs);
                started = true;
            }
            else
            {
                Program.WriteLog("Wysiwyg form - BackgroundWorker: IsBusy");
            }

            pnPreview.AutoScrollMinSize = new Size(
                (int)(_parentForm.printDocument1.DefaultPageSettings.Bounds.Width * zoom),
                (int)(_parentForm.printDocument1.DefaultPageSettings.Bounds.Height * zoom));
            return started;
        }

        /// <summary>
        /// Runs on a pool thread and passes this form plus the page arguments to the renderer; an
        /// exception here reaches RunWorkerCompleted as e.Error.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            Program.WriteLog("Wysiwyg form - BackgroundWorker: Start");
            var pageArgs = e.Argument as PrintPageEventArgs;
            print.PrintDocumentPage(this, pageArgs);
            e.Result = 1;
        }

        /// <summary>
        /// Runs on the UI thread. The old bmp is disposed before it is replaced, and the copy is
        /// taken inside the lock on g.
        /// </summary>
        private void backgroundWorker1_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            lock (g)
            {
                bmp.Dispose();
                bmp = new Bitmap(bmpDouble);
            }
            pnPreview.Invalidate();
            pnPreview.BackColor = Color.Transparent;
        }

        /// <summary>
        /// Runs after success and after failure alike; the error message, when present, overwrites
        /// the "Preview completed" status.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender,
                                                          System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            Program.mainForm.SetUpdateResult("Preview completed", false);
            if (e.Error != null)
            {
                Program.mainForm.SetUpdateResult(e.Error.Message, true);
                Program.WriteLog("Wysiwyg form - BackgroundWorker: Error " + e.Error.Message);
            }
            Program.WriteLog("Wysiwyg form - BackgroundWorker: Completed");
            // The final copy needs no lock because the worker has finished, and it must come
            // before bmpDouble and g are disposed.
            bmp.Dispose();
            bmp = new Bitmap(bmpDouble);
            bmpDouble.Dispose();
            bmpDouble = null;
            g.Dispose();
            g = null;
            // The sheet is saved before print is dropped so that clicks and SetCallsign search the
            // new layout.
            sheet = print.sheet;
            print = null;
            pnPreview.BackColor = SystemColors.Control;
            pnPreview.Invalidate();
            lblLoading.Visible = false;
        }

        private void pnPreview_Paint(object sender, PaintEventArgs e)
        {
            if (bmp != null)
            {
                // Rescales the page on every paint, for example an 850x1100 page at zoom 0.66
                // becomes 561x726. AutoScrollPosition is zero or negative, so a scrolled image is
                // drawn shifted up or left.
                var bmp2 = new Bitmap(bmp, pnPreview.AutoScrollMinSize.Width, pnPreview.AutoScrollMinSize.Height);
                e.Graphics.DrawImage(bmp2, pnPreview.AutoScrollPosition.X, pnPreview.AutoScrollPosition.Y);
                bmp2.Dispose();

                if (selectedLabel != null)
                {
                    // clip is in page pixels; scaling it by zoom and adding the scroll offset
                    // lines it up with the drawn image.
                    e.Graphics.DrawRectangle(Pens.Red, (int)(selectedLabel.clip.X * zoom + pnPreview.AutoScrollPosition.X),
                                                       (int)(selectedLabel.clip.Y * zoom + pnPreview.AutoScrollPosition.Y),
                                                       (int)(selectedLabel.clip.Width * zoom),
                                                       (int)(selectedLabel.clip.Height * zoom));
                }
            }
        }

        private void pnPreview_MouseDown(object sender, MouseEventArgs e)
        {
            if (sheet == null) return;
            // Inverts the Paint mapping: a click at (100,50) with scroll (-200,0) and zoom 0.5
            // maps to page point (600,100).
            var x = (int)((e.X - pnPreview.AutoScrollPosition.X) / zoom);
            var y = (int)((e.Y - pnPreview.AutoScrollPosition.Y) / zoom);
            SheetLabel label;

            var labels = sheet.labels;
            var lastRow = labels.GetUpperBound(0);
            var lastCol = labels.GetUpperBound(1);
            // The first label in row-major order whose clip holds the point wins; a click outside
            // every label leaves the selection unchanged.
            for (var row = labels.GetLowerBound(0); row <= lastRow; row++)
            {
                for (var col = labels.GetLowerBound(1); col <= lastCol; col++)
                {
                    label = labels[row, col];
                    if (label != null && label.clip.Contains(x, y))
                    {
                        SetSelectedLabel(label);
                        return;
                    }
                }
            }
        }

        private void btnZoomIn_Click(object sender, System.EventArgs e)
        {
            SetZoom(zoom * 1.5f);
        }

        private void btnZoomOut_Click(object sender, System.EventArgs e)
        {
            SetZoom(zoom / 1.5f);
        }

        /// <summary>
        /// The parameter shadows the field, so the assignment needs this.zoom.
        /// </summary>
        private void SetZoom(float zoom)
        {
            this.zoom = zoom;
            // The % format multiplies by 100, so 0.66 shows as "66%".
            lblZoom.Text = zoom.ToString("##0%");
            pnPreview.AutoScrollMinSize = new Size(
                (int) (_parentForm.printDocument1.DefaultPageSettings.Bounds.Width*zoom),
                (int) (_parentForm.printDocument1.DefaultPageSettings.Bounds.Height*zoom));
            // Checked after each step: from 0.66, zooming in gives 0.99, 1.485 and 2.2275, and
            // then Zoom In turns off. Zooming out gives 0.44, and then Zoom Out turns off.
            btnZoomIn.Enabled = zoom <= 2.0f;
            btnZoomOut.Enabled = zoom >= 0.5;
            pnPreview.Invalidate();
        }

        /// <summary>
        /// Selects the first label whose first row is a logbook row with Station equal to the
        /// callsign; when nothing matches, the current selection is kept.
        /// </summary>
        public void SetCallsign(string callsign)
        {
            if (sheet == null) return;
            SheetLabel label;

            var labels = sheet.labels;
            var lastRow = labels.GetUpperBound(0);
            var lastCol = labels.GetUpperBound(1);
            for (var row = labels.GetLowerBound(0); row <= lastRow; row++)
            {
                for (var col = labels.GetLowerBound(1); col <= lastCol; col++)
                {
                    label = labels[row, col];
                    if (label != null && label.rows != null && label.rows.Count >= 1)
                    {
                        var r = label.rows[0] as HamLogDataSet.TBL_LOGBOOKRow;
                        // The detached check comes before r.Station, so the column is only read
                        // from rows still in a table.
                        if (r != null && r.RowState != DataRowState.Detached && r.Station == callsign)
                        {
                            SetSelectedLabel(label);
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Does nothing when the label is already selected, so there is no repaint and no event.
        /// </summary>
        private void SetSelectedLabel(SheetLabel label)
        {
            if (label != selectedLabel)
            {
                selectedLabel = label;
                btnSkip.Enabled = label != null;
                btnNeverSend.Enabled = label != null;
                btnAddAddress.Enabled = label != null;
                mnuEditLabel.Enabled = label != null;
                // Disables Send direct again right after it was enabled, so it stays off until a
                // later SetLookupInfo call supplies a name.
                SetLookupInfo("", "");
                pnPreview.Invalidate();
                if (CurrentLabelChanged != null) CurrentLabelChanged(this, new System.EventArgs());
            }
        }

        /// <summary>
        /// Send direct is enabled only with a non-empty name, a selected label and an address path
        /// on the template; the label shows the callsign, not the name.
        /// </summary>
        internal void SetLookupInfo(string callsign, string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                btnAddAddress.Enabled = false;
                lblManager.Text = "---";
            }
            else
            {
                btnAddAddress.Enabled = selectedLabel != null &&
                    !string.IsNullOrEmpty(_parentForm.activeTemplate.PathXmlAddress);

                lblManager.Text = callsign;
            }
        }

        /// <summary>
        /// Only logbook rows send ClearSelection, with their primary key values; any other row type
        /// does nothing.
        /// </summary>
        private void btnSkip_Click(object sender, System.EventArgs e)
        {
            var row = SelectedRow as HamLogDataSet.TBL_LOGBOOKRow;
            if (row != null && Command != null) Command(sender, new CommandEventArgs((int)IxsaNo.Command.ClearSelection, row.PrimaryKey));
        }

        private void mnuEditTemplate_Click(object sender, System.EventArgs e)
        {
            if (Command != null) 
                Command(sender, new CommandEventArgs((int)IxsaNo.Command.EditTemplate));
        }

        /// <summary>
        /// The tag depends on the row type and, for logbook rows, on whether the label holds one
        /// row or several; any other row type sends EditLabel with a null argument.
        /// </summary>
        private void mnuEditLabel_Click(object sender, System.EventArgs e)
        {
            object obj = null;
            if (Command != null && SelectedRow != null)
            {
                if (SelectedRow is HamLogDataSet.TBL_LOGBOOKRow)
                {
                    obj = selectedLabel.rows.Count == 1 ? LabelForm.tagSingle : LabelForm.tagMulti;
                }
                else if (SelectedRow is HamLogDataSet.AddrQueueRow)
                {
                    obj = LabelForm.tagAddress;
                }
                Command(sender, new CommandEventArgs((int)IxsaNo.Command.EditLabel, obj));
            }
        }

        /// <summary>
        /// No row key is sent, so subscribers act on their own notion of the selection.
        /// </summary>
        private void btnNeverSend_Click(object sender, System.EventArgs e)
        {
            if (Command != null) 
                Command(sender, new CommandEventArgs((int)IxsaNo.Command.ClearTag));
        }

        /// <summary>
        /// Acts only on logbook rows and passes the row's primary key values.
        /// </summary>
        private void btnAddAddress_Click(object sender, System.EventArgs e)
        {
            var row = SelectedRow as HamLogDataSet.TBL_LOGBOOKRow;
            if (row != null && Command != null) Command(sender, new CommandEventArgs((int)IxsaNo.Command.MarkToDirect, row.PrimaryKey));
        }

        /// <summary>
        /// Reads next as set by the last Redraw.
        /// </summary>
        private void btnNext_Click(object sender, System.EventArgs e)
        {
            if (Command != null)
                Command(sender, new CommandEventArgs((int)(next ? IxsaNo.Command.SelectCursor : IxsaNo.Command.FillCursor)));
        }

        /// <summary>
        /// The template setting changes even when Redraw returns false because a render is already
        /// running.
        /// </summary>
        private void mnuDirectOneAddress_Click(object sender, System.EventArgs e)
        {
            _parentForm.activeTemplate.Optimization = "Q";
            Redraw();
        }

        private void mnuDirectTwoAddresses_Click(object sender, System.EventArgs e)
        {
            _parentForm.activeTemplate.Optimization = "M";
            Redraw();
        }

        private void tbPrint_Click(object sender, System.EventArgs e)
        {
            if (Command != null)
                Command(sender, new CommandEventArgs((int)IxsaNo.Command.PrintSelected));
        }

        private void btnRefresh_Click(object sender, System.EventArgs e)
        {
            Redraw();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tbPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnZoomIn = new System.Windows.Forms.ToolStripButton();
            this.lblZoom = new System.Windows.Forms.ToolStripLabel();
            this.btnZoomOut = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSkip = new System.Windows.Forms.ToolStripButton();
            this.btnNeverSend = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.lblManager = new System.Windows.Forms.ToolStripLabel();
            this.btnAddAddress = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSplitButton1 = new System.Windows.Forms.ToolStripSplitButton();
            this.mnuEditTemplate = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEditLabel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuDirectOneAddress = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDirectTwoAddresses = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnNext = new System.Windows.Forms.ToolStripButton();
            this.lblLoading = new System.Windows.Forms.ToolStripLabel();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.pnPreview = new IxsaNo.TransparentPanel();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbPrint,
            this.toolStripSeparator1,
            this.btnZoomIn,
            this.lblZoom,
            this.btnZoomOut,
            this.toolStripSeparator2,
            this.btnRefresh,
            this.toolStripSeparator7,
            this.btnSkip,
            this.btnNeverSend,
            this.toolStripSeparator3,
            this.lblManager,
            this.btnAddAddress,
            this.toolStripSeparator4,
            this.toolStripSplitButton1,
            this.toolStripSeparator5,
            this.btnNext,
            this.lblLoading});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(651, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tbPrint
            // 
            this.tbPrint.Image = global::IxsaNo.Properties.Resources.PrintHS;
            this.tbPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbPrint.Name = "tbPrint";
            this.tbPrint.Size = new System.Drawing.Size(49, 22);
            this.tbPrint.Text = "Print";
            this.tbPrint.Click += new System.EventHandler(this.tbPrint_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnZoomIn
            // 
            this.btnZoomIn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnZoomIn.Image = global::IxsaNo.Properties.Resources.ZoomIn;
            this.btnZoomIn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnZoomIn.Name = "btnZoomIn";
            this.btnZoomIn.Size = new System.Drawing.Size(23, 22);
            this.btnZoomIn.Text = "Zoom In";
            this.btnZoomIn.Click += new System.EventHandler(this.btnZoomIn_Click);
            // 
            // lblZoom
            // 
            this.lblZoom.Name = "lblZoom";
            this.lblZoom.Size = new System.Drawing.Size(11, 22);
            this.lblZoom.Text = "-";
            // 
            // btnZoomOut
            // 
            this.btnZoomOut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnZoomOut.Image = global::IxsaNo.Properties.Resources.ZoomOut;
            this.btnZoomOut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnZoomOut.Name = "btnZoomOut";
            this.btnZoomOut.Size = new System.Drawing.Size(23, 22);
            this.btnZoomOut.Text = "Zoom Out";
            this.btnZoomOut.Click += new System.EventHandler(this.btnZoomOut_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // btnRefresh
            // 
            this.btnRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRefresh.Image = global::IxsaNo.Properties.Resources.RefreshDocView;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(23, 22);
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // btnSkip
            // 
            this.btnSkip.Image = global::IxsaNo.Properties.Resources.DeleteHS;
            this.btnSkip.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSkip.Name = "btnSkip";
            this.btnSkip.Size = new System.Drawing.Size(46, 22);
            this.btnSkip.Text = "Skip";
            this.btnSkip.Click += new System.EventHandler(this.btnSkip_Click);
            // 
            // btnNeverSend
            // 
            this.btnNeverSend.Image = global::IxsaNo.Properties.Resources.NoAction;
            this.btnNeverSend.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNeverSend.Name = "btnNeverSend";
            this.btnNeverSend.Size = new System.Drawing.Size(82, 22);
            this.btnNeverSend.Text = "Never send";
            this.btnNeverSend.Click += new System.EventHandler(this.btnNeverSend_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // lblManager
            // 
            this.lblManager.AutoSize = false;
            this.lblManager.BackColor = System.Drawing.SystemColors.Control;
            this.lblManager.Name = "lblManager";
            this.lblManager.Size = new System.Drawing.Size(50, 22);
            this.lblManager.Text = "---";
            // 
            // btnAddAddress
            // 
            this.btnAddAddress.Image = global::IxsaNo.Properties.Resources.EnvelopeHS;
            this.btnAddAddress.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAddAddress.Name = "btnAddAddress";
            this.btnAddAddress.Size = new System.Drawing.Size(81, 22);
            this.btnAddAddress.Text = "Send direct";
            this.btnAddAddress.Click += new System.EventHandler(this.btnAddAddress_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripSplitButton1
            // 
            this.toolStripSplitButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuEditTemplate,
            this.mnuEditLabel,
            this.toolStripSeparator6,
            this.mnuDirectOneAddress,
            this.mnuDirectTwoAddresses});
            this.toolStripSplitButton1.Image = global::IxsaNo.Properties.Resources.PropertiesHS;
            this.toolStripSplitButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSplitButton1.Name = "toolStripSplitButton1";
            this.toolStripSplitButton1.Size = new System.Drawing.Size(88, 22);
            this.toolStripSplitButton1.Text = "Properties";
            // 
            // mnuEditTemplate
            // 
            this.mnuEditTemplate.Name = "mnuEditTemplate";
            this.mnuEditTemplate.Size = new System.Drawing.Size(277, 22);
            this.mnuEditTemplate.Text = "Edit template";
            this.mnuEditTemplate.Click += new System.EventHandler(this.mnuEditTemplate_Click);
            // 
            // mnuEditLabel
            // 
            this.mnuEditLabel.Name = "mnuEditLabel";
            this.mnuEditLabel.Size = new System.Drawing.Size(277, 22);
            this.mnuEditLabel.Text = "Edit label";
            this.mnuEditLabel.Click += new System.EventHandler(this.mnuEditLabel_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(274, 6);
            // 
            // mnuDirectOneAddress
            // 
            this.mnuDirectOneAddress.Name = "mnuDirectOneAddress";
            this.mnuDirectOneAddress.Size = new System.Drawing.Size(277, 22);
            this.mnuDirectOneAddress.Text = "Direct: print QSL && address";
            this.mnuDirectOneAddress.Click += new System.EventHandler(this.mnuDirectOneAddress_Click);
            // 
            // mnuDirectTwoAddresses
            // 
            this.mnuDirectTwoAddresses.Name = "mnuDirectTwoAddresses";
            this.mnuDirectTwoAddresses.Size = new System.Drawing.Size(277, 22);
            this.mnuDirectTwoAddresses.Text = "Direct: print QSL, address && my address";
            this.mnuDirectTwoAddresses.Click += new System.EventHandler(this.mnuDirectTwoAddresses_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // btnNext
            // 
            this.btnNext.Image = global::IxsaNo.Properties.Resources.FillRightHS;
            this.btnNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(50, 22);
            this.btnNext.Text = "Next";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // lblLoading
            // 
            this.lblLoading.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.lblLoading.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblLoading.Image = global::IxsaNo.Properties.Resources.status_anim;
            this.lblLoading.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.lblLoading.Name = "lblLoading";
            this.lblLoading.Size = new System.Drawing.Size(101, 13);
            this.lblLoading.Text = "Loading...";
            this.lblLoading.Visible = false;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            // 
            // pnPreview
            // 
            this.pnPreview.AutoScroll = true;
            this.pnPreview.AutoScrollMinSize = new System.Drawing.Size(300, 300);
            this.pnPreview.BackColor = System.Drawing.SystemColors.Control;
            this.pnPreview.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnPreview.Location = new System.Drawing.Point(0, 25);
            this.pnPreview.Name = "pnPreview";
            this.pnPreview.Size = new System.Drawing.Size(651, 248);
            this.pnPreview.TabIndex = 1;
            this.pnPreview.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnPreview_MouseDown);
            this.pnPreview.Paint += new System.Windows.Forms.PaintEventHandler(this.pnPreview_Paint);
            // 
            // FrmWysiwyg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(651, 273);
            this.Controls.Add(this.pnPreview);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HideOnClose = true;
            this.Name = "FrmWysiwyg";
            this.Text = "Dashboard";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
