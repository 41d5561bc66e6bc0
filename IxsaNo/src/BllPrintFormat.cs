/*
 * Stores the print-format table as PrintFormat.xml in the parent folder of the per-user
 * application data path. Update writes the file only when the table has pending changes and
 * returns how many rows changed. Fill clears the table, reloads the file if it exists, and marks
 * the rows unchanged.
 */
using System;
using System.IO;
using System.Windows.Forms;
using IxsaNo.Resources;

namespace IxsaNo
{
	public class BllPrintFormat
	{
		public static string GetFilename()
		{
			return Path.Combine(Directory.GetParent(Application.UserAppDataPath).FullName, "PrintFormat.xml");
    }

    public int Update(HamLogDataSet.PrintFormatDataTable table)
		{
			int result = 0;
			try {
        System.Data.DataTable dt = table.GetChanges();
				if( dt != null )
				{
					result = dt.Rows.Count;
					// The whole table is written, not just the changed rows. AcceptChanges runs
					// only after a successful write, so a failed save keeps the changes pending.
					table.WriteXml(BllPrintFormat.GetFilename());
					table.AcceptChanges();
				}
      }
			catch {
				throw new Exception("Unable to save file!");
			}
			return result;
		}

		public int Fill(HamLogDataSet.PrintFormatDataTable table)
		{
			table.Clear();
			if (File.Exists(BllPrintFormat.GetFilename()))
				table.ReadXml(BllPrintFormat.GetFilename());
			table.AcceptChanges();
			return table.Count;
		}

  }

}
