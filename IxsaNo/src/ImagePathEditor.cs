/*
 * Property-grid editor for image items. It opens a modal path dialog and returns the chosen path
 * on OK, or the old value otherwise.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;

namespace IxsaNo
{
	public class ImagePathEditor : UITypeEditor
	{
		public override UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.Modal;
		}
		
		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			// Only a PpeImage owner gets the dialog; any other owner keeps the current value.
			PpeImage ppe = context.Instance as PpeImage;
			if (ppe != null)
			{
				// Return the new value - of the path.
				using (FrmImgPathEd frm = new FrmImgPathEd(ppe.GetLabelDef()))
				{
					frm.SelectedPath = value.ToString();
					if (frm.ShowDialog() == DialogResult.OK)
					{
						return frm.SelectedPath;
					}
				}
			}
			return value;
		}
	}
}
