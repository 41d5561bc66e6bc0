using System;
using System.ComponentModel;
using System.Data;
using System.Drawing.Design;
using System.Windows.Forms;

namespace IxsaNo
{
	/// <summary>
	/// Picks one of the fonts declared in the layout. The selected font entry can be edited in the
	/// dialog, and a new entry added.
	/// </summary>
	public class FontEditor : UITypeEditor
	{
		public override UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.Modal;
		}

		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			PpeBase ppe = context.Instance as PpeBase;
			if (ppe == null)
				return value;
			PrintDefDataSet.fontDataTable fonts = ppe.GetLabelDef().printDef.font;

			using (Form frm = new Form())
			{
				ListBox lbFonts = new ListBox();
				PropertyGrid pgFont = new PropertyGrid();
				Button btnNew = new Button();
				Button btnOk = new Button();
				Button btnCancel = new Button();

				lbFonts.SetBounds(12, 12, 150, 225);
				lbFonts.DataSource = fonts;
				lbFonts.DisplayMember = "name";
				lbFonts.SelectedIndexChanged += delegate
				{
					DataRowView v = lbFonts.SelectedItem as DataRowView;
					pgFont.SelectedObject = (v == null) ? null : new PpeFont((PrintDefDataSet.fontRow)v.Row);
				};
				pgFont.SetBounds(170, 12, 250, 225);
				pgFont.ToolbarVisible = false;
				btnNew.SetBounds(12, 245, 75, 23);
				btnNew.Text = "New font";
				btnNew.Click += delegate
				{
					fonts.AddfontRow("font" + (fonts.Rows.Count + 1), "Arial", "10", "", "");
					lbFonts.SelectedIndex = lbFonts.Items.Count - 1;
				};
				btnOk.SetBounds(264, 245, 75, 23);
				btnOk.Text = "OK";
				btnOk.DialogResult = DialogResult.OK;
				btnCancel.SetBounds(345, 245, 75, 23);
				btnCancel.Text = "Cancel";
				btnCancel.DialogResult = DialogResult.Cancel;

				frm.Text = "Fonts";
				frm.ClientSize = new System.Drawing.Size(432, 280);
				frm.FormBorderStyle = FormBorderStyle.FixedDialog;
				frm.MaximizeBox = false;
				frm.MinimizeBox = false;
				frm.StartPosition = FormStartPosition.CenterParent;
				frm.AcceptButton = btnOk;
				frm.CancelButton = btnCancel;
				frm.Controls.AddRange(new Control[] { lbFonts, pgFont, btnNew, btnOk, btnCancel });
				frm.Load += delegate
				{
					for (int i = 0; i < fonts.Rows.Count; i++)
						if (((PrintDefDataSet.fontRow)fonts.Rows[i]).name == (value as string))
							lbFonts.SelectedIndex = i;
				};

				if (frm.ShowDialog() == DialogResult.OK && lbFonts.SelectedItem != null)
				{
					// Mono's grid commits only a value unequal to the property's, so the font is
					// cleared first and the layout is reloaded even when only the font entry changed.
					context.PropertyDescriptor.SetValue(ppe, "");
					return string.Copy(((PrintDefDataSet.fontRow)((DataRowView)lbFonts.SelectedItem).Row).name);
				}
			}
			return value;
		}
	}
}
