/*
 * Exposes one database-field item of a label definition for property editing, reading and writing
 * straight through to the underlying item row, with enum-typed properties converting between
 * stored dotted names and Fields members.
 */
using System.Drawing;
using System.ComponentModel;
using HrdlCountries;
using Console = System.Diagnostics.Debug;

namespace IxsaNo
{

    /// <summary>
    /// This class manages one printable field of fiel kind (enlosure of varaibles)
    /// </summary>
    internal class PpeField : PpeTextBase
    {
        // Comstructors
        public PpeField(LabelDef labelDef, PrintDefDataSet.itemRow item, PpeCell parentCell, string text, Font font, RectangleF location, bool visible)
            :
            base(labelDef, item, parentCell, text, font, location, visible)
        {
        }

        public override string ToString()
        {
            return "Field: " + _item.value;
        }

        /// <summary>
        /// Item type
        /// </summary>
        [Category("Main"),
         Description("Item type: \"text\" to print fixed text indicated in VALUE, \"field\" to read the text from the database, \"image\" to print the image indicated in VALUE")]
        public string Type
        {
            // Always reports "field", so the item type can't be changed through this property.
            get { return "field"; }
        }

        /// <summary>
        /// Text value
        /// </summary>
        [Category("Main"), Description("Value to print")]
        public Fields Value
        {
            // Stored names use dots where Fields members use underscores, so a stored "a.b" maps
            // to a_b and back; Enum.Parse throws when the stored name matches no member.
            get { return (Fields)System.Enum.Parse(typeof(Fields), _item.value.Replace('.', '_')); }
            set { _item.value = System.Enum.GetName(typeof(Fields), value).Replace('_', '.'); }
        }

        /// <summary>
        /// Text format ( when _type=="field" )
        /// </summary>
        [Description("The format of the text when type=\"field\"")]
        public string Format
        {
            get { return _item.format; }
            set { _item.format = value; }
        }

        /// <summary>
        /// Default value ( when valuee: is empty )
        /// </summary>
        [Description("The field or settings used when the return of \"value\" is empty")]
        public Fields? DefaultValue
        {
            get
            {
                // An empty or missing stored default means no default and reads back as null;
                // setting null stores an empty string.
                if (string.IsNullOrEmpty(_item.defaultvalue))
                    return null;

                return (Fields)System.Enum.Parse(typeof(Fields), _item.defaultvalue.Replace('.', '_'));
            }
            set
            {
                if (value == null)
                {
                    _item.defaultvalue = "";
                    return;
                }

                _item.defaultvalue = System.Enum.GetName(typeof(Fields), value).Replace('_', '.');
            }
        }

        /// <summary>
        /// Barcode printing selector
        /// </summary>
        [Description("Set this value to true if you want to print a barcode")]
        public bool BarCode
        {
            // Only "y" reads as true; any other stored text, including empty, reads as false.
            get { return _item.barcode == "y"; }
            set { _item.barcode = value ? "y" : "n"; }
        }
    }
}
