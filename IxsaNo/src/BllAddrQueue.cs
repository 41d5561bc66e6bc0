/*
 * Keeps an address-queue table in an XML file under the common application data folder. Fill
 * reloads the table and marks it unchanged. Update rewrites the whole file only when rows have
 * pending changes.
 */
using System;
using IxsaNo.Properties;

namespace IxsaNo
{
	public class BllAddrQueue
	{
		public static string GetFilename()
		{
            return System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData), "CYDETRA\\IxsaNo\\AddrQueue.xml");
		}

		public int Update(HamLogDataSet.AddrQueueDataTable table)
		{
			int result = 0;
			try
			{
				System.Data.DataTable ch = table.GetChanges();
				if (ch != null)
				{
					result = ch.Rows.Count;

					table.WriteXml(GetFilename());
					table.AcceptChanges();
				}
			}
			catch
			{
				// Any failure, including one from AcceptChanges, surfaces as this generic
				// exception.
				throw new Exception("Unable to save file!");
			}
			return result;
		}

		public int Fill(HamLogDataSet.AddrQueueDataTable table)
		{
            table.Clear();

            if (System.IO.File.Exists(GetFilename()))
			{
				table.ReadXml(GetFilename());
			}

            table.AcceptChanges();

			return table.Count;
		}
	}
}
