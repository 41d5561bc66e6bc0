/*
 * Wraps one row of a print definition as a layout element that draws nothing itself and only shows
 * its outline when selected. The Font and Repeat properties read and write the row's font and
 * repeaton columns directly, and their Description and Editor attributes set how a property grid
 * shows and edits them.
 */
using System.Drawing.Design;
using System.Drawing;
using System.ComponentModel;

namespace IxsaNo
{
    class PpeRow : PpeBase
    {
        private PrintDefDataSet.rowRow _row;
        public PpeRow(LabelDef labelDef, PrintDefDataSet.rowRow row, RectangleF location)
        {
            _labelDef = labelDef;
            _row = row;
            _location = location;
        }

        public override System.Data.DataRow GetDataRow()
        {
            return _row;
        }

        public override void Print(System.Drawing.Graphics g)
        {
        }

        public override string ToString()
        {
            return "Row";
        }

        public override void DrawSelection(System.Drawing.Graphics g, bool selected)
        {
            if (selected)
            {
                // The location is rounded to whole pixels and outlined in green only when the
                // element is selected; otherwise nothing is drawn.
                g.DrawRectangle(Pens.Green, Rectangle.Round(_location));
            }
        }
        [Description("Select one font declared; default Arial 6"), Editor(typeof(FontEditor), typeof(UITypeEditor))]
        public string Font
        {
            get { return _row.font; }
            set { _row.font = value; }
        }
        [Description("Set to \"y\" to repeat this row when you print multiple QSO; else set to a number to print multiple QSO")]
        public string Repeat
        {
            get { return _row.repeaton; }
            set { _row.repeaton = value; }
        }
    }
}
