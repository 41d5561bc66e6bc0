/*
 * Shows, for one country, a grid with a row per mode and an icon per band, built from the logbook
 * rows for that country. ShowCountry must be called first: it groups the rows by mode into
 * ModeBands, keeps the greatest state per band, stores the band and mode it was given, and binds
 * the list to the grid. In virtual mode, CellValueNeeded turns each column name back into a band
 * slot and picks an icon. CellPainting turns the cell for the stored mode and band yellow.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms.VisualStyles;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Resources;
using System.Web;

namespace IxsaNo
    {
    /// <summary>
    /// Skips painting the background while BackColor is Transparent, so whatever lies beneath shows
    /// through.
    /// </summary>
    class TransparentPanel : Panel
        {
        protected override void OnPaintBackground(PaintEventArgs e)
            {
            if (this.BackColor != Color.Transparent)
                base.OnPaintBackground(e);
            }

        }

    public partial class FrmModes : ToolWindow
        {
        private Form1 _parentForm;
        private List<ModeBands> mb;
        private string _colBand;
        private string _mode;

        public FrmModes(Form1 parentForm)
            {
            _parentForm = parentForm;
            InitializeComponent();
            }

        public void ShowCountry(string Country,string Band, string Mode)
            {
            // The regex keeps only the leading digits of Band, so "20m" becomes "gc20", matching a
            // column Name that CellPainting compares against.
            _colBand = "gc"+Regex.Replace(Band, @"(\d*)(.*)", "$1");
            _mode = Mode;
            lblCountry.Text = Country;
            mb = new List<ModeBands>();
            foreach (HamLogDataSet.TBL_LOGBOOKRow row in _parentForm.hamLogDataSet.TBL_LOGBOOK.Rows)
                {
                int band;
                // Rows whose band text has no leading digits fail TryParse and are skipped.
                if (row.Country == Country && Int32.TryParse(Regex.Replace(row.BandMHz, @"(\d*)(.*)", "$1"), out band))
                    {
                    ModeBands bands = mb.Find(f => f.Mode == row.Mode);
                    if (bands == null)
                        {
                        bands = new ModeBands();
                        bands.Mode = row.Mode;
                        mb.Add(bands);
                        }
                    // FindIndex returns -1 for a band missing from Bands.BandMhz, so such bands
                    // land in slot 0, and known bands start at slot 1.
                    int idx = 1 + Array.FindIndex(Bands.BandMhz, f => f == band);
                    Countries.CountryState state = Countries.GetCountryState(row);
                    // Keeps the greatest state seen for each mode and band, so a lesser row cannot
                    // overwrite a greater one.
                    if (state > bands.BandState[idx])
                        bands.BandState[idx] = state;
                    }
                }
            gvModes.DataSource = mb;
            }

        private void gvModes_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            DataGridView s = (DataGridView) sender;
            DataGridViewRow r = s.Rows[e.RowIndex];
            if (!(r.DataBoundItem is ModeBands))
                {
                return;
                }
            ModeBands mb = (r.DataBoundItem as ModeBands);
            string colName = s.Columns[e.ColumnIndex].Name;
            if (colName == "gcMode")
                {
                e.Value = mb.Mode;
                return;
                }
            int band ;
            // Column names after the "gc" prefix are band numbers. gcMode was handled above, and
            // gc999 parses to 999, which goes to slot 0 if it is not in BandMhz.
            if (Int32.TryParse(colName.Substring(2), out band))
                {
                int idx = 1 + Array.FindIndex(Bands.BandMhz, f => f == band);
                switch (mb.BandState[idx])
                    {
                    case Countries.CountryState.csConfirmed:
                        e.Value = IxsaNo.Properties.Resources.Ok;
                        return;
                    case Countries.CountryState.csSent:
                        e.Value = IxsaNo.Properties.Resources.Clock;
                        return;
                   }
                 // Any other state, including the enum default, shows the splitter image.
                 e.Value = IxsaNo.Properties.Resources.splitter;
                }
        }

        private void gvModes_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
            {
            // A negative row index is the header row, which has no bound item.
            if (e.RowIndex<0)
                return;
            DataGridView s = (DataGridView)sender;
            DataGridViewRow r = s.Rows[e.RowIndex];
            if (!(r.DataBoundItem is ModeBands))
                return;
            ModeBands mb = (r.DataBoundItem as ModeBands);
            string colName = s.Columns[e.ColumnIndex].Name;
            if (mb.Mode == _mode && colName == _colBand )
                {
                e.CellStyle.BackColor = Color.Yellow;
                }
            }
 
        }

    class ModeBands
        {
        public string Mode;
        /// <summary>
        /// One slot per entry of Bands.BandMhz, plus slot 0 for unmatched bands. Every slot starts
        /// at the enum default.
        /// </summary>
        public Countries.CountryState[] BandState = new Countries.CountryState[1 + Bands.BandMhz.Length];
        }
    }
