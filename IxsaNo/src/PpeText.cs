using System.Drawing;
using System.Drawing.Design;
using System.ComponentModel;

namespace IxsaNo
{
    /// <summary>
    /// Base of the items that print a line of text (fixed text and fields)
    /// </summary>
    internal abstract class PpeTextBase : PpeItem
    {
        public PpeTextBase(LabelDef labelDef, PrintDefDataSet.itemRow item, PpeCell parentCell, string text, Font font, RectangleF location, bool visible)
            :
            base(labelDef, item, parentCell, text, font, location, visible)
        {
        }

        /// <summary>
        /// Items that are not printed (edit mode only) are drawn in light gray.
        /// </summary>
        public override void InternalPrint(Graphics g)
        {
            g.DrawString(_text, _font, _visible ? Brushes.Black : Brushes.LightGray, _location.Left, _location.Top);
        }

        [Description("Select one font declared; default the row font"), Editor(typeof(FontEditor), typeof(UITypeEditor))]
        public string Font
        {
            get { return _item.font; }
            set { _item.font = value; }
        }
    }

    /// <summary>
    /// This class manages one printable item of fixed text
    /// </summary>
    internal class PpeText : PpeTextBase
    {
        public PpeText(LabelDef labelDef, PrintDefDataSet.itemRow item, PpeCell parentCell, string text, Font font, RectangleF location, bool visible)
            :
            base(labelDef, item, parentCell, text, font, location, visible)
        {
        }

        public override string ToString()
        {
            return "Text: " + _item.value;
        }

        [Category("Main"),
         Description("Item type: \"text\" to print fixed text indicated in VALUE, \"field\" to read the text from the database, \"image\" to print the image indicated in VALUE")]
        public string Type
        {
            get { return "text"; }
        }

        [Category("Main"), Description("Value to print")]
        public string Value
        {
            get { return _item.value; }
            set { _item.value = value; }
        }
    }
}
