/*
 * Loads a label print layout from an XML file into a PrintDefDataSet, builds the named fonts it
 * declares and derives the label column count and the total row repeat. The constructor reads the
 * file, and Reload can be called again after printDef is edited to rebuild fonts and counts. The
 * object owns its fonts: they are disposed on every reload and by the finalizer. A missing file
 * becomes a built-in layout that prints an error line and the file name. It also keeps a cache of
 * processed bitmaps keyed by path, saturation and brightness.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace IxsaNo
{
    public class LabelDef
    {
        /// <summary>
        /// The widest row, measured as the sum of colspans of its data items.
        /// </summary>
        private int _labelCols = 0;
        /// <summary>
        /// The sum of ParseRepeatOn over all rows.
        /// </summary>
        private int _rowRepeat = 0;
        public PrintDefDataSet printDef { get { return _printDef; } }
        private PrintDefDataSet _printDef = new PrintDefDataSet();
        public Dictionary<string, System.Drawing.Font> fonts { get { return _fonts; } }
        private Dictionary<string, System.Drawing.Font> _fonts = new Dictionary<string, System.Drawing.Font>();
        public int labelCols { get { return _labelCols; } }
        public int rowRepeat { get { return _rowRepeat; } }
        public string fileName { get { return _fileName; } }
        private string _fileName;
        /// <summary>
        /// Shared counter that gives each instance a sequence number, used in log lines to tell the
        /// instances' font loads and disposals apart.
        /// </summary>
        private static int _prog = 0;
        private int prog;

        /// <summary>
        /// A linear list with no eviction; it grows by one entry for each new key.
        /// </summary>
        private List<ImageCache> _imageCache = new List<ImageCache>();

        public LabelDef( string fileName )
        {
            _prog++;
            prog = _prog;
            _fileName = fileName;
            ReadXml(fileName);
        }

        ~LabelDef()
        {
            DisposeFonts();
        }

        public System.Drawing.Bitmap GetImageCache( string ImagePath, int saturation, int brightness )
        {
            // A miss returns null, so the caller builds the bitmap and stores it with
            // SetImageCache.
            var i = _imageCache.Find( c => c.ImagePath == ImagePath && c.saturation == saturation && c.brightness == brightness );
            if( i == null )
            {
                return null;
            }
            return i.bitmap;
        }

        public void SetImageCache( System.Drawing.Bitmap bitmap, string  imagePath, int saturation, int brightness )
        {
            // If an entry already exists for the key, it is kept and the new bitmap is not stored.
            var i = _imageCache.Find( c => c.ImagePath == imagePath && c.saturation == saturation && c.brightness == brightness );
            if( i == null )
            {
                i = new ImageCache();
                i.ImagePath = imagePath;
                i.saturation = saturation;
                i.brightness = brightness;
                i.bitmap = bitmap;
                _imageCache.Add( i );
            }
        }

        /// <summary>
        /// An empty string gives 0 and a number gives itself ("3" gives 3); anything else, null
        /// included, gives 999.
        /// </summary>
        public int ParseRepeatOn( string repeaton )
        {
            if( repeaton == "" )
            {
                return 0;
            }

            int num;
            if( Int32.TryParse(repeaton, out num ))
            {
                return num;
            }
            return 999;
        }

        private void ReadXml( string fileName )
        {
            try
            {
                _labelCols = 0;
                _rowRepeat = 0;
                // An empty file name leaves an empty layout with both counts at 0, without calling
                // Reload.
                if( fileName == "" )
                {
                    _printDef.Clear();
                    return;
                }

                if( System.IO.File.Exists(fileName) )
                {
                    _printDef.ReadXml(fileName);
                }
                else
                {
                    // The file name is escaped so characters such as & or < cannot break the
                    // built-in XML.
                    var sTr = new System.IO.StringReader("<?xml version=\"1.0\" standalone=\"yes\"?><PrintDefDataSet><font name=\"xl\" family=\"Arial\" size=\"14\" bold=\"y\" italic=\"y\" /><font name=\"small\" family=\"Arial\" size=\"8\" /><row font=\"xl\"><data><item type=\"text\" value=\"File doesn\'t exist\"/></data></row><row font=\"small\"><data><item type=\"text\" value=\"" + System.Security.SecurityElement.Escape(fileName) + "\"/></data></row></PrintDefDataSet>");
                    _printDef.ReadXml(sTr);
                }
                Reload();
            }
            catch( System.Exception e )
            {
                // Load errors are shown to the user and swallowed, leaving whatever was loaded
                // before the failure.
                MessageBox.Show("Error loading " + fileName + "\r\n" +  e.Message, "Error" , MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public void Reload()
        {
            string sparams = " ";
            
            try
            {
                // Old fonts are disposed first, so repeated reloads do not keep GDI font handles
                // alive.
                DisposeFonts();
                _labelCols = 0;
                _rowRepeat = 0;
                System.Drawing.Font font;
                foreach( IxsaNo.PrintDefDataSet.fontRow r in _printDef.font.Rows )
                {
                    // Missing attributes fall back to Arial at size 6, and sizes are in pixels,
                    // not points.
                    font = new System.Drawing.Font(
                        r.family ?? "Arial", 
                        float.Parse(r.size ?? "6"), 
                        (r.bold == "y" ? System.Drawing.FontStyle.Bold : System.Drawing.FontStyle.Regular) | 
                        (r.italic == "y" ? System.Drawing.FontStyle.Italic : System.Drawing.FontStyle.Regular),
                        System.Drawing.GraphicsUnit.Pixel);
                    // A later font row with the same name replaces the earlier one in the
                    // dictionary.
                    _fonts[r.name] = font;
                    sparams += font.Name + font.Size.ToString() + " ";
                }
                Program.WriteLog("LabelDef.LoadFonts " + prog.ToString() + sparams);
            
                Int32 cols;
                Int32 repeat = 0;
                // For example, one row whose data items have colspans 1 and 2 and another with a
                // single item give labelCols 3; repeaton values "" and "2" give rowRepeat 2.
                foreach( IxsaNo.PrintDefDataSet.rowRow r in _printDef.row ) // Calculate number of label cols
                {
                    repeat += ParseRepeatOn(r.repeaton);
                    cols = 0;
                    foreach( IxsaNo.PrintDefDataSet.dataRow d in _printDef.data )
                    {
                        if( d.row_Id == r.row_Id )
                        {
                            // Data items belong to the row with the same row_Id, and a missing
                            // colspan counts as 1.
                            cols += Int32.Parse(d.colspan??"1");
                        }
                    }
                    if( cols > _labelCols )
                    {
                        _labelCols = cols;
                    }
                }
                _rowRepeat = repeat;
            }
            catch( System.Exception e )
            {
                // Errors reach the caller; when Reload runs from ReadXml they end up in its
                // message box.
                throw e;
            }
        }
        public void DisposeFonts()
        {
            string sparams = " ";
            // Each font is logged by name and size before it is disposed.
            foreach( System.Drawing.Font f in _fonts.Values )
            {
                sparams += f.Name + f.Size.ToString() + " ";
                f.Dispose();
            }

            _fonts.Clear();
            Program.WriteLog("LabelDef.DisposeFonts " + prog.ToString() + sparams);
        }
    }
}
