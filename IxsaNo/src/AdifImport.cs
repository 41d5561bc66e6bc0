using System;
using System.IO;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;

namespace IxsaNo
{
    /// <summary>
    /// Reads exchange-format records into logbook rows, one row per &lt;EOR&gt; in file order. Keys
    /// come from a counter shared by all instances, so an appended file continues the numbering.
    /// </summary>
    class AdifImport
    {
        private static int _pk = 0;
        private static readonly Regex _tag = new Regex(@"<(?<name>[^:<>]+):(?<len>\d+)(:[^>]*)?>");
        private static readonly string[] _timeFormats = { "yyyyMMddHHmmss", "yyyyMMddHHmm" };

        // Field name and the column it fills; values are cut to the column's MaxLength.
        private static readonly string[,] _fields = {
            { "call", "Station" }, { "band", "BandMHz" }, { "mode", "Mode" },
            { "rst_sent", "ReportSent" }, { "rst_rcvd", "ReportRecv" }, { "comment", "Remark" },
            { "country", "Country" }, { "qsl_via", "QSLVia" }, { "qsl_sent", "QSLSent" },
            { "qsl_rcvd", "QSLRecv" }, { "my_rig", "StationEquipment" }, { "my_antenna", "MyAntenna" },
            { "station_callsign", "MyCallsign" }, { "my_gridsquare", "MyLocator" }, { "tx_pwr", "MyPower" },
            { "my_name", "MyName" }, { "my_country", "MyCountry" }, { "operator", "MyOperator" },
            { "owner_callsign", "MyOwner" }, { "my_street", "MyStreet" }, { "my_city", "MyCity" },
            { "my_cnty", "MyCounty" }, { "my_state", "MyState" }, { "my_postal_code", "MyZip" },
            { "my_sig", "MySig" }, { "my_sig_info", "MySigInfo" }, { "my_lat", "MyLatitude" },
            { "my_lon", "MyLongitude" }, { "my_cq_zone", "MyCqZone" }, { "my_itu_zone", "MyItuZone" },
            { "my_iota", "MyIota" }, { "dxcc", "DXCC" }, { "name", "Name" },
            { "contest_id", "ContestContest" }, { "qth", "QTH" }
        };

        public string FileName;

        public static void ResetPk()
        {
            _pk = 0;
        }

        /// <summary>
        /// As in AdifExport.Save, everything up to the line holding &lt;EOH&gt; is header and the
        /// lines of a record are joined without separator. The rows are left unchanged.
        /// </summary>
        public int Fill(HamLogDataSet.TBL_LOGBOOKDataTable dataTable)
        {
            int count = 0;
            int i;
            string line;
            string record = "";
            dataTable.Clear();
            using (StreamReader reader = new StreamReader(FileName))
            {
                while ((line = reader.ReadLine()) != null)
                {
                    if (line.IndexOf("<EOH>", StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        record = "";
                        continue;
                    }
                    record += line;
                    while ((i = record.IndexOf("<EOR>", StringComparison.OrdinalIgnoreCase)) >= 0)
                    {
                        HamLogDataSet.TBL_LOGBOOKRow row = dataTable.NewTBL_LOGBOOKRow();
                        ImportAdif(row, record.Substring(0, i));
                        dataTable.AddTBL_LOGBOOKRow(row);
                        record = record.Substring(i + 5);
                        count++;
                    }
                }
            }
            dataTable.AcceptChanges();
            return count;
        }

        /// <summary>
        /// Fields missing from the record leave their column null. StartTime is always set, to
        /// DateTime.MinValue when the date cannot be read.
        /// </summary>
        public void ImportAdif(HamLogDataSet.TBL_LOGBOOKRow row, string record)
        {
            Dictionary<string, string> f = Parse(record);
            string s;
            DateTime t;
            row.PrimaryKey = ++_pk;
            for (int i = 0; i < _fields.GetLength(0); i++)
            {
                if (f.TryGetValue(_fields[i, 0], out s) && s.Length > 0)
                {
                    row[_fields[i, 1]] = Cut(s, row.Table.Columns[_fields[i, 1]].MaxLength);
                }
            }
            // The rig goes to MyStation as well, cut with "..." like the other logbooks do.
            if (!row.IsStationEquipmentNull())
            {
                s = row.StationEquipment;
                row.MyStation = (s.Length > row.Table.Columns["MyStation"].MaxLength) ? s.Substring(0, row.Table.Columns["MyStation"].MaxLength - 3) + "..." : s;
            }
            string date = Value(f, "qso_date");
            if (!DateTime.TryParseExact(date + Value(f, "time_on"), _timeFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out t))
            {
                DateTime.TryParseExact(date, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out t);
            }
            row.StartTime = t;
            s = Value(f, "qso_date_off");
            if (DateTime.TryParseExact((s.Length > 0 ? s : date) + Value(f, "time_off"), _timeFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out t))
            {
                // Without an off date, an off time before the on time means midnight was passed.
                row.EndTime = (s.Length == 0 && t < row.StartTime) ? t.AddDays(1) : t;
            }
            if (DateTime.TryParseExact(Value(f, "qslsdate"), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out t))
            {
                row.QSLSentDate = t;
            }
            if (DateTime.TryParseExact(Value(f, "qslrdate"), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out t))
            {
                row.QSLRecvDate = t;
            }
            s = Via(Value(f, "qsl_sent_via"));
            if (s.Length > 0) row.QslSentVia = Cut(s, row.Table.Columns["QslSentVia"].MaxLength);
            s = Via(Value(f, "qsl_rcvd_via"));
            if (s.Length > 0) row.QslRecvVia = Cut(s, row.Table.Columns["QslRecvVia"].MaxLength);
        }

        /// <summary>
        /// Value of the first &lt;field:len[:type]&gt; tag, matched case-insensitively: exactly len
        /// characters, fewer only where the record ends. "" when the tag is missing.
        /// </summary>
        public static string Extract(string record, string field)
        {
            return Value(Parse(record), field);
        }

        private static Dictionary<string, string> Parse(string record)
        {
            Dictionary<string, string> d = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            Match m = _tag.Match(record);
            while (m.Success)
            {
                int start = m.Index + m.Length;
                int len = Math.Min(int.Parse(m.Groups["len"].Value), record.Length - start);
                if (!d.ContainsKey(m.Groups["name"].Value))
                {
                    d.Add(m.Groups["name"].Value, record.Substring(start, len));
                }
                // The search goes on after the value, so a '<' inside it is not read as a tag.
                m = _tag.Match(record, start + len);
            }
            return d;
        }

        private static string Value(Dictionary<string, string> d, string field)
        {
            string s;
            return d.TryGetValue(field, out s) ? s : "";
        }

        private static string Cut(string s, int maxLength)
        {
            return (maxLength > 0 && s.Length > maxLength) ? s.Substring(0, maxLength) : s;
        }

        // The letters of the QSL route stand for the words the program keeps, e.g. "B" is "BUREAU".
        private static string Via(string s)
        {
            switch (s.ToUpper())
            {
                case "B": return "BUREAU";
                case "D": return "DIRECT";
                case "E": return "ELECTRONIC";
                case "M": return "MANAGER";
                default: return s.ToUpper();
            }
        }
    }
}
