/*
 * Writes the logbook table to an ADIF file and returns the local rows, which stays 0. If the file
 * already exists, it is first copied to a timestamped backup and then rewritten: a new header,
 * then every record read back from the backup, then new rows from the table. Each backup record is
 * paired in order with the next table row, and Modified rows get their QSL fields rewritten. Any
 * failure copies the backup back over the file, shows a message and throws. SetValue edits one
 * "<field:len[:type]>value" item inside a record string and is used by both ToString and
 * SetQslData.
 */
using System;
using System.IO;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using System.Text.RegularExpressions;
using IxsaNo.Resources;

namespace IxsaNo
{
	class AdifExport
	{
		public static int Save( string fileName, HamLogDataSet.TBL_LOGBOOKDataTable dt)
		{
		  string backupFilePath = "";
			string line, record;
      string station;
      int rows = 0;

		  try  	{

        // make a backup
        if (File.Exists(fileName)) {
          // Backup goes beside the original as name_yyyyMMddHHmm.ADI; a second save within the
          // same minute replaces that minute's backup with the file as the first save left it.
          backupFilePath = Path.Combine(Path.GetPathRoot(fileName),
                                        Path.Combine(Path.GetDirectoryName(fileName),
                                                     Path.GetFileNameWithoutExtension(fileName) +
                                                     "_" + DateTime.Now.ToString("yyyyMMddHHmm") +
                                                     ".ADI"));
          File.Copy(fileName, backupFilePath, true);
        }

        IEnumerator enumDataRow = dt.Rows.GetEnumerator();
        HamLogDataSet.TBL_LOGBOOKRow dr;
        // Opening the writer empties the file, which is why old records are read from the backup
        // copy and not from fileName.
        StreamWriter outputFile = new StreamWriter(fileName);
 			  try  {
				  outputFile.WriteLine("#");
				  outputFile.WriteLine("# IxsaNo copyright by (c) CYDETRA");
				  outputFile.WriteLine("# http://www.cydetra.example");
				  outputFile.WriteLine("# " + DateTime.Now.ToString("dd-MMM-yyyy HH:mm:ss"));
				  outputFile.WriteLine("# Backup file: " + backupFilePath);
				  outputFile.WriteLine("#");
				  outputFile.WriteLine("<ADIF_VERS:3>2.2");
				  outputFile.WriteLine("<PROGRAMID:8>IxsaNo");
				  outputFile.WriteLine("<EOH>");

          if (!string.IsNullOrEmpty(backupFilePath)) {
            StreamReader inputFile = new StreamReader(backupFilePath);
            try  {
              record = "";
              // Lines are joined with no separator until one contains <EOR>, so a record may span
              // several lines. The old header up to <EOH> is thrown away because a new one has
              // already been written.
              while ((line = inputFile.ReadLine()) != null) {
                if (line.ToUpper().Contains("<EOH>")) {
                  record = "";
                  continue;
                }
                record += line;
                if (!line.ToUpper().Contains("<EOR>")) continue;

                // update QSL data into record
                if (!enumDataRow.MoveNext()) throw new Exception();
                dr = enumDataRow.Current as HamLogDataSet.TBL_LOGBOOKRow;

                station = AdifImport.Extract(record, "call");
                // A row that is not of the logbook row type, or whose Station differs from the
                // record's CALL value, stops the save. The == comparison is case-sensitive.
                if (dr != null && dr.Station == station) {
                  // Unchanged rows are written back exactly as they were read, keeping fields this
                  // class never sets.
                  if (dr.RowState == DataRowState.Modified) {
                    SetQslData(ref record, dr);
                  }
                } else {
                  // record not found: original log file is put back from the backup below
                  throw new Exception();
                }
                outputFile.WriteLine(record);
                record = "";
              }
            }
            finally {
              inputFile.Close();
            }
          }
          // This reuses the same enumerator, so only rows after those paired with file records are
          // seen here. && binds tighter than ||, so a row is written if it was Added, or if it was
          // Modified and there was no backup. Rows in any other state are not written.
          while (enumDataRow.MoveNext()) {
            dr = enumDataRow.Current as HamLogDataSet.TBL_LOGBOOKRow;
            if (dr.RowState == DataRowState.Added ||
                dr.RowState == DataRowState.Modified && string.IsNullOrEmpty(backupFilePath)) {
              record = ToString(dr);
              outputFile.WriteLine(record);
            }
          }
        }
        catch {
            // The writer has already emptied the file: the backup is copied back over it.
            outputFile.Close();
            // When there was no backup there is nothing to restore, and the file is left as
            // written so far.
            if (!string.IsNullOrEmpty(backupFilePath)) File.Copy(backupFilePath, fileName, true);
            throw;
        }
        finally {
            outputFile.Close();
        }
      } catch {
        // The original exception is dropped. Callers only see the generic "ADIF: Saving error"
        // message, after the message box.
        MessageBox.Show("ADIF: Saving error");
			  throw new Exception("ADIF: Saving error");
      }
			return rows;
		}

		/// <summary>
		/// Starts from a fixed template record and overwrites its fields one at a time with
		/// SetValue. CALL, QSO_DATE (which keeps its ":D" type), TIME_ON, BAND and MODE replace
		/// template items in place. Fields missing from the template, such as RST_RCVD, are
		/// inserted just before &lt;EOR&gt;. A blank value removes the field.
		/// </summary>
		public static string ToString( HamLogDataSet.TBL_LOGBOOKRow r )
		{
      string record = "<CALL:6>N0CALL<QSO_DATE:8:D>20000101<TIME_ON:4>0000<BAND:3>20M<MODE:3>USB<EOR>";

      // updating record
      SetValue(ref record, r.Station, "call");
      SetValue(ref record, r.StartTime.ToString("yyyyMMdd"), "qso_date");
      SetValue(ref record, r.StartTime.ToString("HHmm"), "time_on");
      SetValue(ref record, r.BandMHz, "band");
      SetValue(ref record, r.Mode, "mode");
      SetValue(ref record, r.IsReportRecvNull() ? "" : r.ReportRecv.Trim(), "rst_rcvd");
      SetValue(ref record, r.ReportSent.Trim(), "rst_sent");
      SetQslData(ref record, r);  

      return record;
		}

    /// <summary>
    /// Via fields keep only their first character, so "DIRECT" becomes "D". A null date or an empty
    /// string removes the field from the record.
    /// </summary>
    private static void SetQslData(ref string record, HamLogDataSet.TBL_LOGBOOKRow r)
    {
      SetValue(ref record, (r.QslSentVia.Length == 0)? "": r.QslSentVia.Substring(0, 1), "qsl_sent_via");
      SetValue(ref record, r.QSLSent, "qsl_sent");
      SetValue(ref record, (r.IsQSLSentDateNull())? "": r.QSLSentDate.ToString("yyyyMMdd"), "qslsdate");
      SetValue(ref record, r.QSLRecv, "qsl_rcvd");
      SetValue(ref record, (r.IsQSLRecvDateNull()) ? "" : r.QSLRecvDate.ToString("yyyyMMdd"), "qslrdate");
      SetValue(ref record, (r.QslRecvVia.Length == 0)? "": r.QslRecvVia.Substring(0, 1), "qsl_rcvd_via");
      SetValue(ref record, r.QSLVia, "qsl_via");
      SetValue(ref record, r.Remark, "comment");
    }

    /// <summary>
    /// Trace for record "&lt;CALL:6&gt;N0CALL&lt;EOR&gt;" with value "DL1ABC" and field "call": the
    /// regex matches "&lt;CALL:6&gt;" at index 0, length 8. The code removes 8+6 = 14 characters,
    /// then inserts "&lt;call:6&gt;DL1ABC" at 0. The trailing ':' in frame stops "qsl_sent" from
    /// matching "qsl_sent_via".
    /// </summary>
    private static void SetValue(ref string record, string value, string field)
    {
      string svalue = value.Trim();
      string frame = "<" + field + ":";
      int index = record.IndexOf("<EOR>", StringComparison.OrdinalIgnoreCase);
      int len;
      // Every record passed in must already contain <EOR>. That position is where new fields go
      // when the field is not found.
      if (index < 0) throw new Exception();
      Match m = Regex.Match(record, frame + @"(?<len>\d+)(?<type>:.)?>", RegexOptions.IgnoreCase);
      if (m.Success) {
          if (!int.TryParse(m.Groups["len"].Value, out len)) throw new Exception();
          index = m.Index;
          // This assumes the value starts right after '>' and is exactly len characters long.
          record = record.Remove(index, m.Length + len);
      }
      // The type suffix is reused only when the field already existed. New fields are written
      // without one.
      if (svalue.Length > 0)
        record = record.Insert(index, frame + svalue.Length.ToString() + m.Groups["type"].Value + ">" + svalue);
    }

  }
}
