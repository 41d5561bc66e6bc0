/*
 * Adds a grid column whose cells are display-only (EditType is null). Each cell draws a
 * check-state icon and a second image from a CheckBoxImageValue. The column passes a
 * DataGridViewUsrCtrlCell as its template. Paint handles the background, taking selection into
 * account, and the border itself. It then draws the icon at a 2-pixel inset and scales the value's
 * image into a 16x16 box at offset (17, 3).
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace IxsaNo
{
    class DataGridViewUsrCtrlColumn : DataGridViewColumn
    {
        public DataGridViewUsrCtrlColumn()
            : base(new DataGridViewUsrCtrlCell())
        {
        }
    }

    public class DataGridViewUsrCtrlCell : DataGridViewCell
    {
        public DataGridViewUsrCtrlCell()
        {
        }

        public override Type EditType { get { return null; } }
        public override Type ValueType { get { return typeof(CheckBoxImageValue); } }

        /// <summary>
        /// The value must be a CheckBoxImageValue. A null or any other type makes the casts below
        /// throw while the grid paints.
        /// </summary>
        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, 
            int rowIndex, DataGridViewElementStates cellState, Object value,
            Object formattedValue, string errorText, DataGridViewCellStyle cellStyle, 
            DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            if ((paintParts & DataGridViewPaintParts.Background) == DataGridViewPaintParts.Background)
            {
                SolidBrush cellBackground = new SolidBrush(((cellState & DataGridViewElementStates.Selected) != 0) ? cellStyle.SelectionBackColor : cellStyle.BackColor);
                graphics.FillRectangle(cellBackground, cellBounds);
                cellBackground.Dispose();
            }
            if ((paintParts & DataGridViewPaintParts.Border) == DataGridViewPaintParts.Border)
                PaintBorder(graphics, clipBounds, cellBounds, cellStyle, advancedBorderStyle);

            Rectangle rectQSLIcon = new Rectangle(cellBounds.Left + 17, cellBounds.Top + 3, 16, 16);
            CheckStates cbs = ((CheckBoxImageValue)value).CheckBoxValue;
            Image img;
            switch (cbs)
            {
                case CheckStates.Checked:
                    img = Properties.Resources.CbChecked;
                    break;
                case CheckStates.ThreeState:
                    img = Properties.Resources.CbThreeState;
                    break;
                // CheckStates.Unchecked and any value not listed above both show the unchecked
                // icon.
                default:
                    img = Properties.Resources.CbUnchecked;
                    break;
            }
            graphics.DrawImage(img, cellBounds.Left + 2, cellBounds.Top + 2);
            // Only the icon fetched for this paint is disposed. ImageValue belongs to the cell
            // value and is drawn again on every repaint.
            img.Dispose();
            graphics.DrawImage(((CheckBoxImageValue)value).ImageValue, rectQSLIcon);
        }
    }

    /// <summary>
    /// Holds the pair of values one cell shows: the image drawn on the right and the state that
    /// picks the icon drawn on the left.
    /// </summary>
    public class CheckBoxImageValue
    {
      public Image ImageValue;
      public CheckStates CheckBoxValue;

      public CheckBoxImageValue(Image aImageValue, CheckStates aCheckBoxValue)
      {
        ImageValue = aImageValue;
        CheckBoxValue = aCheckBoxValue;
      }
    }
}
