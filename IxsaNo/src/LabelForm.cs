/*
 * A WinForms dialog that edits one label print template: label grid size, page margins,
 * orientation, paper kind, summary and crop flags, an optimization letter and three XML layout
 * paths. LoadFromRow copies a HamLogDataSet.PrintFormatRow into the controls and SaveToRow copies
 * them back; margins, orientation and paper kind live in private fields that are mirrored to
 * read-only display labels. Path and edit buttons share two handlers that find their target label
 * through the button Tag. Both the page setup dialog and the test print rebuild their PageSettings
 * from those same fields through GetPageSettings.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Data;
using System.Text;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace IxsaNo
{
    /// <summary>
    /// BtnOk and BtnCancel carry DialogResult values, so when shown modally the form closes with OK
    /// or Cancel. Edited values reach a data row only when SaveToRow is called.
    /// </summary>
    public class LabelForm : Form
    {
        /// <summary>
        /// These strings must match the Tag values the designer gives the path and edit buttons
        /// ("1" single, "2" multiple, "3" address); GetLabel switches on them.
        /// </summary>
        internal const string tagSingle = "1";
        internal const string tagMulti = "2";
        internal const string tagAddress = "3";

        #region LabelForm

        #region Properties

        /// <summary>
        /// Besides the text box, the setter also rewrites the window caption so it shows the
        /// template name.
        /// </summary>
        public string TemplateName
        {
            get { return this.tbName.Text; }
            set { this.tbName.Text = value; this.Text = "Template properties - " + value; }
        }

        public int LabelPerRow
        {
            // The getter parses the selected item text, so it throws FormatException while nothing
            // is selected and the text is empty.
            get { return int.Parse(this.cbPerRow.Text); }
            set { this.cbPerRow.Text = value.ToString(); }
        }

        public int LabelPerColumn
        {
            get { return int.Parse(this.cbPerCol.Text); }
            set { this.cbPerCol.Text = value.ToString(); }
        }

        public bool PrintSummary
        {
            get { return this.cbSummary.Checked; }
            set { this.cbSummary.Checked = value; }
        }

        public bool PrintCrop
        {
            get { return this.cbCrop.Checked; }
            set { this.cbCrop.Checked = value; }
        }

        /// <summary>
        /// The value is the one-letter Tag of the checked radio button in pnlOptimization (N, Q, M,
        /// A, R or S); the designer checks "M" by default.
        /// </summary>
        public string Optimization
        {
            get { return this.GetOptimization(); }
            set { this.SetOptimization(value); }
        }

        /// <summary>
        /// The label text is the stored path itself; AutoEllipsis only shortens how it is drawn,
        /// not the Text value.
        /// </summary>
        public string PathXmlSingleQSO
        {
            get { return this.LblXmlSingleQSO.Text; }
            set { this.LblXmlSingleQSO.Text = value; }
        }

        public string PathXmlMultipleQSO
        {
            get { return this.LblXmlMultipleQSO.Text; }
            set { this.LblXmlMultipleQSO.Text = value; }
        }

        public string PathXmlAddress
        {
            get { return this.LblXmlAddress.Text; }
            set { this.LblXmlAddress.Text = value; }
        }

        public bool EnableMultipleQSO
        {
            get { return this.cbEnableMultiple.Checked; }
            set { this.cbEnableMultiple.Checked = value; }
        }

        /// <summary>
        /// Margins are in hundredths of an inch, the unit of PageSettings.Margins; the default 27
        /// is about 6.9 mm.
        /// </summary>
        private int _MarginLeft;
        public int MarginLeft
        {
            get { return this._MarginLeft; }
            set { this._MarginLeft = value; this.lblLeft.Text = value.ToString(); }
        }

        private int _MarginRight;
        public int MarginRight
        {
            get { return this._MarginRight; }
            set { this._MarginRight = value; this.lblRight.Text = value.ToString(); }
        }

        private int _MarginTop;
        public int MarginTop
        {
            get { return this._MarginTop; }
            set { this._MarginTop = value; this.lblTop.Text = value.ToString(); }
        }

        private int _MarginBottom;
        public int MarginBottom
        {
            get { return this._MarginBottom; }
            set { this._MarginBottom = value; this.lblBottom.Text = value.ToString(); }
        }

        private Boolean _Landscape;
        public Boolean Landscape
        {
            get { return this._Landscape; }
            set { this._Landscape = value; this.lblOrientation.Text = (value ? "Landscape" : "Portrait"); }
        }

        /// <summary>
        /// Holds a PaperSize.RawKind, not a PaperKind enum value as such; A4 is stored through its
        /// enum cast.
        /// </summary>
        private int _PageKind;
        public int PageKind
        {
            get { return this._PageKind; }
            set
            {
                this._PageKind = value;
                // The display name is looked up in the paper sizes of the dialog's printer; with
                // no match lblPaper keeps its previous text, and with several matches the last one
                // wins.
                foreach (PaperSize p in this.pageSetupDialog1.PrinterSettings.PaperSizes)
                {
                    if (p.RawKind == this._PageKind)
                        this.lblPaper.Text = p.PaperName;
                }
            }
        }

        #endregion

        #region Function

        /// <summary>
        /// Radio buttons in one panel exclude each other, so at most one Tag is found; "?" is
        /// returned when none is checked.
        /// </summary>
        private String GetOptimization()
        {
            foreach (Control c in this.pnlOptimization.Controls)
            {
                if (c is RadioButton && (c as RadioButton).Checked)
                    return (c as RadioButton).Tag.ToString();
            }
            return "?";
        }

        /// <summary>
        /// Checking a button unchecks its siblings automatically; an unknown letter matches nothing
        /// and leaves the current choice in place.
        /// </summary>
        private void SetOptimization(String value)
        {
            foreach (Control c in this.pnlOptimization.Controls)
            {
                if (c is RadioButton && (String)((c as RadioButton).Tag) == value)
                    (c as RadioButton).Checked = true;
            }
        }

        #endregion

        #region Constructor

        public LabelForm()
        {
            // Controls must exist before any property setter runs, and PrinterSettings must be set
            // before PageKind, whose setter enumerates its PaperSizes.
            this.InitializeComponent();
            this.pageSetupDialog1.PrinterSettings = new PrinterSettings();

            this.TemplateName = "New Template";
            this.MarginLeft = 27;
            this.MarginRight = 27;
            this.MarginTop = 59;
            this.MarginBottom = 59;
            this.Landscape = false;
            this.PageKind = (int)PaperKind.A4;

            // FindStringExact returns -1 when the text is not an item, which clears the selection
            // and makes the LabelPerColumn getter throw.
            this.cbPerCol.SelectedIndex = this.cbPerCol.FindStringExact("7");
            this.cbPerRow.SelectedIndex = this.cbPerRow.FindStringExact("3");

            this.PathXmlAddress = "";
            this.PathXmlMultipleQSO = "";
            this.PathXmlSingleQSO = "";
        }

        #endregion

        #region Event

        private void LabelForm_Load(object sender, EventArgs e)
        {
            // The file dialog starts in the parent folder of the per-user application data path.
            this.openFileDialog.InitialDirectory = Directory.GetParent(Application.UserAppDataPath).FullName;
        }

        private void LabelForm_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        #endregion

        #region Global function

        /// <summary>
        /// Every value goes through its property so the display labels, caption and radio buttons
        /// follow the row.
        /// </summary>
        public void LoadFromRow(HamLogDataSet.PrintFormatRow row)
        {
            this.TemplateName = row.pf_Description;
            this.EnableMultipleQSO = row.pf_EnableMultipleQSO;
            this.LabelPerColumn = row.pf_LabelPerColumn;
            this.LabelPerRow = row.pf_LabelPerRow;
            this.MarginBottom = row.pf_MarginBottom;
            this.MarginLeft = row.pf_MarginLeft;
            this.MarginRight = row.pf_MarginRight;
            this.MarginTop = row.pf_MarginTop;
            this.Landscape = row.pf_Landscape;
            this.PageKind = row.pf_PagerKind;
            this.Optimization = row.pf_Optimization;
            this.PathXmlAddress = row.pf_PathXmlAddress;
            this.PathXmlMultipleQSO = row.pf_PathXmlMultipleQSO;
            this.PathXmlSingleQSO = row.pf_PathXmlSingleQSO;
            this.PrintCrop = row.pf_PrintCrop;
            this.PrintSummary = row.pf_PrintSummary;
        }

        /// <summary>
        /// LabelPerRow and LabelPerColumn parse combo text here, and Optimization can be "?" if no
        /// radio button is checked.
        /// </summary>
        public void SaveToRow(HamLogDataSet.PrintFormatRow row)
        {
            row.pf_Description = this.TemplateName;
            row.pf_EnableMultipleQSO = this.EnableMultipleQSO;
            row.pf_LabelPerColumn = this.LabelPerColumn;
            row.pf_LabelPerRow = this.LabelPerRow;
            row.pf_MarginBottom = this.MarginBottom;
            row.pf_MarginLeft = this.MarginLeft;
            row.pf_MarginRight = this.MarginRight;
            row.pf_MarginTop = this.MarginTop;
            row.pf_Landscape = this.Landscape;
            row.pf_PagerKind = this.PageKind;
            row.pf_Optimization = this.Optimization;
            row.pf_PathXmlAddress = this.PathXmlAddress;
            row.pf_PathXmlMultipleQSO = this.PathXmlMultipleQSO;
            row.pf_PathXmlSingleQSO = this.PathXmlSingleQSO;
            row.pf_PrintCrop = this.PrintCrop;
            row.pf_PrintSummary = this.PrintSummary;
        }

        #endregion

        #region Button Event

        /// <summary>
        /// Any Tag other than the three constants throws, so a new button wired to these handlers
        /// needs one of those Tags.
        /// </summary>
        private Label GetLabel(Button button)
        {
            switch (button.Tag.ToString())
            {
                case tagSingle:
                    return this.LblXmlSingleQSO;
                case tagMulti:
                    return this.LblXmlMultipleQSO;
                case tagAddress:
                    return this.LblXmlAddress;
            }
            throw new Exception("LabelForm - GetLabel - Tag not found!");
        }

        private void BtnEdit_Click(object sender, EventArgs e)
        {
            Label label = this.GetLabel((Button)sender);

            // The template is a snapshot of the current, unsaved form values, so the editor sees
            // changes made before they are stored in a row.
            TTemplate template = new TTemplate(
                this.EnableMultipleQSO,
                this.LabelPerColumn,
                this.LabelPerRow,
                this.MarginBottom,
                this.MarginLeft,
                this.MarginRight,
                this.MarginTop,
                this.Optimization,
                this.PathXmlAddress,
                this.PathXmlMultipleQSO,
                this.PathXmlSingleQSO,
                this.PrintCrop,
                this.PrintSummary);

            FrmLblEdit frm = new FrmLblEdit(template, label.Text);
            // The button Tag ("1", "2" or "3") is passed on so the editor knows which kind of
            // layout it edits.
            frm.AddRows((sender as Button).Tag.ToString());
            frm.ShowDialog(this);
            // FileName is copied back however the editor was closed; a form shown with ShowDialog
            // is not disposed on close, hence the explicit Dispose.
            label.Text = frm.FileName;
            frm.Dispose();
        }

        private void BtnPath_Click(object sender, EventArgs e)
        {
            Label label = this.GetLabel((Button)sender);
            this.openFileDialog.FileName = label.Text;

            // Only OK replaces the path; cancelling leaves the label as it was.
            if (this.openFileDialog.ShowDialog() == DialogResult.OK)
            {
                label.Text = this.openFileDialog.FileName;
            }
        }

        private void cbEnableMultiple_CheckedChanged(object sender, EventArgs e)
        {
            this.SetMultipleQSO();
        }

        /// <summary>
        /// CheckedChanged fires only on a change, so Shown applies the initial checkbox state to
        /// the multiple-QSO controls once.
        /// </summary>
        private void LabelForm_Shown(object sender, EventArgs e)
        {
            this.SetMultipleQSO();
        }

        private void SetMultipleQSO()
        {
            this.LblXmlMultipleQSO.Enabled = this.cbEnableMultiple.Checked;
            this.BtnPathMultipleQSO.Enabled = this.cbEnableMultiple.Checked;
            this.BtnEditMultipleQSO.Enabled = this.cbEnableMultiple.Checked;
        }

        private void btnMargin_Click(object sender, EventArgs e)
        {
            // The dialog starts from the stored fields; on OK the new values go back through the
            // properties so the display labels update, on cancel nothing changes.
            this.pageSetupDialog1.PageSettings = this.GetPageSettings();

            if (this.pageSetupDialog1.ShowDialog() == DialogResult.OK)
            {
                this.MarginLeft = this.pageSetupDialog1.PageSettings.Margins.Left;
                this.MarginRight = this.pageSetupDialog1.PageSettings.Margins.Right;
                this.MarginTop = this.pageSetupDialog1.PageSettings.Margins.Top;
                this.MarginBottom = this.pageSetupDialog1.PageSettings.Margins.Bottom;
                this.Landscape = this.pageSetupDialog1.PageSettings.Landscape;
                this.PageKind = this.pageSetupDialog1.PageSettings.PaperSize.RawKind;
            }
        }

        private PageSettings GetPageSettings()
        {
            // A fresh PageSettings keeps its default paper size when no paper of the printer has
            // the stored RawKind; with several matches the last one is used.
            PageSettings result = new PageSettings();

            result.Margins.Left = this._MarginLeft;
            result.Margins.Right = this._MarginRight;
            result.Margins.Top = this._MarginTop;
            result.Margins.Bottom = this._MarginBottom;
            result.Landscape = this._Landscape;
            foreach (PaperSize p in this.pageSetupDialog1.PrinterSettings.PaperSizes)
            {
                if (p.RawKind == this._PageKind)
                    result.PaperSize = p;
            }
            return result;
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Unchecking raises CheckedChanged, which disables the multiple-QSO label and buttons
            // through SetMultipleQSO.
            this.cbEnableMultiple.Checked = false;
            this.PathXmlAddress = "";
            this.PathXmlMultipleQSO = "";
            this.PathXmlSingleQSO = "";
        }

        private void btnMeasure_Click(object sender, EventArgs e)
        {
            // printDialog1 and pageSetupDialog1 share printDocument1, so the printer chosen here
            // is the one that prints.
            if (this.printDialog1.ShowDialog() == DialogResult.OK)
            {
                // Mono sizes the printed page from DefaultPageSettings, not from QueryPageSettings.
                this.printDocument1.DefaultPageSettings = this.GetPageSettings();
                // Print raises QueryPageSettings and then PrintPage; PrintPage sets HasMorePages
                // to false, so one page is printed.
                this.printDocument1.Print();
            }
        }

        private void printDocument1_QueryPageSettings(object sender, QueryPageSettingsEventArgs e)
        {
            // Each page gets settings rebuilt from the stored fields, matching the
            // DefaultPageSettings set before printing.
            e.PageSettings = this.GetPageSettings();
        }

        /// <summary>
        /// Draws a test sheet: the margin rectangle, the grid of label cells inset by the
        /// configured gaps, centre cross lines and four rulers running inward from the page edges.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Mono places and sizes text on a printer page in Display units 100/72 too large;
            // points scaled to 1/100 inch are the same units and keep text with lines.
            e.Graphics.PageUnit = GraphicsUnit.Point;
            // After this scale one drawing unit is 0.72 point, and 100 units are 72 points, one
            // inch.
            e.Graphics.ScaleTransform(0.72f, 0.72f);
            // Mono leaves PageBounds in portrait on a landscape page.
            if (e.PageSettings.Landscape && e.PageBounds.Width < e.PageBounds.Height)
                e = new PrintPageEventArgs(e.Graphics, e.MarginBounds, new Rectangle(0, 0, e.PageBounds.Height, e.PageBounds.Width), e.PageSettings);
            // The frame marks the printable area inside the template margins.
            e.Graphics.DrawRectangle(Pens.Black, e.MarginBounds.Left, e.MarginBounds.Top, e.MarginBounds.Right - e.MarginBounds.Left, e.MarginBounds.Bottom - e.MarginBounds.Top);

            int midY = (e.MarginBounds.Top + e.MarginBounds.Bottom) / 2;
            int midX = (e.MarginBounds.Left + e.MarginBounds.Right) / 2;
            // Both operands are int, so the division truncates before the result becomes float:
            // with A4 portrait (827 by 1169) and margins 27/27/59/59, w = 773 / 3 = 257 and h =
            // 1051 / 7 = 150.
            float w = (e.MarginBounds.Right - e.MarginBounds.Left) / this.LabelPerRow;
            float h = (e.MarginBounds.Bottom - e.MarginBounds.Top) / this.LabelPerColumn;

            float marginH = IxsaNo.Properties.Settings.Default.MarginHorintal;
            float marginV = IxsaNo.Properties.Settings.Default.MarginVertical;
            // c walks down the page over LabelPerColumn cells and gives y; r walks across over
            // LabelPerRow cells and gives x.
            for (int c = 0; c < this.LabelPerColumn; c++)
            {
                for (int r = 0; r < this.LabelPerRow; r++)
                {
                    float x = e.MarginBounds.Left + r * w;
                    float y = e.MarginBounds.Top + c * h;
                    RectangleF R = new RectangleF(x, y, w, h);
                    // A negative Inflate shrinks each side, so every cell loses 2 × marginH in
                    // width and 2 × marginV in height, leaving the gap between labels visible.
                    R.Inflate(-marginH, -marginV);
                    // Truncate drops the fractional parts of position and size before drawing.
                    e.Graphics.DrawRectangle(Pens.LightGray, Rectangle.Truncate(R));
                }
            }

            using (Font ft = new Font("Arial", 8, FontStyle.Regular))
            {
                // The centre lines span the whole page bounds, not just the margin area, and carry
                // the rulers.
                e.Graphics.DrawLine(Pens.Black, e.PageBounds.Left, midY, e.PageBounds.Right, midY);
                e.Graphics.DrawLine(Pens.Black, midX, e.PageBounds.Top, midX, e.PageBounds.Bottom);

                // Each ruler covers 0 to 200 hundredths of an inch from its edge; the caption
                // gives both units, e.g. i = 30 prints "30 (8 mm)" since 30 × 0.254 = 7.62 rounds
                // to 8.
                for (int i = 0; i <= 200; i++)
                {
                    String str = String.Format("{0} ({1} mm)", i, Math.Round(i * 0.254));
                    // Minor ticks alternate their side of the centre line on even and odd steps.
                    int z = (i % 2 == 0) ? 2 : -2;

                    // A long labelled tick is drawn every 10 units and also at the exact
                    // configured margin, so a margin of 27 gets its own mark; margins above 200
                    // fall outside the loop and get none.
                    if (i == this._MarginLeft || i % 10 == 0)
                    {
                        e.Graphics.DrawLine(Pens.Black, i, midY, i, midY + 10);
                        // Left and right captions are rotated to read bottom to top so they fit
                        // between ticks one unit apart.
                        this.DrawRotateString(e.Graphics, str, ft, i - 5, midY - 10);
                    }
                    if (i == this._MarginRight || i % 10 == 0)
                    {
                        // The right ruler counts back from PageBounds.Right, so i is again the
                        // distance from that edge.
                        e.Graphics.DrawLine(Pens.Black, e.PageBounds.Right - i, midY, e.PageBounds.Right - i, midY - 10);
                        this.DrawRotateString(e.Graphics, str, ft, e.PageBounds.Right - i - 5, midY - 10);
                    }
                    if (i == this._MarginTop || i % 10 == 0)
                    {
                        e.Graphics.DrawLine(Pens.Black, midX, i, midX + 10, i);
                        // Top and bottom rulers lie on the vertical centre line and use unrotated
                        // text beside their ticks.
                        e.Graphics.DrawString(str, ft, Brushes.Black, midX + 10, i - 5);
                    }
                    if (i == this._MarginBottom || i % 10 == 0)
                    {
                        e.Graphics.DrawLine(Pens.Black, midX, e.PageBounds.Bottom - i, midX + 10, e.PageBounds.Bottom - i);
                        e.Graphics.DrawString(str, ft, Brushes.Black, midX + 10, e.PageBounds.Bottom - i - 5);
                    }

                    // One short tick per unit on each of the four rulers, drawn for every i
                    // whether or not it is labelled.
                    e.Graphics.DrawLine(Pens.Black, i, midY, i, midY + z);
                    e.Graphics.DrawLine(Pens.Black, e.PageBounds.Right - i, midY, e.PageBounds.Right - i, midY - z);
                    e.Graphics.DrawLine(Pens.Black, midX, i, midX + z, i);
                    e.Graphics.DrawLine(Pens.Black, midX, e.PageBounds.Bottom - i, midX + z, e.PageBounds.Bottom - i);
                }
            }

            e.HasMorePages = false;
        }

        /// <summary>
        /// Draws the text rotated -90 degrees, reading bottom to top, starting at (x, y).
        /// The transform set before the call is restored afterwards.
        /// </summary>
        private void DrawRotateString(Graphics g, String txt, Font font, int x, int y)
        {
            // Saving and restoring the state brings back the 0.72 page scale set by the caller, so
            // later drawing is not translated or rotated.
            System.Drawing.Drawing2D.GraphicsState state = g.Save();
            g.TranslateTransform(x, y);
            g.RotateTransform(-90);
            g.DrawString(txt, font, Brushes.Black, 0, 0);
            g.Restore(state);
        }

        #endregion

        #endregion

        #region Designer

        private IContainer components;
        private Button BtnOk;
        private Button BtnCancel;
        private OpenFileDialog openFileDialog;
        private TabPage tabPage3;
        private Panel pnlOptimization;
        private RadioButton radioButton6;
        private RadioButton radioButton5;
        private RadioButton radioButton4;
        private RadioButton radioButton3;
        private RadioButton radioButton2;
        private RadioButton radioButton1;
        private TabPage tabPage4;
        private GroupBox groupBox5;
        private TableLayoutPanel tableLayoutPanel3;
        private Button BtnPathAddress;
        private Button BtnEditAddress;
        private Label LblXmlAddress;
        private GroupBox groupBox4;
        private TableLayoutPanel tableLayoutPanel2;
        private Label label5;
        private Button BtnPathSingleQSO;
        private Button BtnEditSingleQSO;
        private Label LblXmlSingleQSO;
        private Button BtnPathMultipleQSO;
        private Button BtnEditMultipleQSO;
        private Label LblXmlMultipleQSO;
        private Label label9;
        private CheckBox cbEnableMultiple;
        private TabPage tabPage1;
        private GroupBox groupBox2;
        private CheckBox cbCrop;
        private CheckBox cbSummary;
        private GroupBox groupBox1;
        private Label label6;
        private Label label1;
        private TabControl tabControl1;
        private GroupBox groupBox3;
        private Label label2;
        private TextBox tbName;
        private GroupBox groupBox6;
        private Button btnMargin;
        private TableLayoutPanel tableLayoutPanel1;
        private Label label3;
        private Label label4;
        private Label label7;
        private Label label8;
        private Label lblLeft;
        private Label lblRight;
        private Label lblTop;
        private Label lblBottom;
        private PageSetupDialog pageSetupDialog1;
        private ComboBox cbPerRow;
        private ComboBox cbPerCol;
        private Button btnClear;
        private Label label10;
        private Label label11;
        private Label lblPaper;
        private Label lblOrientation;
        private Button btnMeasure;
        private PrintDocument printDocument1;
        private PrintDialog printDialog1;

        protected override void Dispose(bool disposing)
        {
            // The components container holds designer-created components that are not child
            // controls; controls are disposed by the base Form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls, applies localized texts and positions from the
        /// resource file, sets the button and radio Tags used by the handlers and wires all events;
        /// both dialogs share printDocument1.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(LabelForm));
            this.BtnOk = new Button();
            this.BtnCancel = new Button();
            this.openFileDialog = new OpenFileDialog();
            this.tabPage3 = new TabPage();
            this.pnlOptimization = new Panel();
            this.radioButton6 = new RadioButton();
            this.radioButton5 = new RadioButton();
            this.radioButton4 = new RadioButton();
            this.radioButton3 = new RadioButton();
            this.radioButton2 = new RadioButton();
            this.radioButton1 = new RadioButton();
            this.tabPage4 = new TabPage();
            this.btnClear = new Button();
            this.groupBox5 = new GroupBox();
            this.tableLayoutPanel3 = new TableLayoutPanel();
            this.BtnPathAddress = new Button();
            this.BtnEditAddress = new Button();
            this.LblXmlAddress = new Label();
            this.groupBox4 = new GroupBox();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.label5 = new Label();
            this.BtnPathSingleQSO = new Button();
            this.BtnEditSingleQSO = new Button();
            this.LblXmlSingleQSO = new Label();
            this.BtnPathMultipleQSO = new Button();
            this.BtnEditMultipleQSO = new Button();
            this.LblXmlMultipleQSO = new Label();
            this.label9 = new Label();
            this.cbEnableMultiple = new CheckBox();
            this.tabPage1 = new TabPage();
            this.groupBox6 = new GroupBox();
            this.btnMeasure = new Button();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label7 = new Label();
            this.label8 = new Label();
            this.lblLeft = new Label();
            this.lblRight = new Label();
            this.lblTop = new Label();
            this.lblBottom = new Label();
            this.label10 = new Label();
            this.lblPaper = new Label();
            this.label11 = new Label();
            this.lblOrientation = new Label();
            this.btnMargin = new Button();
            this.groupBox3 = new GroupBox();
            this.label2 = new Label();
            this.tbName = new TextBox();
            this.groupBox2 = new GroupBox();
            this.cbCrop = new CheckBox();
            this.cbSummary = new CheckBox();
            this.groupBox1 = new GroupBox();
            this.cbPerCol = new ComboBox();
            this.cbPerRow = new ComboBox();
            this.label6 = new Label();
            this.label1 = new Label();
            this.tabControl1 = new TabControl();
            this.pageSetupDialog1 = new PageSetupDialog();
            this.printDocument1 = new PrintDocument();
            this.printDialog1 = new PrintDialog();
            this.tabPage3.SuspendLayout();
            this.pnlOptimization.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtnOk
            // 
            this.BtnOk.DialogResult = DialogResult.OK;
            resources.ApplyResources(this.BtnOk, "BtnOk");
            this.BtnOk.Name = "BtnOk";
            this.BtnOk.UseVisualStyleBackColor = true;
            // 
            // BtnCancel
            // 
            this.BtnCancel.DialogResult = DialogResult.Cancel;
            resources.ApplyResources(this.BtnCancel, "BtnCancel");
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.UseVisualStyleBackColor = true;
            // 
            // openFileDialog
            // 
            this.openFileDialog.DefaultExt = "*.xml";
            this.openFileDialog.FileName = "openFileDialog1";
            resources.ApplyResources(this.openFileDialog, "openFileDialog");
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.pnlOptimization);
            resources.ApplyResources(this.tabPage3, "tabPage3");
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // pnlOptimization
            // 
            this.pnlOptimization.Controls.Add(this.radioButton6);
            this.pnlOptimization.Controls.Add(this.radioButton5);
            this.pnlOptimization.Controls.Add(this.radioButton4);
            this.pnlOptimization.Controls.Add(this.radioButton3);
            this.pnlOptimization.Controls.Add(this.radioButton2);
            this.pnlOptimization.Controls.Add(this.radioButton1);
            resources.ApplyResources(this.pnlOptimization, "pnlOptimization");
            this.pnlOptimization.Name = "pnlOptimization";
            // 
            // radioButton6
            // 
            resources.ApplyResources(this.radioButton6, "radioButton6");
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.Tag = "S";
            this.radioButton6.UseVisualStyleBackColor = true;
            // 
            // radioButton5
            // 
            resources.ApplyResources(this.radioButton5, "radioButton5");
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Tag = "R";
            this.radioButton5.UseVisualStyleBackColor = true;
            // 
            // radioButton4
            // 
            resources.ApplyResources(this.radioButton4, "radioButton4");
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Tag = "A";
            this.radioButton4.UseVisualStyleBackColor = true;
            // 
            // radioButton3
            // 
            resources.ApplyResources(this.radioButton3, "radioButton3");
            this.radioButton3.Checked = true;
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.TabStop = true;
            this.radioButton3.Tag = "M";
            this.radioButton3.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            resources.ApplyResources(this.radioButton2, "radioButton2");
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Tag = "Q";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // radioButton1
            // 
            resources.ApplyResources(this.radioButton1, "radioButton1");
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Tag = "N";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.btnClear);
            this.tabPage4.Controls.Add(this.groupBox5);
            this.tabPage4.Controls.Add(this.groupBox4);
            resources.ApplyResources(this.tabPage4, "tabPage4");
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // btnClear
            // 
            resources.ApplyResources(this.btnClear, "btnClear");
            this.btnClear.Name = "btnClear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new EventHandler(this.btnClear_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.tableLayoutPanel3);
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.Controls.Add(this.BtnPathAddress, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.BtnEditAddress, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.LblXmlAddress, 0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // BtnPathAddress
            // 
            resources.ApplyResources(this.BtnPathAddress, "BtnPathAddress");
            this.BtnPathAddress.Name = "BtnPathAddress";
            this.BtnPathAddress.Tag = "3";
            this.BtnPathAddress.UseVisualStyleBackColor = true;
            this.BtnPathAddress.Click += new EventHandler(this.BtnPath_Click);
            // 
            // BtnEditAddress
            // 
            resources.ApplyResources(this.BtnEditAddress, "BtnEditAddress");
            this.BtnEditAddress.Name = "BtnEditAddress";
            this.BtnEditAddress.Tag = "3";
            this.BtnEditAddress.UseVisualStyleBackColor = true;
            this.BtnEditAddress.Click += new EventHandler(this.BtnEdit_Click);
            // 
            // LblXmlAddress
            // 
            this.LblXmlAddress.AutoEllipsis = true;
            resources.ApplyResources(this.LblXmlAddress, "LblXmlAddress");
            this.LblXmlAddress.Name = "LblXmlAddress";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.tableLayoutPanel2);
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.label5, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.BtnPathSingleQSO, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.BtnEditSingleQSO, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.LblXmlSingleQSO, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.BtnPathMultipleQSO, 1, 5);
            this.tableLayoutPanel2.Controls.Add(this.BtnEditMultipleQSO, 2, 5);
            this.tableLayoutPanel2.Controls.Add(this.LblXmlMultipleQSO, 0, 5);
            this.tableLayoutPanel2.Controls.Add(this.label9, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.cbEnableMultiple, 0, 4);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // BtnPathSingleQSO
            // 
            resources.ApplyResources(this.BtnPathSingleQSO, "BtnPathSingleQSO");
            this.BtnPathSingleQSO.Name = "BtnPathSingleQSO";
            this.BtnPathSingleQSO.Tag = "1";
            this.BtnPathSingleQSO.UseVisualStyleBackColor = true;
            this.BtnPathSingleQSO.Click += new EventHandler(this.BtnPath_Click);
            // 
            // BtnEditSingleQSO
            // 
            resources.ApplyResources(this.BtnEditSingleQSO, "BtnEditSingleQSO");
            this.BtnEditSingleQSO.Name = "BtnEditSingleQSO";
            this.BtnEditSingleQSO.Tag = "1";
            this.BtnEditSingleQSO.UseVisualStyleBackColor = true;
            this.BtnEditSingleQSO.Click += new EventHandler(this.BtnEdit_Click);
            // 
            // LblXmlSingleQSO
            // 
            this.LblXmlSingleQSO.AutoEllipsis = true;
            resources.ApplyResources(this.LblXmlSingleQSO, "LblXmlSingleQSO");
            this.LblXmlSingleQSO.Name = "LblXmlSingleQSO";
            // 
            // BtnPathMultipleQSO
            // 
            resources.ApplyResources(this.BtnPathMultipleQSO, "BtnPathMultipleQSO");
            this.BtnPathMultipleQSO.Name = "BtnPathMultipleQSO";
            this.BtnPathMultipleQSO.Tag = "2";
            this.BtnPathMultipleQSO.UseVisualStyleBackColor = true;
            this.BtnPathMultipleQSO.Click += new EventHandler(this.BtnPath_Click);
            // 
            // BtnEditMultipleQSO
            // 
            resources.ApplyResources(this.BtnEditMultipleQSO, "BtnEditMultipleQSO");
            this.BtnEditMultipleQSO.Name = "BtnEditMultipleQSO";
            this.BtnEditMultipleQSO.Tag = "2";
            this.BtnEditMultipleQSO.UseVisualStyleBackColor = true;
            this.BtnEditMultipleQSO.Click += new EventHandler(this.BtnEdit_Click);
            // 
            // LblXmlMultipleQSO
            // 
            this.LblXmlMultipleQSO.AutoEllipsis = true;
            resources.ApplyResources(this.LblXmlMultipleQSO, "LblXmlMultipleQSO");
            this.LblXmlMultipleQSO.Name = "LblXmlMultipleQSO";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // cbEnableMultiple
            // 
            resources.ApplyResources(this.cbEnableMultiple, "cbEnableMultiple");
            this.cbEnableMultiple.Name = "cbEnableMultiple";
            this.cbEnableMultiple.UseVisualStyleBackColor = true;
            this.cbEnableMultiple.CheckedChanged += new EventHandler(this.cbEnableMultiple_CheckedChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox6);
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Controls.Add(this.groupBox1);
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.btnMeasure);
            this.groupBox6.Controls.Add(this.tableLayoutPanel1);
            this.groupBox6.Controls.Add(this.btnMargin);
            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabStop = false;
            // 
            // btnMeasure
            // 
            this.btnMeasure.Image = IxsaNo.Properties.Resources.PrintHS;
            resources.ApplyResources(this.btnMeasure, "btnMeasure");
            this.btnMeasure.Name = "btnMeasure";
            this.btnMeasure.UseVisualStyleBackColor = true;
            this.btnMeasure.Click += new EventHandler(this.btnMeasure_Click);
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label4, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label7, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.label8, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblLeft, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblRight, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblTop, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblBottom, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.label10, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblPaper, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.label11, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblOrientation, 3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // lblLeft
            // 
            resources.ApplyResources(this.lblLeft, "lblLeft");
            this.lblLeft.Name = "lblLeft";
            // 
            // lblRight
            // 
            resources.ApplyResources(this.lblRight, "lblRight");
            this.lblRight.Name = "lblRight";
            // 
            // lblTop
            // 
            resources.ApplyResources(this.lblTop, "lblTop");
            this.lblTop.Name = "lblTop";
            // 
            // lblBottom
            // 
            resources.ApplyResources(this.lblBottom, "lblBottom");
            this.lblBottom.Name = "lblBottom";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // lblPaper
            // 
            resources.ApplyResources(this.lblPaper, "lblPaper");
            this.lblPaper.Name = "lblPaper";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // lblOrientation
            // 
            resources.ApplyResources(this.lblOrientation, "lblOrientation");
            this.lblOrientation.Name = "lblOrientation";
            // 
            // btnMargin
            // 
            this.btnMargin.Image = IxsaNo.Properties.Resources.PrintSetupHS;
            resources.ApplyResources(this.btnMargin, "btnMargin");
            this.btnMargin.Name = "btnMargin";
            this.btnMargin.UseVisualStyleBackColor = true;
            this.btnMargin.Click += new EventHandler(this.btnMargin_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.tbName);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // tbName
            // 
            resources.ApplyResources(this.tbName, "tbName");
            this.tbName.Name = "tbName";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cbCrop);
            this.groupBox2.Controls.Add(this.cbSummary);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // cbCrop
            // 
            resources.ApplyResources(this.cbCrop, "cbCrop");
            this.cbCrop.Name = "cbCrop";
            this.cbCrop.UseVisualStyleBackColor = true;
            // 
            // cbSummary
            // 
            resources.ApplyResources(this.cbSummary, "cbSummary");
            this.cbSummary.Name = "cbSummary";
            this.cbSummary.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbPerCol);
            this.groupBox1.Controls.Add(this.cbPerRow);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label1);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // cbPerCol
            // 
            this.cbPerCol.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbPerCol.FormattingEnabled = true;
            this.cbPerCol.Items.AddRange(new object[] {
                resources.GetString("cbPerCol.Items"),
                resources.GetString("cbPerCol.Items1"),
                resources.GetString("cbPerCol.Items2"),
                resources.GetString("cbPerCol.Items3"),
                resources.GetString("cbPerCol.Items4"),
                resources.GetString("cbPerCol.Items5"),
                resources.GetString("cbPerCol.Items6"),
                resources.GetString("cbPerCol.Items7"),
                resources.GetString("cbPerCol.Items8"),
                resources.GetString("cbPerCol.Items9"),
                resources.GetString("cbPerCol.Items10"),
                resources.GetString("cbPerCol.Items11"),
                resources.GetString("cbPerCol.Items12")});
            resources.ApplyResources(this.cbPerCol, "cbPerCol");
            this.cbPerCol.Name = "cbPerCol";
            // 
            // cbPerRow
            // 
            this.cbPerRow.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbPerRow.FormattingEnabled = true;
            this.cbPerRow.Items.AddRange(new object[] {
                resources.GetString("cbPerRow.Items"),
                resources.GetString("cbPerRow.Items1"),
                resources.GetString("cbPerRow.Items2"),
                resources.GetString("cbPerRow.Items3")});
            resources.ApplyResources(this.cbPerRow, "cbPerRow");
            this.cbPerRow.Name = "cbPerRow";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage3);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // pageSetupDialog1
            // 
            this.pageSetupDialog1.Document = this.printDocument1;
            this.pageSetupDialog1.EnableMetric = true;
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new PrintPageEventHandler(this.printDocument1_PrintPage);
            this.printDocument1.QueryPageSettings += new QueryPageSettingsEventHandler(this.printDocument1_QueryPageSettings);
            // 
            // printDialog1
            // 
            this.printDialog1.Document = this.printDocument1;
            this.printDialog1.UseEXDialog = true;
            // 
            // LabelForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.BtnOk);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LabelForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Shown += new EventHandler(this.LabelForm_Shown);
            this.FormClosing += new FormClosingEventHandler(this.LabelForm_FormClosing);
            this.Load += new EventHandler(this.LabelForm_Load);
            this.tabPage3.ResumeLayout(false);
            this.pnlOptimization.ResumeLayout(false);
            this.pnlOptimization.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
