/*
 * Exposes a font row from the print definition data set as typed properties, converting the row's
 * string columns on each get and set. Every setter writes straight into the wrapped row, so edits
 * change the data set itself.
 */
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Printing;

namespace IxsaNo
{
    class PpeFont
    {
        /// <summary>
        /// Row that backs every property; no values are cached in this class.
        /// </summary>
        private PrintDefDataSet.fontRow _font;
        public PpeFont(PrintDefDataSet.fontRow font)
        {
            _font = font;
        }

        [Description("The name of the font")]
        public string Name
        {
            get
            {
                return _font.name;
            }
            set
            {
                _font.name = value;
            }
        }

        [TypeConverter(typeof(FontConverter.FontNameConverter))]
        [Description("The font family, must be a font installed on your PC; default Arial")]
        public string Family
        {
            get
            {
                return _font.family;
            }
            set
            {
                _font.family = value;
            }
        }

        [Description("The text size; default is 6")]
        public int Size
        {
            get
            {
                // Unparsable or empty size text reads as 0, because a failed TryParse leaves size
                // at 0.
                int size = 0;
                int.TryParse(_font.size, out size);
                return size;
            }
            set
            {
                _font.size = value.ToString();
            }
        }

        public bool Bold
        {
            get
            {
                // Only the exact lowercase "y" reads as true; "Y", "n" or anything else reads
                // false.
                return _font.bold == "y";
            }
            set
            {
                _font.bold = value ? "y" : "n";
            }
        }

        public bool Italic
        {
            get
            {
                return _font.italic == "y";
            }
            set
            {
                _font.italic = value ? "y" : "n";
            }
        }
    }
}
