/*
 * Models printable elements of a label layout, each backed by a row of the print definition data
 * set. PpeBase holds the location and the owning label definition. PpeItem adds text, font and
 * visibility, and its properties read and write the item row directly. Its Print clips drawing to
 * the parent cell when requested. CreateFromItem picks the subclass from the row's type string.
 * PpeImage draws an image file scaled to its rectangle, with saturation and brightness applied and
 * the result cached on the label definition; otherwise it draws a grey crossed placeholder.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Data;
using System.IO;
using System.Xml.Serialization;
using IxsaNo.Properties;

namespace IxsaNo
{
	#region PpeBase
	abstract class PpeBase
	{
		protected RectangleF _location;
		protected LabelDef _labelDef;

		public RectangleF GetLocation()
		{
			return _location;
		}

		public LabelDef GetLabelDef()
		{
			return _labelDef;
		}

		public abstract void Print(Graphics g);

		public abstract DataRow GetDataRow();

		public abstract void DrawSelection(Graphics g, bool selected);
	}
	#endregion

	#region PpeItem
	abstract class PpeItem : PpeBase
	{
		protected PrintDefDataSet.itemRow _item;
		protected string _text;
		protected Font _font;
		protected bool _visible;
		/// <summary>
		/// Cell whose rectangle becomes the clip region when Clip is set.
		/// </summary>
		PpeCell _parentCell;

		public PpeItem(LabelDef labelDef, PrintDefDataSet.itemRow item, PpeCell parentCell, 
			string text, Font font, RectangleF location, bool visible)
		{
			_labelDef = labelDef;
			_item = item;
			_parentCell = parentCell;
			_location = location;
			_text = text;
			_font = font;
			_visible = visible;
		}

		public override DataRow GetDataRow()
		{
			return _item;
		}

		public override void DrawSelection(Graphics g, bool selected)
		{
			if (selected)
			{
				// The selection outline rounds the float bounds to whole pixels.
				g.DrawRectangle(Pens.Red, System.Drawing.Rectangle.Round(_location));
			}
		}

		public override void Print(Graphics g)
		{
			// The previous clip is saved only when clipping, so it can be restored afterwards.
			// Without the restore, later drawing on the same Graphics would stay confined to this
			// cell.
			Region oldclip = null;
			if (this.Clip)
			{
				oldclip = g.Clip;
				g.Clip = new Region(_parentCell.GetLocation());
			}
			InternalPrint(g);
			if (oldclip != null)
			{
				g.Clip = oldclip;
			}
		}

		public abstract void InternalPrint(Graphics g);

		/// <summary>
		/// Adjust the image for Image Saturation and Brightness
		/// </summary>
		/// <param name="img">The original image</param>
		/// <param name="width">Desidered width to optimize the image for print</param>
		/// <param name="height">Desidered height to optimize the image for print</param>
		private Bitmap AdjustImage(Image img, float width, float height)
		{
			var im = new ImageManager(img, (Int32)width, (Int32)height);
			im.SetSB(Settings.Default.Saturation, Settings.Default.Brightness);
			return (im.Bitmap);
		}

		/// <summary>
		/// Show the item only when this field is a non-empty string
		/// </summary>
		[Description("Don't print this item if the field indicated is empty")]
		public Fields? HideOn
		{
			get
			{
				// An empty stored name means no hiding rule. Stored names use dots where enum
				// members use underscores, so a stored "a.b" maps to member a_b. A name matching
				// no member makes Enum.Parse throw.
				if (string.IsNullOrEmpty(this._item.hideon))
					return null;
				else
					return (Fields)Enum.Parse(typeof(Fields), _item.hideon.Replace('.', '_'));
			}
			set
			{
				// Null clears the rule by storing an empty string, which the getter reads back as
				// null.
				if (!value.HasValue)
					_item.hideon = "";
				else
					_item.hideon = Enum.GetName(typeof(Fields), value).Replace('_', '.');
			}
		}

		/// <summary>
		/// Specify if to show the element in the various mode
		/// </summary>
		[Description("The item is printed if the mode match")]
		public string Mode
		{
			get { return this._item.mode; }
			set { this._item.mode = value; }
		}

		/// <summary>
		/// Specify the mode that the label will print
		/// </summary>
		[Description("The item is printed if the mode not match")]
		public string NoMode
		{
			get { return this._item.nomode; }
			set { this._item.nomode = value; }
		}

		/// <summary>
		/// If true the drawing is printed only in the cell area
		/// </summary>
		[Description("Set true if you want to limits the drawing region")]
		public bool Clip
		{
			// Stored as "y" or "n"; any other stored value reads as false.
			get { return this._item.clip == "y"; }
			set { this._item.clip = value ? "y" : "n"; }
		}

		#region Static factory methods
		public static PpeItem CreateFromItem(LabelDef labelDef, PrintDefDataSet.itemRow item, PpeCell parentCell,
			string text, Font font, RectangleF location, bool visible)
		{
			// Unknown type strings yield null, so the result may be null. The image case passes no
			// font.
			switch (item.type)
			{
				case "text":
					return new PpeText(labelDef, item, parentCell, text, font, location, visible);
				case "field":
					return new PpeField(labelDef, item, parentCell, text, font, location, visible);
				case "image":
					return new PpeImage(labelDef, item, parentCell, text, location, visible);
				default:
					return null;
			}
		}
		#endregion
	}
	#endregion

	#region PpeImage
	class PpeImage : PpeItem
	{
		/// <summary>
		/// Images carry no font, so the base receives null.
		/// </summary>
		public PpeImage(LabelDef labelDef, PrintDefDataSet.itemRow item, PpeCell parentCell,
			string text, RectangleF location, bool visible)
            : base(labelDef, item, parentCell, text, null, location, visible)
		{
		}

		public override string ToString()
		{
			return "Image: " + _item.value;
		}

		public override void InternalPrint(Graphics g)
		{
			// The file path comes from _text, while the placeholder below shows Value.
			if (_visible && System.IO.File.Exists(_text))
			{
				// libgdiplus opens the file itself, out of reach of MONO_IOMAP, so it needs '/'.
				Image img = Image.FromFile(_text.Replace('\\', System.IO.Path.DirectorySeparatorChar));

				// The bitmap may come from the label definition's cache, so it is drawn but not
				// disposed. Only the freshly loaded source image is disposed.
				Bitmap bm = this.AdjustImage(img, _location.Width, _location.Height, _text);
				g.DrawImage(bm, _location.Left, _location.Top, _location.Width, _location.Height);
				img.Dispose();
			}
			else
			{
				// Placeholder: the item's value in light grey inside a box crossed corner to
				// corner. It is drawn when the item is not visible or the file does not exist.
				using (Font font = new Font("Arial", 10))
				{
					g.DrawString(_item.value, font, Brushes.LightGray, _location.Left, _location.Top);
					g.DrawRectangle(Pens.LightGray, System.Drawing.Rectangle.Round(_location));
					g.DrawLine(Pens.LightGray, _location.Left, _location.Top, _location.Right, _location.Bottom);
					g.DrawLine(Pens.LightGray, _location.Left, _location.Bottom, _location.Right, _location.Top);
				}
			}
		}

		/// <summary>
		/// Adjust the image for Image Saturation and Brightness
		/// </summary>
		/// <param name="img">The original image</param>
		/// <param name="width">Desidered width to optimize the image for print</param>
		/// <param name="height">Desidered height to optimize the image for print</param>
		/// <param name="imagePath">Imagepath to index the cache</param>
		private Bitmap AdjustImage(Image img, float width, float height, string imagePath)
		{
			// Per-item values, already clamped to 0..10, override the global settings. An empty or
			// unparsable stored value falls back to the global settings.
			Int32 saturation = this.Saturation ?? Settings.Default.Saturation;
			Int32 brightness = this.Brightness ?? Settings.Default.Brightness;

			// The cache key is the path plus both adjustment values, so changing either one gives
			// a new entry. Width and height are not part of the key.
			var bmCache = _labelDef.GetImageCache(imagePath, saturation, brightness);
			if (bmCache != null)
				return bmCache;
			
			var im = new ImageManager(img, (Int32)width, (Int32)height);

			// Saturation 10 with brightness 0 is the standard setting, so the adjustment step is
			// skipped.
			if (saturation != 10 || brightness != 0)
				im.SetSB(saturation, brightness);

			_labelDef.SetImageCache(im.Bitmap, imagePath, saturation, brightness);

			return im.Bitmap;
		}

		[Category("Main")]
		[Description("Item type: \"text\" to print fixed text indicated in VALUE, \"field\" to read the text from the database, \"image\" to print the image indicated in VALUE")]
		public string Type
		{
			// Fixed to match the "image" case in CreateFromItem; there is no setter.
			get { return "image"; }
		}

		[Category("Main")]
		[Description("Value to print")]
		[Editor(typeof(ImagePathEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public string Value
		{
			get { return this._item.value; }
			set { _item.value = value; }
		}

		[Category("Image")]
		[Description("Set the image Saturation, from 0 to 10, standard is 10")]
		public Int32? Saturation
		{
			get
			{
				Int32 v = 0;
				if (Int32.TryParse(this._item.saturation, out v))
				{
					// Parsed values are clamped, so "15" reads as 10 and "-3" as 0.
					return (Math.Min(Math.Max(v, 0), 10));
				}
				else
				{
					return (null);
				}
			}
			set
			{
				// Null stores an empty string, which the getter reads back as null.
				this._item.saturation = value.HasValue ? value.ToString() : "";
			}
		}

		[Category("Image")]
		[Description("Set the image Brightness, from 0 to 10, standard is 0")]
		public Int32? Brightness
		{
			get
			{
				Int32 v = 0;
				if (Int32.TryParse(this._item.brightness, out v))
				{
					// Same clamping as Saturation, so a stored "12" reads as 10.
					return (Math.Min(Math.Max(v, 0), 10));
				}
				else
				{
					return (null);
				}
			}
			set
			{
				this._item.brightness = value.HasValue ? value.ToString() : "";
			}
		}
	}

	#endregion
}
