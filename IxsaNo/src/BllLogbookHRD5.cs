using System;
using System.Data;
using System.Linq;
using System.IO;
using System.ComponentModel;
using System.Windows.Forms;
using System.Security.AccessControl;
using System.Data.SqlClient;
using System.Collections.Specialized;

namespace IxsaNo
{
    class BllLogbookHRD5 : BllLogbookBase
    {
        public BllLogbookHRD5(string Name)
        {
            _name = Name;
            Program.WriteLog("BllLogbookHRD5 - new(" + Name + ")");
            // Mono looks for the native library before the imports' static constructor copies
            // it, so the copy is made here, before any import is compiled.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(HRDLogbookInterface).TypeHandle);
        }

        public override bool CanUpdate()
        {
            return true;
        }

        private void SplitName(out string Address, out UInt16 Port, out string Database)
        {
            string[] parts = _name.Split(new char[] { '/' });
            if (parts.Length != 4 || parts[0] != "hrd5:" || parts[1] != "")
            {
                throw new Exception("BllLogbookHRD5: invalid name format");
            }
            string[] hostPort = parts[2].Split(new char[] { ':' });
            if (hostPort.Length != 2 || !UInt16.TryParse(hostPort[1], out Port))
            {
                throw new Exception("BllLogbookHRD5: invalid name format");
            }
            Address = hostPort[0];
            Database = parts[3];
        }

        [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Fill, true)]
        public Int32 FillByCallsign(HamLogDataSet.TBL_LOGBOOKDataTable dataTable, string Callsign)
        {
            string Host, Database;
            UInt32 Records = 0;
            System.Diagnostics.PerformanceCounter ramCounter = null;
            // Row limit passed to GetRecords; it stays 32768 only when the free-memory counter
            // cannot be read.
            int rows = 32768;
            UInt16 port;
            int Errors = 0;
            int Loaded = 0;
            float f;

            Program.WriteLog("BllLogbookHRD5 - FillByCallsign");

            SplitName(out Host, out port, out Database);
            if (HRDLogbookInterface.Connect(Host, port))
            {
                #region Check RAM memory

                try
                {
                    ramCounter = new System.Diagnostics.PerformanceCounter("Memory", "Available MBytes");
                    f = ramCounter.NextValue();
                    Program.WriteLog(String.Format("{0}MB RAM free", f));
                    // Allows one row per 512 bytes of free memory: with 2048 MB free, 2048 * 1024
                    // * 1024 / 512 gives 4,194,304 rows.
                    rows = (int)(f * 1024 * 1024 / 512);
                }
                catch (Exception)
                {
                    Program.WriteLog("BllLogbookHRD5 - Unable to get free memory");
                    // On failure the counter is closed and set to null, and every later memory
                    // report below is skipped because each one tests for null.
                    if (ramCounter != null) ramCounter.Close();
                    ramCounter = null;
                }

                #endregion

                Program.mainForm.SetUpdateResult("Calling GetRecordsEx ...", false);
                Program.WriteLog(String.Format("GetRecordEx({0},{1},)", rows, Callsign));
                HRDLogbookInterface.SelectDatabase(Database);
                // Names the fields requested for each record. A field that appears in none of the
                // returned records gives no column in the inferred QSO table, so ParseString
                // returns null for it and ParseDateTime returns the default date.
                string xml = HRDLogbookInterface.GetRecords(rows, Callsign, new
                    string[] {"PRIMARY_KEY",
                              "TIME_ON",
                              "CALL",
                              "RST_SENT",
                              "RST_RCVD",
                              "BAND",
                              "MODE",
                              "PFX",
                              "COUNTRY",
                              "QSLRDATE",
                              "QSLSDATE",
                              "QSL_RCVD",
                              "QSL_SENT",
                              "COMMENT",
                              "QSL_VIA",
                              "QSL_SENT_VIA",
                              "QSL_RCVD_VIA",
                              "MY_GRIDSQUARE",
                              "TX_PWR",
                              "MY_STREET",
                              "MY_CITY",
                              "MY_COUNTRY",
                              "MY_STATE",
                              "MY_POSTAL_CODE",
                              "MY_SIG",
                              "MY_NAME",
                              "MY_SIG_INFO",
                              "MY_LAT",
                              "MY_LON",
                              "MY_CQ_ZONE",
                              "MY_ITU_ZONE",
                              "MY_IOTA",
                              "DXCC",
                              "NAME",
                              "USER_DEFINED_2",
                              "USER_DEFINED_3",
                              "MY_RIG",
                              "TIME_OFF",
                              "OPERATOR",
                              "CONTEST_ID",
                              "QTH",
                              "OWNER_CALLSIGN",
                              "STATION_CALLSIGN"
            }, ref Records);
                // The server is released before the XML is parsed, so the connection is held only
                // for the query itself.
                HRDLogbookInterface.Disconnect();

                string AppPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "CYDETRA\\IxsaNo");
                string s;
                StringReader r = new StringReader(xml);
                // When logging is enabled, the raw reply is saved as RESULT.XML under the common
                // application data folder.
                if (Program.LogLevel > 0) File.WriteAllText(Path.Combine(AppPath, "RESULT.XML"), xml);

                DataSet ds = new DataSet();
                // ReadXml infers one table per repeated element name; the records are expected in
                // a table named QSO.
                ds.ReadXml(r);

                if (ramCounter != null)
                {
                    Program.WriteLog(String.Format("{0}MB RAM free", ramCounter.NextValue()));
                }

                // No QSO table means no records came back. The method then returns 0 and leaves
                // dataTable untouched, since the table is cleared only after this check.
                if (ds.Tables["QSO"] == null)
                {
                    if (ramCounter != null) ramCounter.Close();
                    return 0;
                }

                dataTable.Clear();
                // Each record is converted in its own try block, so one bad record is counted in
                // Errors, reported through Application.OnThreadException and skipped while the
                // rest still load.
                foreach (DataRow row in ds.Tables["QSO"].Rows)
                {
                    try
                    {
                        HamLogDataSet.TBL_LOGBOOKRow tblRow = dataTable.NewTBL_LOGBOOKRow();

                        // A missing or non-numeric PRIMARY_KEY throws here and drops the record;
                        // this key is what Update and Modify use to address the record on the
                        // server.
                        tblRow.PrimaryKey = int.Parse(row["PRIMARY_KEY"].ToString());
                        tblRow.StartTime = ParseDateTime(row, "TIME_ON");
                        // Fields read with a MaxLength are cut to the typed table's column width
                        // so the value fits the column.
                        tblRow.Station = ParseString(row, "CALL", dataTable.StationColumn.MaxLength);
                        tblRow.ReportSent = ParseString(row, "RST_SENT", dataTable.ReportSentColumn.MaxLength);
                        tblRow.ReportRecv = ParseString(row, "RST_RCVD", dataTable.ReportRecvColumn.MaxLength);
                        tblRow.BandMHz = ParseString(row, "BAND");
                        tblRow.Mode = ParseString(row, "MODE");
                        tblRow.QSLRecvDate = ParseDateTime(row, "QSLRDATE");
                        tblRow.QSLSentDate = ParseDateTime(row, "QSLSDATE");
                        s = ParseString(row, "QSL_RCVD");
                        // Only the first letter of the status is kept; a missing or empty status
                        // gives "".
                        tblRow.QSLRecv = string.IsNullOrEmpty(s) ? "" : s.Substring(0, 1);
                        s = ParseString(row, "QSL_SENT");
                        tblRow.QSLSent = string.IsNullOrEmpty(s) ? "" : s.Substring(0, 1);
                        tblRow.Custom3 = ParseString(row, "USER_DEFINED_2");
                        tblRow.Custom4 = ParseString(row, "USER_DEFINED_3");
                        s = ParseString(row, "QSL_SENT_VIA");
                        // When the UseCustomFields setting is on and the record has no
                        // QSL_SENT_VIA, a Custom3 value of exactly "BUREAU" or "DIRECT" stands in
                        // as the sent route; any other value leaves the route null.
                        if (Properties.Settings.Default.UseCustomFields && s == null)
                        {
                            if (tblRow.Custom3 == "BUREAU" || tblRow.Custom3 == "DIRECT")
                                s = tblRow.Custom3;
                        }
                        tblRow.QslSentVia = (s == null) ? null : s.ToUpper();
                        s = ParseString(row, "QSL_RCVD_VIA");
                        tblRow.QslRecvVia = (s == null) ? null : s.ToUpper();
                        tblRow.Remark = ParseString(row, "COMMENT");
                        tblRow.Country = ParseString(row, "COUNTRY");
                        tblRow.QSLVia = ParseString(row, "QSL_VIA");
                        tblRow.MyLocator = ParseString(row, "MY_GRIDSQUARE");
                        tblRow.MyPower = ParseString(row, "TX_PWR");
                        tblRow.MyStreet = ParseString(row, "MY_STREET");
                        tblRow.MyCity = ParseString(row, "MY_CITY");
                        tblRow.MyCountry = ParseString(row, "MY_COUNTRY");
                        tblRow.MyState = ParseString(row, "MY_STATE");
                        tblRow.MyZip = ParseString(row, "MY_POSTAL_CODE");
                        tblRow.MySig = ParseString(row, "MY_SIG");
                        tblRow.MyName = ParseString(row, "MY_NAME");
                        tblRow.MySigInfo = ParseString(row, "MY_SIG_INFO");
                        tblRow.MyLatitude = ParseString(row, "MY_LAT", dataTable.MyLatitudeColumn.MaxLength);
                        tblRow.MyLongitude = ParseString(row, "MY_LON", dataTable.MyLongitudeColumn.MaxLength);
                        tblRow.MyCqZone = ParseString(row, "MY_CQ_ZONE");
                        tblRow.MyItuZone = ParseString(row, "MY_ITU_ZONE");
                        tblRow.MyIota = ParseString(row, "MY_IOTA");
                        tblRow.DXCC = ParseString(row, "DXCC");
                        tblRow.Name = ParseString(row, "NAME");
                        tblRow.StationEquipment = ParseString(row, "MY_RIG");
                        // This runs after StartTime is set, because TIME_OFF carries only a time
                        // and takes its date from the start.
                        tblRow.EndTime = ParseEndTime(row, tblRow.StartTime, "TIME_OFF");
                        tblRow.ContestContest = ParseString(row, "CONTEST_ID");
                        tblRow.QTH = ParseString(row, "QTH");
                        tblRow.MyOperator = ParseString(row, "OPERATOR");
                        tblRow.MyCallsign = ParseString(row, "STATION_CALLSIGN");
                        tblRow.MyOwner = ParseString(row, "OWNER_CALLSIGN");
                        // An empty station callsign falls back to the operator. Then an empty
                        // owner takes the station callsign, but only when an operator is present.
                        if (tblRow.IsMyCallsignNull() || string.IsNullOrEmpty(tblRow.MyCallsign)) if (!tblRow.IsMyOperatorNull()) tblRow.MyCallsign = tblRow.MyOperator;
                        if (tblRow.IsMyOwnerNull() || string.IsNullOrEmpty(tblRow.MyOwner)) if (!tblRow.IsMyOperatorNull()) tblRow.MyOwner = tblRow.MyCallsign;
                        s = ParseString(row, "MY_RIG");
                        // MY_RIG is read again for MyStation and shortened to fit with an
                        // ellipsis. With a MaxLength of 50, a 60-character rig becomes its first
                        // 47 characters plus "...", exactly 50.
                        if (!string.IsNullOrEmpty(s) && s.Length > dataTable.MyStationColumn.MaxLength - 3)
                        {
                            s = (s.Substring(0, dataTable.MyStationColumn.MaxLength - 3) + "...");
                        }
                        tblRow.MyStation = s;
                        tblRow.MyAntenna = "";
                        dataTable.AddTBL_LOGBOOKRow(tblRow);
                        Loaded++;
                        // Progress and free memory are shown every 100 loaded records, and only
                        // when the counter works.
                        if (Loaded % 100 == 0 && ramCounter != null)
                        {

                            f = ramCounter.NextValue();
                            Program.mainForm.SetUpdateResult(string.Format("Loading ...{0} - {1}MB RAM free", Loaded, f), false);
                        }
                    }
                    catch (Exception e)
                    {
                        Errors++;
                        Application.OnThreadException(e);
                    }
                }
                // Marks all loaded rows Unchanged, so Update later finds only the rows edited
                // after loading.
                dataTable.AcceptChanges();

                if (Errors == 0)
                {
                    Program.mainForm.SetUpdateResult(String.Format("Loaded {0} QSO", Loaded), false);
                }
                else
                {
                    Program.mainForm.SetUpdateResult("Load error",true);
                }

                if (ramCounter != null) ramCounter.Close();
            }
            else
            {
                Program.WriteLog("BllLogbookHRD5 - Unable to connect");

                MessageBox.Show(Resources.Resource.str_UnableConnectHrdlog, "IxsaNo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Loaded counts only the rows actually added; it is 0 when the connection fails.
            return Loaded;
        }

        [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Fill, true)]
        public override Int32 Fill(HamLogDataSet.TBL_LOGBOOKDataTable dataTable)
        {
            return FillByCallsign(dataTable, "");
        }

        /// <summary>
        /// Accepts the current culture's short date pattern, either alone or followed by "@" and an
        /// HH:mm:ss time. A missing column, or a value neither format matches, leaves the default
        /// DateTime of year 1, which is why Update sends QSL dates only from year 1900 on. A parse
        /// failure is also logged together with both formats tried.
        /// </summary>
        private DateTime ParseDateTime(DataRow row, string field)
        {
            DateTime dt = new DateTime();
            if (row.Table.Columns.Contains(field))
            {
                string[] formats=new string[] { Application.CurrentCulture.DateTimeFormat.ShortDatePattern + "@" +"HH\\:mm\\:ss", Application.CurrentCulture.DateTimeFormat.ShortDatePattern };
                string sdt = row[field].ToString();
                if (!DateTime.TryParseExact(sdt, formats, null, System.Globalization.DateTimeStyles.None, out dt))
                {
                    string fm = String.Format("Unable to parse date {0} -> ", sdt);
                    foreach (string s in formats)
                    {
                        fm = String.Format("{0}{1} ", fm, s);
                    }
                    Program.WriteLog(fm);
                }
            }
            return dt;
        }

        private DateTime ParseEndTime(DataRow row, DateTime startTime, string field)
        {
            // If the column is missing or its time cannot be parsed, the end time equals the start
            // time.
            DateTime dt = startTime;
            if (row.Table.Columns.Contains(field))
            {
                string sdt = row[field].ToString();
                if (DateTime.TryParseExact(sdt, @"HH\:mm\:ss", null, System.Globalization.DateTimeStyles.None, out dt))
                {
                    // The end time of day is put on the start date, or on the next day when it is
                    // earlier than the start. A start at 23:50:00 with a TIME_OFF of "00:10:00"
                    // ends at 00:10:00 the following day.
                    if (dt.TimeOfDay >= startTime.TimeOfDay)
                    {
                        dt = startTime.Date.Add(dt.TimeOfDay);
                    }
                    else
                    {
                        dt = startTime.Date.AddDays(1).Add(dt.TimeOfDay);
                    }
                }
                else
                {
                    Program.WriteLog("Unable to parse time " + sdt);
                    // TryParseExact sets dt to DateTime.MinValue on failure, so the start time is
                    // put back here.
                    dt = startTime;
                }
            }
            return dt;
        }

        private string ParseString(DataRow row, string field)
        {
            return ParseString(row, field, Int32.MaxValue);
        }

        /// <summary>
        /// Returns null when the column is absent or the value is DBNull, so callers can tell a
        /// missing field from an empty string; longer text is cut to maxLen characters.
        /// </summary>
        private string ParseString(DataRow row, string field, Int32 maxLen)
        {
            string s = null;
            if (row.Table.Columns.Contains(field))
            {
                object o = row[field];
                if (o != null && !(o is DBNull))
                {
                    s = o.ToString();
                    if (!string.IsNullOrEmpty(s) && s.Length > maxLen)
                    {
                        s = s.Substring(0, maxLen);
                    }
                }
            }
            return s;
        }

        public override int Update(HamLogDataSet.TBL_LOGBOOKDataTable dataTable)
        {
            Program.WriteLog("BllLogbookHRD5 - Update");
            string Host, Database;
            UInt16 Port;
            int i = 0;
            // Only rows in the Modified state are sent, and added or deleted rows are ignored.
            // GetChanges gives null when nothing was modified.
            HamLogDataSet.TBL_LOGBOOKDataTable dt = (HamLogDataSet.TBL_LOGBOOKDataTable)dataTable.GetChanges(DataRowState.Modified);
            if (dt != null && dt.Rows.Count > 0)
            {
                SplitName(out Host, out Port, out Database);
                if (HRDLogbookInterface.Connect(Host, Port))
                {
                    HRDLogbookInterface.SelectDatabase(Database);

                    foreach (HamLogDataSet.TBL_LOGBOOKRow row in dt.Rows)
                    {
                        try
                        {
                            // Holds the field names and new values for one record; only QSL
                            // status, dates, routes, the custom fields and the comment are written
                            // back.
                            StringDictionary sd = new StringDictionary();
                            sd.Add("QSL_SENT", row.QSLSent);
                            // Dates below year 1900, such as the year-1 default left by a failed
                            // parse, are left out; the rest are sent as yyyyMMdd.
                            if (row.QSLSentDate.Year >= 1900) sd.Add("QSLSDATE", row.QSLSentDate.ToString("yyyyMMdd"));
                            sd.Add("QSL_RCVD", row.QSLRecv);
                            if (row.QSLRecvDate.Year >= 1900) sd.Add("QSLRDATE", row.QSLRecvDate.ToString("yyyyMMdd"));
                            sd.Add("QSL_VIA", row.QSLVia);
                            sd.Add("USER_DEFINED_2", row.Custom3);
                            sd.Add("USER_DEFINED_3", row.Custom4);
                            // The server stores the route as a single letter. For example,
                            // "BUREAU" becomes "B"; an empty route is not sent.
                            if (!row.IsQslSentViaNull() && row.QslSentVia.Length > 0) { sd.Add("QSL_SENT_VIA", row.QslSentVia.Substring(0, 1)); }
                            if (!row.IsQslRecvViaNull() && row.QslRecvVia.Length > 0) { sd.Add("QSL_RCVD_VIA", row.QslRecvVia.Substring(0, 1)); }
                            if (!row.IsRemarkNull()) { sd.Add("COMMENT", row.Remark); }
                            if (HRDLogbookInterface.UpdateRecord(row.PrimaryKey, sd))
                            {
                                // Only a record the server confirms is accepted in the caller's
                                // table, found there by its key. A failed record stays Modified
                                // and is sent again on the next Update.
                                dataTable.FindByPrimaryKey(row.PrimaryKey).AcceptChanges();
                                i++;
                            }
                        }
                        catch (Exception e)
                        {
                            Application.OnThreadException(e);
                        }
                    }
                    HRDLogbookInterface.Disconnect();
                }
                else
                {
                    MessageBox.Show(Resources.Resource.str_UnableConnectHrdlog, "IxsaNo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            // Counts confirmed records; the count is 0 when nothing was modified or the connection
            // failed.
            return i;
        }

        public override bool CanModify()
        {
            return true;
        }


        /// <summary>
        /// Connects, selects the database and hands the record's key as a UInt32 to
        /// HRDLogbookInterface.Modify. When the connection fails, it returns without any message.
        /// </summary>
        public override void Modify(HamLogDataSet.TBL_LOGBOOKRow row)
        {
            Program.WriteLog("BllLogbookHRD5 - Modify");
            string Host, Database;
            UInt16 Port;
            SplitName(out Host, out Port, out Database);
            if (HRDLogbookInterface.Connect(Host, Port))
            {
                HRDLogbookInterface.SelectDatabase(Database);
                HRDLogbookInterface.Modify((UInt32)row.PrimaryKey);
                HRDLogbookInterface.Disconnect();
            }
        }
    }
}
