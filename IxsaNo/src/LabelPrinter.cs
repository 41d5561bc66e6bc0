/*
 * Lays out and draws one label of a sheet from a label definition and logbook data rows. Locate
 * works out where each definition row, cell and item goes inside the label at column ncol and row
 * nrow. It returns them as PpeRow, PpeCell and PpeItem objects, and Print calls it and then has
 * each object draw itself. Field values come from GetPrintField, which reads a data column or a
 * prefixed setting, runtime or computed value. Image items find their file through GetImagePath
 * and GetSSTVImage. Repeating rows advance the caller's rowDataIndex, so successive labels
 * continue through the same row list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace IxsaNo
{
	class LabelPrinter
	{
		/// <summary>
		/// Fallback font for rows and items whose font name is not in the definition's font table.
		/// </summary>
		private Font _printFontDefault;
		private TTemplate _printTemplate;
		/// <summary>
		/// PrintMyAddress makes every settings. field come back empty from GetPrintField.
		/// </summary>
		private PrintModes _printMode;

		public LabelPrinter(TTemplate printTemplate, Font printFontDefault, PrintModes printMode)
		{
			_printTemplate = printTemplate;
			_printFontDefault = printFontDefault;
			_printMode = printMode;
		}
		/// <summary>
		/// Runs the same layout as Locate with edit false, then has each placed element draw itself
		/// on g.
		/// </summary>
		public List<PpeBase> Print(LabelDef ld, List<DataRow> rows, ref int rowDataIndex, Graphics g, Rectangle MarginBounds, int ncol, int nrow, float labelWidth, float labelHeight, out string summary, out RectangleF clip)
		{
			var ret = Locate(ld, rows, ref rowDataIndex, g, MarginBounds, ncol, nrow, labelWidth, labelHeight, false, out summary, out clip);

			foreach (PpeBase eb in ret)
			{
				eb.Print(g);
			}

			return ret;
		}

		/// <summary>
		/// Walks the definition's rows in order. y moves down by each row's height cy, and left
		/// moves right by each cell's width within a row. With edit true, hidden items are still
		/// placed and empty fields get a placeholder, and each placed item carries its print flag.
		/// </summary>
		public List<PpeBase> Locate(LabelDef ld, List<DataRow> rows, ref int rowDataIndex, Graphics g, Rectangle MarginBounds, int ncol, int nrow, float labelWidth, float labelHeight, bool edit, out string summary, out RectangleF clip)
		{
			Font cellDefaultFont;
			Font font;
			string printValue;
			float w;
			float ly, cellWidth, left, top, y, cy;
			int repeat;
			int iRepeatOn;
			DataRow row;
			String[] modes;
			String[] nomodes;
			bool print, measure;

			var ret = new List<PpeBase>();
			PpeRow pr = null;
			PpeItem pi = null;
			PpeCell pc = null;
			
			SizeF size = new SizeF();
			// Margins from settings inset the label on each side, horizontally by mh and
			// vertically by mv.
			float mh = Properties.Settings.Default.MarginHorintal;
			float mv = Properties.Settings.Default.MarginVertical;
			
			summary = "";

			// Label origin on the sheet: with ncol 2 and labelWidth 250, the label starts 500
			// units right of the left margin bound.
			left = MarginBounds.Left + ncol * labelWidth;
			y = MarginBounds.Top + nrow * labelHeight;

			var rc = new RectangleF(left, y, labelWidth, labelHeight);
			// ResetClip comes first so the crop outline is not cut off by a clip left from an
			// earlier label.
			if (_printTemplate.PrintCrop)
			{
				g.ResetClip();
				g.DrawRectangle(Pens.LightGray, Rectangle.Truncate(rc));
			}
			// The inset rectangle clips all drawing for this label and is handed back through
			// clip.
			rc.Inflate(-mh, -mv);
			clip = rc;
			g.Clip = new Region(rc);

			y += mv;

			for (int irow = 0; irow < ld.printDef.row.Rows.Count; irow++)
			{
				PrintDefDataSet.rowRow rowdef = ld.printDef.row[irow];
				if (!ld.fonts.TryGetValue(rowdef.font, out cellDefaultFont))
					cellDefaultFont = _printFontDefault;
				// Row height is the tallest of the row's default font and every font named by
				// items in its cells, plus half a unit; heights 12 and 14.5 give 15.
				cy = cellDefaultFont.GetHeight();
				foreach(PrintDefDataSet.dataRow dr in ld.printDef.data)
				{
					if (dr.row_Id == rowdef.row_Id)
					{
						foreach (PrintDefDataSet.itemRow di in ld.printDef.item)
						{
							if (di.data_Id == dr.data_Id)
								if (ld.fonts.TryGetValue(di.font, out font))
									if (font.GetHeight() > cy)
										cy = font.GetHeight();
						}						
					}
				}
				
				cy += 0.5f;

				repeat = 0;
				// A repeat count of 0 prints the row once from rows[0]. A count of N takes up to N
				// records starting at rowDataIndex, one line each, and stops early when rows run
				// out.
				iRepeatOn = ld.ParseRepeatOn(rowdef.repeaton);

				do
				{					
					row = null;
					if (iRepeatOn == 0)
					{
						row = rows[0];
					}
					else if (rowDataIndex < rows.Count)
					{
						row = rows[rowDataIndex];
						// rowDataIndex is passed by reference, so the next label resumes after the
						// last record consumed here.
						rowDataIndex ++;
						repeat ++;
					}
					if (row == null) break;

					// Each repeated line restarts at the label's inner left edge.
					left = MarginBounds.Left + mh + ncol * labelWidth;

					pr = new PpeRow(ld, rowdef, new RectangleF(left, y, labelWidth - mh * 2f, cy));
					ret.Add(pr);

					for (int idata = 0; idata < ld.printDef.data.Rows.Count; idata++)
					{
						PrintDefDataSet.dataRow datadef = ld.printDef.data[idata];

						if (datadef.row_Id == rowdef.row_Id)
						{
							// Cell width is the cell's colspan share of the inner label width:
							// inner width 280, colspan 2 and labelCols 4 give 140. A missing
							// colspan counts as 1.
							cellWidth = (labelWidth - mh * 2f) * float.Parse(datadef.colspan ?? "1") / ld.labelCols;

							pc = new PpeCell(ld, datadef, new RectangleF(left, y, cellWidth, cy));
							ret.Add(pc);

							// An explicit x or y is measured from the label's outer corner, not
							// from its margin. Unparsable values keep the flow position. The cell
							// object created above keeps the flow position either way.
							if (datadef.x != null)
							{
								try
								{
									left = MarginBounds.Left + ncol * labelWidth + int.Parse(datadef.x);
								}
								catch { } // ignore
							}

							top = y;
							if (datadef.y != null)
							{
								try
								{
									top = MarginBounds.Top + nrow * labelHeight + int.Parse(datadef.y);
								}
								catch { } // ignore
							}

							w = 0;
							// The first pass only sums the widths of printable items. The second
							// pass uses that total to set the start point inside the cell and
							// creates the items.
							for (int imeasure = 0; imeasure <= 1; imeasure++)
							{
								measure = imeasure == 0;
								
								if (measure)
									w = 0;
								else
								{
									switch (datadef.align ?? "")
									{ 
										case "center":
											// With cellWidth 140 and a measured width of 40,
											// centered items start 50 units into the cell.
											w = left + (cellWidth - w) / 2;
											break;
										case "right":
											w = left + cellWidth - w;
											break;
										default:
											w = left;
											break;
									}
								}

								for (int iitem = 0; iitem < ld.printDef.item.Rows.Count; iitem++)
								{
									PrintDefDataSet.itemRow itemdef = ld.printDef.item[iitem];
									if (itemdef.data_Id == datadef.data_Id)
									{
										// An item shows only if its hideon field is non-empty, the
										// record's Mode is in its mode list, and the Mode is not
										// in its nomode list. Lists are comma separated and
										// compared in upper case, and an empty setting skips its
										// test.
										modes = itemdef.mode.ToUpper().Split(',');
										nomodes = itemdef.nomode.ToUpper().Split(',');
										print = ((itemdef.hideon == "" || GetPrintField(itemdef.hideon, row).ToString() != "")
											&& (itemdef.mode == "" || Array.IndexOf(modes, row["Mode"].ToString().ToUpper()) >= 0)
											&& (itemdef.nomode == "" || Array.IndexOf(nomodes, row["Mode"].ToString().ToUpper()) < 0));

										printValue = "";
										// In edit mode, hidden items are still resolved so they
										// can be placed.
										if (edit || print)
										{
											switch (itemdef.type) 
											{
												case "text":
													printValue = itemdef.value;
													break;
												case "field":
													try {
														// The item's format goes inside the placeholder, so
														// format yyyy gives {0:yyyy}. A format or lookup
														// error shows ?name?.
														printValue = string.Format("{0:" + itemdef.format + "}", GetPrintField(itemdef.value, row));
													} catch {
														printValue = "?" + itemdef.value + "?";
													}

													// A blank result falls back to the defaultvalue
													// field, formatted the same way.
													if (printValue.Trim() == "" && itemdef.defaultvalue != "")
													{
														try
														{
															printValue = string.Format("{0:" + itemdef.format + "}", GetPrintField(itemdef.defaultvalue, row));
														}
														catch
														{
															printValue = "?" + itemdef.defaultvalue + "?";
														}
													}
									
													// The edit view shows an empty field as <name> so it
													// stays visible, and marks it as not printed.
													if (edit && printValue.Trim() == "")
													{
														printValue = "<" + itemdef.value + ">";
														print = false;
													}
													break;
												case "image":
													// Images add no text width, so the measuring pass
													// skips them. The second pass adds them once, sized
													// to the whole clipped label area.
													if (measure)
														continue;

													try
													{
														string path = GetImagePath(itemdef.value, ld.fileName, row);
														
														if (File.Exists(path))
														{
															pi = PpeItem.CreateFromItem(ld, itemdef, pc, path, null,
																new RectangleF(w, top, rc.Width, rc.Height), print);
															ret.Add(pi);
														}
														else
															throw new Exception();
													}
													catch
													{
														// A missing or unresolved image file becomes ?value?
														// text, laid out like any other text item.
														printValue += "?" + itemdef.value + "?";
													}
													break;
												default:
													printValue = "?type?";
													break;
											}
										}

										if (!ld.fonts.TryGetValue(itemdef.font, out font))
											font = cellDefaultFont;
										
										size.Width = 0;
										if (printValue != "")
										{
											// A trailing space is measured with the text, which
											// leaves a gap between consecutive items.
											size = g.MeasureString(printValue + " ", font, new PointF(), new StringFormat(StringFormatFlags.MeasureTrailingSpaces));
											
											if (!measure)
											{
												// With cy 15 and a text height of 12, center shifts
												// the text down 1.5 and bottom shifts it down 3.
												switch (datadef.valign ?? "")
												{ 
													case "center":
														ly = (cy - size.Height) / 2f;
														break;
													case "bottom":
														ly = (cy - size.Height);
														break;
													default:
														ly = 0;
														break;
												}

												pi = PpeItem.CreateFromItem(ld, itemdef, pc, printValue, font,
													new RectangleF(w, top + ly, size.Width, size.Height), print);
												ret.Add(pi);
												// Items flagged summarize add their text to summary,
												// each followed by a space.
												if (itemdef.summarize == "y")
													summary = summary + printValue + " ";
											}
											// Only printable items advance the pen, so hidden ones
											// take no room.
											if (print) w += size.Width;
										}
									}
								}
							}
							
							// The border is drawn straight onto g from rounded corners, so its
							// edges fall on whole pixels.
							if (datadef.border != "")
							{
								Point topLeft = Point.Round(new PointF(left, top));
								Point bottomRight = Point.Round(new PointF(left + cellWidth, top + cy));
								Size borderSize = Size.Subtract(new Size(bottomRight), new Size(topLeft));
								g.DrawRectangle(Pens.Gray, new Rectangle(topLeft, borderSize));
							}
							// The next cell starts after this one's width, counted from any x
							// override applied above.
							left += cellWidth;
						}
					}
					y += cy;
				} while (repeat < iRepeatOn);
			}
			return ret;
		}

		// Get the path to an SSTV image file received during a given QSO record
		public static string GetSSTVImage(DataRow row)
		{

		    // A missing record yields an empty path, which the caller's File.Exists check rejects.
		    if (row == null)
		        return "";

			var ret = "";
		    // location of SSTV images from DM780
		    var imagePath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) +
		                    "\\Example Author, XX0EXA\\Digital Master 780\\SSTV\\Received";

		    if (!Directory.Exists(imagePath))
		    {
		        return "";
		    }

		    // Only files named with the QSO end date are listed. Each name's time digits rebuild a
		    // time on that date, for example 143005 becomes 14:30:05. A file counts when that time
		    // lies between StartTime and EndTime inclusive, and the last match in listing order
		    // wins.
		    var startTime = (DateTime)row["StartTime"];
		    var endTime = (DateTime)row["EndTime"];
		    var endDate = endTime.ToString("yyyy-MM-dd");

		    var Files = Directory.GetFiles(imagePath, endDate + "*.jpg");
	
			// RegEx for SSTV image filename - yyyy-mm-dd hhmmss.jpg

			var PathRegEx = new Regex(endDate + @" (\d\d)(\d\d)(\d\d)");
		    // Find SSTV images which match our QSO and keep the last one
			foreach (string nPath in Files )
			{
				Match m = PathRegEx.Match(nPath);
				if (m.Success)
				{
					var dateTime = endTime.Date.AddHours(double.Parse(m.Groups[1].Value))
						.AddMinutes(double.Parse(m.Groups[2].Value))
						.AddSeconds(double.Parse(m.Groups[3].Value));
				    
                    if (dateTime >= startTime && dateTime <= endTime)
					{
						ret = nPath;
					}
                    
				}
			}

		    return ret;
		}

		// Substitute File path variables
		public static string GetImagePath(string fileName, string defaultPath, DataRow row)
		{
		    // |SSTVFile| is a whole-name token replaced by the image found for the record.
		    if (fileName == "|SSTVFile|")
            {
                return GetSSTVImage(row);
            }
		    
            // |ProgramDirectory| expands to the executable's folder. Any other relative path is
            // resolved against the folder of defaultPath (Locate passes the definition's
            // fileName), so logo.png with labels\def.xml becomes labels\logo.png.
            fileName = fileName.Replace("|ProgramDirectory|", Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + "\\");

			if (!Path.IsPathRooted(fileName))
				fileName = Path.GetDirectoryName(defaultPath) + "\\" + fileName;
			return fileName;
		}

		object GetPrintField(string fieldName, DataRow row)
		{
			object ret;
			string valueText;
			string onAirCall;
			object time;
			HrdlCountries.hamradiodeluxe.countryRow country;

			// Splits off an optional prefix up to the first dot: settings.MyCall gives prefix
			// settings. and name MyCall, while a name without a dot gets an empty prefix.
			Regex re = new System.Text.RegularExpressions.Regex("(?<prefix>[^\\.]+\\.|)(?<fieldname>.+)");
			Match ma = re.Match(fieldName);
			
			try 
			{
				if (ma.Success)
				{
					switch (ma.Groups["prefix"].Value)
					{
						// settings.xyz		: application settings (xyz = setting name)		
						case "settings.":
							// Otherwise the named setting is read, and an unknown setting name
							// lands in the catch below.
							return (_printMode == PrintModes.PrintMyAddress)
								? "" : Properties.Settings.Default[ma.Groups["fieldname"].Value];
						case "runtime.":
							switch (ma.Groups["fieldname"].Value)
							{ 
								// runtime.now		: current local date and time
								case "now":
									return DateTime.Now;
								// runtime.utcnow	: current utc date and time
								case "utcnow":
									return DateTime.UtcNow;
								default:
									return "?" + fieldName + "?";
							}
						case "compute.":
							switch (ma.Groups["fieldname"].Value)
							{
								// compute.psetnx	: returns "PSE" or "TNX" depending on the CART item 'Received' has been checked
								case "psetnx":
									return row["QSLRecv"].ToString() == "Y" ? "TNX" : "PSE";
								// compute.todxcc	: returns the DXCC prefix of the logged station's country
								//					  as specified by the item 'qslvia' or the item 'station'.
								case "todxcc":
									// The country comes from the QSLVia call when one is logged,
									// otherwise from the worked station. It is looked up at the
									// QSO start time, or at the current UTC time when that column
									// is not a date.
									onAirCall = row["Station"].ToString();
									if (!string.IsNullOrEmpty(row["QSLVia"].ToString()))
										onAirCall = row["QSLVia"].ToString();

									time = row["StartTime"];
									if (!(time is DateTime))
										time = DateTime.UtcNow;

									Program.WriteLog("LabelPrinter - GetCountry " + onAirCall); 

									country = HrdlCountries.CountriesUtils.GetCountry(onAirCall, (DateTime)time);
									if (country != null)
										return country.ARRLPrefix;
									else 
										return "";
								default:
									return "?" + fieldName + "?";
							}
						// Unknown prefixes, including the empty one, read the column named by the
						// full field name.
						default:
							ret = row[fieldName];
							break;
					}
				}
				else 
					ret = row[fieldName];

				valueText = ret.ToString();
				// A string that begins with a NUL character counts as empty, so hideon and
				// defaultvalue treat it as missing.
				if (ret is string && valueText.Length > 0 && valueText[0] == '\0')
					ret = "";
			}
			catch
			{
				// Any failure, such as an unknown column, yields ?name? instead of throwing.
				ret = "?" + fieldName + "?";
			}
			return ret;
		}
	}
}
