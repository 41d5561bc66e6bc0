/*
 * A label layout editor for a print definition held by LabelDef, whose printDef dataset has font,
 * row, data (cell) and item tables. LabelPrinter.Locate lays the definition out against the sample
 * rows in _rows and returns positioned PpeBase elements in ppeList; panel1_Paint draws them
 * zoomed. Mouse, toolbar and context menu handlers change the dataset and then call Reload, which
 * rebuilds ppeList and pushes an XML snapshot onto UndoLd. The definition loads only when the form
 * is shown, so rows passed to AddRows before that take part in the first layout.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace IxsaNo
{
	public class FrmLblEdit : Form
	{
		/// <summary>
		/// Select picks elements. Drag starts from panel1_MouseMove once a selected item has moved.
		/// Text, Field and Image each insert one item of that type on the next left press and then
		/// fall back to Select.
		/// </summary>
		private enum EditStates
		{
			Select,
			Drag,
			Text,
			Field,
			Image,
		}

		/// <summary>
		/// Stays null until FrmLblEdit_Shown calls LoadDef, so Reload and AddUndo cannot run before
		/// the form is shown.
		/// </summary>
		private LabelDef _ld;
		private PropertyGrid PgProperties;
		private EditStates _editState;
		/// <summary>
		/// XML snapshots of printDef. The last entry always matches the current state, and the list
		/// holds at most 32 entries.
		/// </summary>
		private List<string> UndoLd = new List<string>();
		private TTemplate _template;
		private Font _defaultFont;
		private LabelPrinter _printer;
		private List<DataRow> _rows = new List<DataRow>();
		private string _fileName;
		/// <summary>
		/// Unscaled panel coordinates from the last press or release, used as the start point of
		/// the drag threshold.
		/// </summary>
		int mouseX, mouseY;

		private IContainer components;
		private Panel panel1;
		private ContextMenuStrip CmsSelect;
		private ToolStripMenuItem MnuSelect;
		private ToolStripMenuItem MnuRuntime;
		private Button BtnCancel;
		private Button BtnOk;
		private ToolStripMenuItem MnuDelete;
		private Button BtnNew;
		private SaveFileDialog saveFileDialog;
		private ToolStrip toolStrip1;
		private ToolStripButton btnSelect;
		private ToolStripButton btnDelete;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripSeparator toolStripSeparator3;
		private ToolStripButton btnZoomIn;
		private ToolStripButton btnZoomOut;
		private ToolStripButton btnText;
		private ToolStripButton btnField;
		private ToolStripButton btnImage;
		private TableLayoutPanel tableLayoutPanel1;
		private Label lblDescription;
		private ToolStripButton btnUndo;
		private ToolStripSeparator toolStripSeparator4;
		private ToolStripMenuItem MnuInsert;
		private ToolStripMenuItem MnuInsLeft;
		private ToolStripMenuItem MnuInsRight;
		private ToolStripMenuItem MnuInsUp;
		private ToolStripMenuItem MnuInsDown;
		private ToolStripButton btnHideGrid;
		private ToolStripSeparator toolStripSeparator2;

		/// <summary>
		/// Built from embedded resources and disposed in FrmLblEdit_FormClosing.
		/// </summary>
		private Cursor cursorDragDrop = new Cursor(new MemoryStream(Properties.Resources.object_pointer));
		private Cursor cursorNewItem = new Cursor(new MemoryStream(Properties.Resources.object_plus_pointer));
		public string FileName
		{ get { return _fileName; } }


		/// <summary>
		/// The property grid is created here and placed in cell (0,1) of the table layout.
		/// SelectedObject = null still runs the setter, which disables the delete and insert menus.
		/// _zoom is set through the field, so the zoom buttons keep their designer state until the
		/// first zoom click.
		/// </summary>
		public FrmLblEdit(TTemplate template, string fileName)
		{
			InitializeComponent();

			PgProperties = new PropertyGrid();
			tableLayoutPanel1.Controls.Add(PgProperties, 0, 1);
			PgProperties.Width = 200;
			PgProperties.Dock = DockStyle.Fill;
			PgProperties.PropertyValueChanged += new
				 PropertyValueChangedEventHandler(PgProperties_PropertyValueChanged);

			SelectedObject = null;
			EditState = EditStates.Select;
			_defaultFont = new Font("Arial", 6);

			_template = template;
			_printer = new LabelPrinter(_template, _defaultFont, PrintModes.PrintQSL);

			_zoom = 1.5f;
			SetFileName(fileName);
		}

		private void SetFileName(string fileName)
		{
			_fileName = fileName;
			this.Text = "HRD Label " + Resources.Resource.str_Editor + " (" + fileName + ")";
		}

		void AddRow(DataRow row)
		{
			_rows.Add(row);
		}

		/// <summary>
		/// Picks one sample row by tag. Single and multi use the current logbook grid row, then the
		/// first logbook row, and otherwise a placeholder row. Address uses the current address
		/// grid row, or a row filled from settings. Any other tag adds nothing.
		/// </summary>
		public void AddRows(string tag)
		{
			HamLogDataSet.TBL_LOGBOOKDataTable tableLogbook;
			HamLogDataSet.AddrQueueDataTable tableAddr;

			DataRow LogRow = null;
			switch (tag)
			{
				case LabelForm.tagSingle:
				case LabelForm.tagMulti:
					if (Program.mainForm.gv_Logbook.CurrentRow != null)
					{
						LogRow = (Program.mainForm.gv_Logbook.CurrentRow.DataBoundItem as DataRowView).Row;
					}
					else
					{
						if (Program.mainForm.hamLogDataSet.TBL_LOGBOOK.Count > 0)
						{
							LogRow = Program.mainForm.hamLogDataSet.TBL_LOGBOOK.Rows[0];
						}
						else
						{ // dummy row to print picture
							// NewTBL_LOGBOOKRow returns a detached row. It is never added to its
							// table, so it lives only in _rows.
							tableLogbook = new HamLogDataSet.TBL_LOGBOOKDataTable();
							LogRow = tableLogbook.NewTBL_LOGBOOKRow();
							(LogRow as HamLogDataSet.TBL_LOGBOOKRow).MyCallsign = Properties.Settings.Default.MyStation;
							(LogRow as HamLogDataSet.TBL_LOGBOOKRow).Station = "TEST";
							(LogRow as HamLogDataSet.TBL_LOGBOOKRow).StartTime = DateTime.Now;
							(LogRow as HamLogDataSet.TBL_LOGBOOKRow).BandMHz = "20m";
							(LogRow as HamLogDataSet.TBL_LOGBOOKRow).Mode = "CW";
							(LogRow as HamLogDataSet.TBL_LOGBOOKRow).ReportRecv = "599";
							(LogRow as HamLogDataSet.TBL_LOGBOOKRow).ReportSent = "599";
							(LogRow as HamLogDataSet.TBL_LOGBOOKRow).MyLocator = "AA11aa";
						}
					}
					break;

				case LabelForm.tagAddress:
					if (Program.mainForm.gvAddress.CurrentRow == null)
					{
						tableAddr = new HamLogDataSet.AddrQueueDataTable();
						LogRow = tableAddr.NewAddrQueueRow();
						(LogRow as HamLogDataSet.AddrQueueRow).Station = Properties.Settings.Default.MyStation;
						(LogRow as HamLogDataSet.AddrQueueRow).Name = Properties.Settings.Default.MyName;
						(LogRow as HamLogDataSet.AddrQueueRow).Addr1 = Properties.Settings.Default.MyAddr1;
						(LogRow as HamLogDataSet.AddrQueueRow).Addr2 = Properties.Settings.Default.MyAddr2;
						(LogRow as HamLogDataSet.AddrQueueRow).Country = Properties.Settings.Default.MyCountry;
						(LogRow as HamLogDataSet.AddrQueueRow).Contribution = "";
						(LogRow as HamLogDataSet.AddrQueueRow).QslPrinted = false;
						(LogRow as HamLogDataSet.AddrQueueRow).AddrPrinted = false;
						(LogRow as HamLogDataSet.AddrQueueRow).id_Log = 0;
					}
					else
					{
						LogRow = (Program.mainForm.gvAddress.CurrentRow.DataBoundItem as DataRowView).Row;
					}
					break;
			}
			if (LogRow == null)
				return;

			AddRow(LogRow);

			// Multi adds the same row reference 1 + 9 = 10 times.
			if (tag == LabelForm.tagMulti)
			{
				for (int i = 0; i < 9; i++)
				{
					AddRow(LogRow);
				}

			}
		}

		private void FrmLblEdit_Shown(object sender, EventArgs e)
		{
			LoadDef(_fileName);
		}

		internal float _zoom;
		/// <summary>
		/// Accepts only values from 1.0 to 2.0, but the button states follow the requested value.
		/// For example, a request of 2.1 disables zoom in and keeps the old zoom.
		/// </summary>
		private float Zoom
		{
			get { return _zoom; }
			set
			{
				btnZoomOut.Enabled = (value > 1.0);
				btnZoomIn.Enabled = (value < 2.0);
				if (value >= 1.0f && value <= 2.0f)
				{
					_zoom = value;
					panel1.Invalidate();
				}
			}
		}

		/// <summary>
		/// Backed by the property grid. The label and repaint update only on a real change, but the
		/// enable flags are recomputed on every set. Delete works for items and rows, up/down
		/// insertion for any element, and left/right insertion for items and cells.
		/// </summary>
		private object SelectedObject
		{
			get { return PgProperties.SelectedObject; }
			set
			{
				if (PgProperties.SelectedObject != value)
				{
					PgProperties.SelectedObject = value;
					lblDescription.Text = (value != null ? value.ToString() : "");
					panel1.Invalidate();
				}
				bool b;
				b = (value != null && (value is PpeItem || value is PpeRow));
				btnDelete.Enabled = b;
				MnuDelete.Enabled = b;
				MnuInsDown.Enabled = (value != null);
				MnuInsUp.Enabled = (value != null);
				b = (value != null && (value is PpeItem || value is PpeCell));
				MnuInsLeft.Enabled = b;
				MnuInsRight.Enabled = b;
			}
		}

		/// <summary>
		/// Assigning the current value does nothing, so no cursor or checkmark is touched.
		/// </summary>
		private EditStates EditState
		{
			get { return _editState; }
			set
			{
				if (_editState != value)
				{
					_editState = value;
					btnText.Checked = (_editState == EditStates.Text);
					btnField.Checked = (_editState == EditStates.Field);
					btnImage.Checked = (_editState == EditStates.Image);
					switch (_editState)
					{
						case EditStates.Select:
							panel1.Cursor = Cursors.Default;
							break;
						case EditStates.Drag:
							panel1.Cursor = cursorDragDrop;
							break;
						default:
							panel1.Cursor = cursorNewItem;
							break;
					}
					panel1.Invalidate();
				}
			}
		}


		/// <summary>
		/// Must run after Reload, because ppeList is rebuilt there. If several elements share the
		/// row, the last one wins; if none matches, the selection stays as it was. Always ends in
		/// Select mode.
		/// </summary>
		private void SelectDataRow(DataRow row)
		{
			foreach (PpeBase ppe in ppeList)
			{
				if (ppe.GetDataRow() == row)
				{
					SelectedObject = ppe;
				}
			}
			EditState = EditStates.Select;
		}

		private void PgProperties_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
		{
			Reload();
		}

		/// <summary>
		/// Reload, relayout and repaint. The button reads Cancel after any change, while LoadDef
		/// and a successful save set it back to Close.
		/// </summary>
		private void Reload()
		{
			_ld.Reload();
			Locate();
			panel1.Invalidate();
			BtnCancel.Text = Resources.Resource.str_Cancel;
		}

		public void LoadDef(string fileName)
		{
			_ld = new LabelDef(fileName);
			Locate();
			BtnCancel.Text = Resources.Resource.str_Close;
		}

		/// <summary>
		/// Uses a temporary Graphics from the panel for measuring. Only ppeList is kept from the
		/// result. Each call appends an undo snapshot.
		/// </summary>
		private void Locate()
		{
			int rowLeftOver = 0;
			string summary;
			RectangleF rect;

			Graphics g = panel1.CreateGraphics();
			ppeList = _printer.Locate(_ld, _rows, ref rowLeftOver, g, new Rectangle(0, 0, 1000, 1000), 0, 0, 300, 150, true, out summary, out rect);
			g.Dispose();
			AddUndo();
		}

		/// <summary>
		/// Undo is enabled only when a state older than the current one exists.
		/// </summary>
		private void AddUndo()
		{
			StringWriter sw = new StringWriter();
			_ld.printDef.WriteXml(sw);
			UndoLd.Add(sw.ToString());
			while (UndoLd.Count > 32)
			{
				UndoLd.RemoveAt(0);
			}
			btnUndo.Enabled = (UndoLd.Count > 1);
		}

		/// <summary>
		/// Draws at unscaled size into a bitmap of panel size / zoom and then stretches it to the
		/// panel. For example, zoom 1.5 on a 600x300 panel gives a 400x200 bitmap. Outlines of
		/// unselected elements are hidden only when the grid is hidden and the mode is Select. The
		/// selected element is outlined last, so it sits on top.
		/// </summary>
		private void panel1_Paint(object sender, PaintEventArgs e)
		{
			if (ppeList == null) return;

			Bitmap bmp = new Bitmap((int)(panel1.Width / _zoom), (int)(panel1.Height / _zoom));
			Graphics g = Graphics.FromImage(bmp);
			foreach (PpeBase ppe in ppeList)
			{
				ppe.Print(g);
				if (!btnHideGrid.Checked || EditState != EditStates.Select)
					ppe.DrawSelection(g, false);
			}
			PpeBase ppeSelected = SelectedObject as PpeBase;
			if (ppeSelected != null)
			{
				ppeSelected.DrawSelection(g, true);
			}
			Bitmap bmp2 = new Bitmap(bmp, panel1.Width, panel1.Height);
			e.Graphics.DrawImage(bmp2, 0, 0);
			g.Dispose();
			bmp2.Dispose();
			bmp.Dispose();
		}

		private void panel1_MouseDown(object sender, MouseEventArgs e)
		{
			MouseUpDown(sender, e, true);
		}

		private void panel1_MouseUp(object sender, MouseEventArgs e)
		{
			MouseUpDown(sender, e, false);
		}

		/// <summary>
		/// Hit-tests in unscaled coordinates, lists every hit element in MnuSelect, and remembers
		/// the last hit row and cell. Selection picks the smallest hit whose area is strictly
		/// greater than the current selection's area when the pointer is inside that selection.
		/// Otherwise it picks the smallest hit. Example: item 100 inside cell 400 inside row 2000.
		/// Clicks inside the selection go item, cell, row, then back to item, since nothing is
		/// larger than 2000 and the code falls back to ppeMin.
		/// </summary>
		private void MouseUpDown(object sender, MouseEventArgs e, bool down)
		{
			PpeBase ppeSelected = null;
			PpeBase ppeMin = null;
			PpeCell ppeCell = null;
			PpeRow ppeRow = null;

			DataRow ddrow;
			PrintDefDataSet.dataRow ddrowNew;
			PrintDefDataSet.itemRow ddrowitem, ddrowitem2;
			float size, sizeOld, sizeMin, sizeNew;
			RectangleF rectf;
			string elementtype = "";
			string value = "text";

			float ex = e.X / _zoom;
			float ey = e.Y / _zoom;
			mouseX = e.X; mouseY = e.Y;
			// This also removes the designer's MnuRuntime entry.
			MnuSelect.DropDownItems.Clear();
			sizeOld = float.MaxValue;
			sizeNew = float.MaxValue;
			sizeMin = 0;
			if (SelectedObject != null)
			{
				rectf = (SelectedObject as PpeBase).GetLocation();
				if (rectf.Contains(ex, ey))
				{
					sizeMin = rectf.Size.Height * rectf.Size.Width;
				}
			}
			foreach (PpeBase ppe in ppeList)
			{
				rectf = ppe.GetLocation();
				size = rectf.Size.Height * rectf.Size.Width;
				if (rectf.Contains(ex, ey))
				{
					ToolStripMenuItem it = new ToolStripMenuItem(ppe.ToString());
					it.Tag = ppe;
					MnuSelect.DropDownItems.Add(it);
					if (ppe is PpeRow)
					{
						ppeRow = ppe as PpeRow;
					}
					if (ppe is PpeCell)
					{
						ppeCell = ppe as PpeCell;
					}
					if (size < sizeNew)
					{
						ppeMin = ppe;
						sizeNew = size;
					}
					if (size > sizeMin && size < sizeOld)
					{
						ppeSelected = ppe;
						sizeOld = size;
					}
				}
			}
			if (ppeSelected == null)
			{
				ppeSelected = ppeMin;
			}

			if (e.Button == MouseButtons.Left)
			{
				switch (EditState)
				{
					case EditStates.Select:
						if (!down && ppeSelected != null)
						{
							SelectedObject = ppeSelected;
						}
						break;

					case EditStates.Text:
						elementtype = "text";
						value = "text";
						break;

					case EditStates.Field:
						elementtype = "field";
						value = "Station";
						break;

					case EditStates.Image:
						elementtype = "image";
						value = "|ProgramDirectory|hrdl_bw.jpg";
						break;
				}
				// Inserts on a press in an insert mode, or drops on a release in Drag mode. A row
				// must be under the pointer in both cases. A drop outside any row leaves the mode
				// at Drag.
				if (ppeRow != null && ((elementtype != "" && down == true) ||
				(EditState == EditStates.Drag && ppeDrag != null && !down)))
				{
					// The target cell is the hit cell, or a new cell appended to the hit row.
					if (ppeCell != null)
					{
						ddrow = ppeCell.GetDataRow();
					}
					else
					{
						ddrowNew = _ld.printDef.data.NewdataRow();
						ddrowNew.SetParentRow(ppeRow.GetDataRow());
						_ld.printDef.data.AdddataRow(ddrowNew);
						ddrow = ddrowNew;
					}

					ddrowitem = _ld.printDef.item.NewitemRow();
					if (down)
					{
						ddrowitem.type = elementtype;
						ddrowitem.value = value;
					}
					else
					{
						// The drop copies every column of the dragged item and then deletes the
						// original. SetParentRow below then moves the copy to the target cell.
						ddrowitem2 = (PrintDefDataSet.itemRow)ppeDrag.GetDataRow();
						ddrowitem.ItemArray = ddrowitem2.ItemArray;
						(ppeDrag.GetDataRow()).Delete();
					}
					ddrowitem.SetParentRow(ddrow);
					// Inserting at the hit item's index in the item table places the new item
					// before that item.
					if (ppeSelected is PpeItem)
					{
						int index = _ld.printDef.item.Rows.IndexOf(ppeSelected.GetDataRow());
						_ld.printDef.item.Rows.InsertAt(ddrowitem, index); // last Control at Mouse Location
					}
					else
					{
						_ld.printDef.item.AdditemRow(ddrowitem);
					}

					// SelectDataRow also returns the mode to Select, so each insert mode places a
					// single item.
					Reload();
					SelectDataRow(ddrowitem);

				}
			}
			else
			{
				if (down && e.Button == MouseButtons.Right)
				{
					CmsSelect.Show(panel1.PointToScreen(new Point(e.X, e.Y)));
				}
			}
		}

		/// <summary>
		/// Steps of 0.1; Zoom enforces the 1.0 to 2.0 range.
		/// </summary>
		private void BtnZoomIn_Click(object sender, EventArgs e)
		{
			Zoom += 0.1f;
		}

		private void BtnZoomOut_Click(object sender, EventArgs e)
		{
			Zoom -= 0.1f;
		}

		private void BtnDelete_Click(object sender, EventArgs e)
		{
			if (SelectedObject is PpeItem || SelectedObject is PpeRow)
			{
				PpeBase ppeBase = (SelectedObject as PpeBase);
				if (ppeBase != null)
				{
					ppeBase.GetDataRow().Delete();
					SelectedObject = null;
					Reload();
				}
			}
		}

		private void BtnText_Click(object sender, EventArgs e)
		{
			EditState = EditStates.Text;
		}

		private void BtnField_Click(object sender, EventArgs e)
		{
			EditState = EditStates.Field;
		}

		private void BtnImage_Click(object sender, EventArgs e)
		{
			EditState = EditStates.Image;
		}

		private void BtnSelect_Click(object sender, EventArgs e)
		{
			EditState = EditStates.Select;
		}

		private void MnuSelect_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			PpeBase ppSel = e.ClickedItem.Tag as PpeBase;
			if (ppSel != null)
			{
				SelectedObject = ppSel;
			}
			EditState = EditStates.Select;
		}

		private void BtnAddRow_Click(object sender, EventArgs e)
		{
			AddRow(1);
		}

		private void btnAddRowUp_Click(object sender, EventArgs e)
		{
			AddRow(0);
		}


		/// <summary>
		/// Climbs from item to cell to row through the data_text and row_data relations. It then
		/// inserts an empty row at the row's index + displ, so 0 goes above and 1 goes below.
		/// Example: row at index 3 with "down" gives a new row at 4. Needs a selection, which the
		/// up/down menus ensure by being disabled when none exists.
		/// </summary>
		private void AddRow(int displ)
		{
			int index;
			PpeBase ppeBase = (SelectedObject as PpeBase);
			DataRow dataRow = ppeBase.GetDataRow();
			if (dataRow is PrintDefDataSet.itemRow)
			{
				dataRow = dataRow.GetParentRow("data_text");
			}
			if (dataRow is PrintDefDataSet.dataRow)
			{
				dataRow = dataRow.GetParentRow("row_data");

			}
			index = _ld.printDef.row.Rows.IndexOf(dataRow);
			PrintDefDataSet.rowRow row = _ld.printDef.row.NewrowRow();
			_ld.printDef.row.Rows.InsertAt(row, index + displ);
			Reload();
			SelectDataRow(row);

		}

		private void MnuInsLeft_Click(object sender, EventArgs e)
		{
			AddColumn(0);
		}

		private void MnuInsRight_Click(object sender, EventArgs e)
		{
			AddColumn(1);
		}

		/// <summary>
		/// Returns for rows. targetSpan sums the colspans of the selected cell's row up to and
		/// including that cell, with a missing or unparsable colspan counting as 1, and then adds
		/// disp. In every row, the new cell goes before the first cell where the running span
		/// reaches targetSpan; otherwise it is appended. Example: spans 1,2,1 with the middle cell
		/// selected gives target 3 for left and 4 for right. The new cell lands before the middle
		/// cell or before the last cell.
		/// </summary>
		private void AddColumn(int disp)
		{
			bool exists;
			int targetSpan = 0, cellSpan;
			int runningSpan;
			PrintDefDataSet.dataRow addata;
			PpeBase ppeBase = (SelectedObject as PpeBase);
			DataRow dataRow = ppeBase.GetDataRow();
			if (dataRow is PrintDefDataSet.rowRow)
				return;
			if (dataRow is PrintDefDataSet.itemRow)
			{
				dataRow = dataRow.GetParentRow("data_text");

			}
			DataRow rowRow = dataRow.GetParentRow("row_data");
			foreach (PrintDefDataSet.dataRow cell in rowRow.GetChildRows("row_data"))
			{
				if (!int.TryParse(cell.colspan, out cellSpan))
					cellSpan = 1;
				targetSpan += cellSpan;
				if (cell == dataRow)
					break;
			}
			targetSpan += disp;
			foreach (PrintDefDataSet.rowRow row in _ld.printDef.row)
			{
				exists = false;
				runningSpan = 0;
				for (int i = 0; i < _ld.printDef.data.Count; i++)
				{
					PrintDefDataSet.dataRow t = _ld.printDef.data[i];
					if (t.row_Id == row.row_Id)
					{
						if (!int.TryParse(t.colspan, out cellSpan))
							cellSpan = 1;
						runningSpan += cellSpan;
						if (runningSpan >= targetSpan)
						{
							addata = _ld.printDef.data.NewdataRow();
							addata.row_Id = row.row_Id;
							_ld.printDef.data.Rows.InsertAt(addata, i);
							exists = true;
							break;
						}
					}
				}
				if (!exists)
				{
					addata = _ld.printDef.data.NewdataRow();
					addata.row_Id = row.row_Id;
					_ld.printDef.data.AdddataRow(addata);
				}
			}
			SelectedObject = null;
			Reload();
		}

		/// <summary>
		/// Appends an empty cell to every row element and selects the first new cell.
		/// </summary>
		private void BtnAddColumn_Click(object sender, EventArgs e)
		{
			PrintDefDataSet.dataRow addata = null;
			PrintDefDataSet.dataRow addataNew;
			foreach (PpeBase ppe in ppeList)
			{
				if (ppe is PpeRow)
				{
					addataNew = _ld.printDef.data.NewdataRow();
					addataNew.SetParentRow((ppe as PpeRow).GetDataRow());
					_ld.printDef.data.AdddataRow(addataNew);
					if (addata == null)
						addata = addataNew;
				}
			}
			Reload();
			SelectDataRow(addata);
		}

		/// <summary>
		/// Set when a drag starts and read on the release that drops it. It is not cleared
		/// afterwards.
		/// </summary>
		PpeItem ppeDrag;
		List<PpeBase> ppeList;

		/// <summary>
		/// A drag starts when the pointer moves more than 4 pixels (x + y distance) from the press
		/// point. Example: from (10,10) to (13,12) gives 3 + 2 = 5, which starts the drag.
		/// </summary>
		private void panel1_MouseMove(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left && SelectedObject is PpeItem &&
				(Math.Abs(mouseX - e.X) + Math.Abs(mouseY - e.Y) > 4))
			{
				ppeDrag = (PpeItem)SelectedObject;
				EditState = EditStates.Drag;
			}
		}

		private void panel1_MouseLeave(object sender, EventArgs e)
		{
			if (EditState == EditStates.Drag)
			{
				EditState = EditStates.Select;

			}
		}

		/// <summary>
		/// The file name is set before writing, so the title and FileName show the chosen path even
		/// if WriteXml fails.
		/// </summary>
		private void BtnOk_Click(object sender, EventArgs e)
		{
			saveFileDialog.FileName = _fileName;
			if (saveFileDialog.ShowDialog() == DialogResult.OK)
			{
				try
				{
					SetFileName(saveFileDialog.FileName);
					_ld.printDef.WriteXml(_fileName);
					BtnCancel.Text = Resources.Resource.str_Close;
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message, "Error");
				}
			}
		}

		/// <summary>
		/// Clears the whole dataset and builds three fonts and ten rows. Cells are created only
		/// where an item exists: an image in row 0, text and two fields in row 1, and text in row
		/// 9. Reload records the result, so this can be undone.
		/// </summary>
		private void BtnNew_Click(object sender, EventArgs e)
		{
			_ld.printDef.Clear();
			_ld.printDef.font.AddfontRow("standard", "Arial", "10", "", "");
			_ld.printDef.font.AddfontRow("small", "Arial", "8", "", "y");
			_ld.printDef.font.AddfontRow("large", "Arial", "12", "y", "");

			for (int i = 0; i < 10; i++)
			{
				PrintDefDataSet.rowRow row = _ld.printDef.row.NewrowRow();
				row.font = "standard";
				_ld.printDef.row.AddrowRow(row);
				for (int j = 0; j < 3; j++)
				{
					PrintDefDataSet.itemRow item = null;
					if (i == 0 && j == 0)
					{
						item = _ld.printDef.item.NewitemRow();
						item.type = "image";
						item.value = "|ProgramDirectory|hrdl_bw.jpg";
					}
					if (i == 1 && j == 0)
					{
						item = _ld.printDef.item.NewitemRow();
						item.type = "text";
						item.value = "To station:";
					}
					if (i == 1 && j == 1)
					{
						item = _ld.printDef.item.NewitemRow();
						item.type = "field";
						item.value = "Station";
					}
					if (i == 1 && j == 2)
					{
						item = _ld.printDef.item.NewitemRow();
						item.type = "field";
						item.value = "runtime.now";
					}
					if (i == 9 && j == 0)
					{
						item = _ld.printDef.item.NewitemRow();
						item.type = "text";
						item.value = "I print my QSL labels with HRD Label";
					}
					if (item != null)
					{
						PrintDefDataSet.dataRow datatext = _ld.printDef.data.NewdataRow();
						datatext.SetParentRow(row);
						_ld.printDef.data.AdddataRow(datatext);
						item.SetParentRow(datatext);
						_ld.printDef.item.AdditemRow(item);
					}
				}
			}

			SelectedObject = null;
			EditState = EditStates.Select;
			Reload();
		}

		/// <summary>
		/// The last snapshot is the current state, so the second-to-last one is restored. Both are
		/// removed, and Reload pushes the restored state again. Example: [A,B,C] loads B, leaves
		/// [A], then becomes [A,B].
		/// </summary>
		private void btnUndo_Click(object sender, EventArgs e)
		{
			int unLen = UndoLd.Count;
			if (unLen > 1)
			{
				StringReader sr;
				_ld.printDef.Clear();
				sr = new StringReader(UndoLd[unLen - 2]);
				_ld.printDef.ReadXml(sr);
				UndoLd.RemoveAt(unLen - 1);
				UndoLd.RemoveAt(unLen - 2);
				Reload();
				SelectedObject = null;
			}
		}

		private void FrmLblEdit_FormClosing(object sender, FormClosingEventArgs e)
		{
			cursorDragDrop.Dispose();
			cursorNewItem.Dispose();
		}

		private void btnHideGrid_Click(object sender, EventArgs e)
		{
			panel1.Invalidate();
		}

		/// <summary>
		/// KeyPreview is on, so Escape cancels insert and drag modes wherever the focus is.
		/// </summary>
		private void FrmLblEdit_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar != (char)Keys.Escape)
			{
				return;
			}
			EditState = EditStates.Select;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// MnuInsUp and MnuInsDown call the row-insert handlers with displ 0 and 1. MnuDelete
		/// shares the toolbar's delete handler. btnHideGrid toggles Checked on click before its
		/// handler repaints.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmLblEdit));
			panel1 = new Panel();
			CmsSelect = new ContextMenuStrip(components);
			MnuSelect = new ToolStripMenuItem();
			MnuRuntime = new ToolStripMenuItem();
			MnuInsert = new ToolStripMenuItem();
			MnuInsLeft = new ToolStripMenuItem();
			MnuInsRight = new ToolStripMenuItem();
			MnuInsUp = new ToolStripMenuItem();
			MnuInsDown = new ToolStripMenuItem();
			MnuDelete = new ToolStripMenuItem();
			BtnCancel = new Button();
			BtnOk = new Button();
			BtnNew = new Button();
			saveFileDialog = new SaveFileDialog();
			toolStrip1 = new ToolStrip();
			btnSelect = new ToolStripButton();
			btnDelete = new ToolStripButton();
			toolStripSeparator1 = new ToolStripSeparator();
			btnText = new ToolStripButton();
			btnField = new ToolStripButton();
			btnImage = new ToolStripButton();
			toolStripSeparator3 = new ToolStripSeparator();
			btnUndo = new ToolStripButton();
			toolStripSeparator4 = new ToolStripSeparator();
			btnHideGrid = new ToolStripButton();
			toolStripSeparator2 = new ToolStripSeparator();
			btnZoomIn = new ToolStripButton();
			btnZoomOut = new ToolStripButton();
			tableLayoutPanel1 = new TableLayoutPanel();
			lblDescription = new Label();
			CmsSelect.SuspendLayout();
			toolStrip1.SuspendLayout();
			tableLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			//
			// panel1
			//
			panel1.BackColor = Color.White;
			panel1.BorderStyle = BorderStyle.Fixed3D;
			panel1.Cursor = Cursors.Default;
			resources.ApplyResources(panel1, "panel1");
			panel1.Name = "panel1";
			panel1.MouseLeave += new EventHandler(panel1_MouseLeave);
			panel1.MouseDown += new MouseEventHandler(panel1_MouseDown);
			panel1.MouseMove += new MouseEventHandler(panel1_MouseMove);
			panel1.Paint += new PaintEventHandler(panel1_Paint);
			panel1.MouseUp += new MouseEventHandler(panel1_MouseUp);
			//
			// CmsSelect
			//
			CmsSelect.Items.AddRange(new ToolStripItem[] { MnuSelect, MnuInsert, MnuDelete });
			CmsSelect.Name = "CmsSelect";
			resources.ApplyResources(CmsSelect, "CmsSelect");
			//
			// MnuSelect
			//
			MnuSelect.DropDownItems.AddRange(new ToolStripItem[] { MnuRuntime });
			MnuSelect.Name = "MnuSelect";
			resources.ApplyResources(MnuSelect, "MnuSelect");
			MnuSelect.DropDownItemClicked += new ToolStripItemClickedEventHandler(MnuSelect_DropDownItemClicked);
			//
			// MnuRuntime
			//
			MnuRuntime.Name = "MnuRuntime";
			resources.ApplyResources(MnuRuntime, "MnuRuntime");
			//
			// MnuInsert
			//
			MnuInsert.DropDownItems.AddRange(new ToolStripItem[] { MnuInsLeft, MnuInsRight, MnuInsUp, MnuInsDown });
			MnuInsert.Name = "MnuInsert";
			resources.ApplyResources(MnuInsert, "MnuInsert");
			//
			// MnuInsLeft
			//
			MnuInsLeft.Image = Properties.Resources.insert_left;
			MnuInsLeft.Name = "MnuInsLeft";
			resources.ApplyResources(MnuInsLeft, "MnuInsLeft");
			MnuInsLeft.Click += new EventHandler(MnuInsLeft_Click);
			//
			// MnuInsRight
			//
			MnuInsRight.Image = Properties.Resources.insert_right;
			MnuInsRight.Name = "MnuInsRight";
			resources.ApplyResources(MnuInsRight, "MnuInsRight");
			MnuInsRight.Click += new EventHandler(MnuInsRight_Click);
			//
			// MnuInsUp
			//
			MnuInsUp.Image = Properties.Resources.insert_up;
			MnuInsUp.Name = "MnuInsUp";
			resources.ApplyResources(MnuInsUp, "MnuInsUp");
			MnuInsUp.Click += new EventHandler(btnAddRowUp_Click);
			//
			// MnuInsDown
			//
			MnuInsDown.Image = Properties.Resources.insert_down;
			MnuInsDown.Name = "MnuInsDown";
			resources.ApplyResources(MnuInsDown, "MnuInsDown");
			MnuInsDown.Click += new EventHandler(BtnAddRow_Click);
			//
			// MnuDelete
			//
			MnuDelete.Image = Properties.Resources.DeleteHS;
			MnuDelete.Name = "MnuDelete";
			resources.ApplyResources(MnuDelete, "MnuDelete");
			MnuDelete.Click += new EventHandler(BtnDelete_Click);
			//
			// BtnCancel
			//
			BtnCancel.DialogResult = DialogResult.Cancel;
			resources.ApplyResources(BtnCancel, "BtnCancel");
			BtnCancel.Name = "BtnCancel";
			BtnCancel.UseVisualStyleBackColor = true;
			//
			// BtnOk
			//
			resources.ApplyResources(BtnOk, "BtnOk");
			BtnOk.Name = "BtnOk";
			BtnOk.UseVisualStyleBackColor = true;
			BtnOk.Click += new EventHandler(BtnOk_Click);
			//
			// BtnNew
			//
			resources.ApplyResources(BtnNew, "BtnNew");
			BtnNew.Name = "BtnNew";
			BtnNew.UseVisualStyleBackColor = true;
			BtnNew.Click += new EventHandler(BtnNew_Click);
			//
			// saveFileDialog
			//
			saveFileDialog.DefaultExt = "*.qsl.xml";
			resources.ApplyResources(saveFileDialog, "saveFileDialog");
			saveFileDialog.SupportMultiDottedExtensions = true;
			//
			// toolStrip1
			//
			resources.ApplyResources(toolStrip1, "toolStrip1");
			toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
			toolStrip1.Items.AddRange(new ToolStripItem[] {
				btnSelect,
				btnDelete,
				toolStripSeparator1,
				btnText,
				btnField,
				btnImage,
				toolStripSeparator3,
				btnUndo,
				toolStripSeparator4,
				btnHideGrid,
				toolStripSeparator2,
				btnZoomIn,
				btnZoomOut });
			toolStrip1.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
			toolStrip1.Name = "toolStrip1";
			//
			// btnSelect
			//
			btnSelect.Image = Properties.Resources.Arrow;
			resources.ApplyResources(btnSelect, "btnSelect");
			btnSelect.Name = "btnSelect";
			btnSelect.Click += new EventHandler(BtnSelect_Click);
			//
			// btnDelete
			//
			btnDelete.Image = Properties.Resources.DeleteHS;
			resources.ApplyResources(btnDelete, "btnDelete");
			btnDelete.Name = "btnDelete";
			btnDelete.Click += new EventHandler(BtnDelete_Click);
			//
			// toolStripSeparator1
			//
			toolStripSeparator1.Name = "toolStripSeparator1";
			resources.ApplyResources(toolStripSeparator1, "toolStripSeparator1");
			//
			// btnText
			//
			btnText.Image = Properties.Resources.Control_Label;
			resources.ApplyResources(btnText, "btnText");
			btnText.Name = "btnText";
			btnText.Click += new EventHandler(BtnText_Click);
			//
			// btnField
			//
			btnField.Image = Properties.Resources.Control_FontDialog;
			resources.ApplyResources(btnField, "btnField");
			btnField.Name = "btnField";
			btnField.Click += new EventHandler(BtnField_Click);
			//
			// btnImage
			//
			btnImage.Image = Properties.Resources.Control_PictureBox;
			resources.ApplyResources(btnImage, "btnImage");
			btnImage.Name = "btnImage";
			btnImage.Click += new EventHandler(BtnImage_Click);
			//
			// toolStripSeparator3
			//
			toolStripSeparator3.Name = "toolStripSeparator3";
			resources.ApplyResources(toolStripSeparator3, "toolStripSeparator3");
			//
			// btnUndo
			//
			btnUndo.Image = Properties.Resources.Edit_UndoHS;
			resources.ApplyResources(btnUndo, "btnUndo");
			btnUndo.Name = "btnUndo";
			btnUndo.Click += new EventHandler(btnUndo_Click);
			//
			// toolStripSeparator4
			//
			toolStripSeparator4.Name = "toolStripSeparator4";
			resources.ApplyResources(toolStripSeparator4, "toolStripSeparator4");
			//
			// btnHideGrid
			//
			btnHideGrid.CheckOnClick = true;
			btnHideGrid.Image = Properties.Resources.ShowGridlines2HS;
			resources.ApplyResources(btnHideGrid, "btnHideGrid");
			btnHideGrid.Name = "btnHideGrid";
			btnHideGrid.Click += new EventHandler(btnHideGrid_Click);
			//
			// toolStripSeparator2
			//
			toolStripSeparator2.Name = "toolStripSeparator2";
			resources.ApplyResources(toolStripSeparator2, "toolStripSeparator2");
			//
			// btnZoomIn
			//
			btnZoomIn.DisplayStyle = ToolStripItemDisplayStyle.Image;
			btnZoomIn.Image = Properties.Resources.ZoomIn;
			resources.ApplyResources(btnZoomIn, "btnZoomIn");
			btnZoomIn.Name = "btnZoomIn";
			btnZoomIn.Click += new EventHandler(BtnZoomIn_Click);
			//
			// btnZoomOut
			//
			btnZoomOut.DisplayStyle = ToolStripItemDisplayStyle.Image;
			btnZoomOut.Image = Properties.Resources.ZoomOut;
			resources.ApplyResources(btnZoomOut, "btnZoomOut");
			btnZoomOut.Name = "btnZoomOut";
			btnZoomOut.Click += new EventHandler(BtnZoomOut_Click);
			//
			// tableLayoutPanel1
			//
			resources.ApplyResources(tableLayoutPanel1, "tableLayoutPanel1");
			tableLayoutPanel1.Controls.Add(lblDescription, 0, 0);
			tableLayoutPanel1.Name = "tableLayoutPanel1";
			//
			// lblDescription
			//
			resources.ApplyResources(lblDescription, "lblDescription");
			lblDescription.BorderStyle = BorderStyle.Fixed3D;
			lblDescription.Name = "lblDescription";
			//
			// FrmLblEdit
			//
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(tableLayoutPanel1);
			this.Controls.Add(BtnCancel);
			this.Controls.Add(panel1);
			this.Controls.Add(BtnOk);
			this.Controls.Add(BtnNew);
			this.Controls.Add(toolStrip1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmLblEdit";
			this.Shown += new EventHandler(FrmLblEdit_Shown);
			this.KeyPress += new KeyPressEventHandler(FrmLblEdit_KeyPress);
			this.FormClosing += new FormClosingEventHandler(FrmLblEdit_FormClosing);
			CmsSelect.ResumeLayout(false);
			toolStrip1.ResumeLayout(false);
			toolStrip1.PerformLayout();
			tableLayoutPanel1.ResumeLayout(false);
			tableLayoutPanel1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
