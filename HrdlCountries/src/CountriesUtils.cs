/*
 * Keeps one shared in-memory table of country rows and callsign items, loaded once from an
 * encrypted file under the common application data folder, and resolves a callsign to a country
 * row. Update merges incoming XML into that table, writes the encrypted result back to the same
 * file and reloads from it. GetCountry tries up to three sources in turn: an optional remote
 * lookup, then exact callsign items with date ranges, then regex prefix lists on country rows with
 * date ranges.
 */
using ZalvoVan;

using System;
using System.Data;
using System.IO;
using System.Text.RegularExpressions;
using System.Xml;

namespace HrdlCountries {
    public static class CountriesUtils {
        public delegate void WriteLogEventHandler(string text);

        public static event WriteLogEventHandler WriteLog;

        /// <summary>
        /// When true, each GetCountry call first makes a network request, and any non-null result
        /// there bypasses the local tables.
        /// </summary>
        public static bool EnableHrdlogLookup = false;

        static CountriesDataSet ds = new CountriesDataSet();

        static CountriesUtils() {
            LoadData();
        }

        public static string GetPath(string fileName) {
            var commonAppData = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            var appPath = Path.Combine(commonAppData, "CYDETRA\\IxsaNo");
            return Path.Combine(appPath, fileName);
        }

        public static void LoadData() {
            try {
                var filepath = GetPath("country.bin");
                if (File.Exists(filepath)) {
                    // Clearing happens only when the file exists, so a missing file keeps the
                    // current contents; if reading or decrypting throws after this, the error is
                    // written to standard error and whatever was read so far stays.
                    ds.Clear();
                    var sr = new StringReader(Crypto.Decrypt(File.ReadAllText(filepath)));
                    ds.ReadXml(sr);
                }
            } catch (Exception e) {
                Console.Error.WriteLine(e.Message);
            }
        }

        private static XmlReader CreateSafeReader(TextReader reader) {
            var settings = new XmlReaderSettings();
            settings.DtdProcessing = DtdProcessing.Ignore;
            settings.XmlResolver = null;
            return XmlReader.Create(reader, settings);
        }

        public static void Update(string xml) {
            // Text before the first '<' is skipped; with no '<' at all, IndexOf returns -1 and
            // Substring throws.
            int index = xml.IndexOf('<');
            var sr = new StringReader(xml.Substring(index));
        
            var nds = new CountriesDataSet();
            nds.EnforceConstraints = false;
            nds.ReadXml(CreateSafeReader(sr));
                    
            // A table is replaced only when the new XML has rows for it; XML carrying only items
            // keeps every existing country row but replaces all item rows.
            if (nds.country.Count > 0)
                ds.country.Clear();

            if (nds.item.Count > 0)
                ds.item.Clear();

            ds.EnforceConstraints = false;
            ds.Merge(nds);

            var sw = new StringWriter();

            ds.WriteXml(sw);

            File.WriteAllText(GetPath("country.bin"), Crypto.Encrypt(sw.ToString()));

            // Reloading from the file just written makes the in-memory tables match what is on
            // disk.
            LoadData();
        }

        public static hamradiodeluxe.countryRow GetCountry(string callsign) {
            return GetCountry(callsign, DateTime.UtcNow);
        }

        public static hamradiodeluxe.countryRow GetCountry(string callsign, DateTime qsoDate) {
            if (string.IsNullOrEmpty(callsign)) return null;
            var upperCallsign = callsign.ToUpper();
            DateTime date;

            if (EnableHrdlogLookup) {
                var hrdlogRow = GetHrdlogCountry(callsign, qsoDate);
                if (hrdlogRow != null)
                    return hrdlogRow;
            }

            // Exact callsign items are checked before any prefix rule. An empty or unparseable
            // date counts as no bound. With StartDate "2020-01-01" and a QSO dated 2019-12-31, the
            // item is skipped. A matching item returns its DXCC's row, which is null when no
            // country has that DXCC, and the prefix rules are then not tried.
            foreach (hamradiodeluxe.itemRow item in ds.item) {
                if (!(item["Callsign"] is DBNull)) {
                    if (item.Callsign == upperCallsign) {
                        if (string.IsNullOrEmpty(item.StartDate) || !DateTime.TryParseExact(item.StartDate, "yyyy-MM-dd", null, System.Globalization.DateTimeStyles.None, out date) || qsoDate >= date)
                            if (string.IsNullOrEmpty(item.EndDate) || !DateTime.TryParseExact(item.EndDate, "yyyy-MM-dd", null, System.Globalization.DateTimeStyles.None, out date) || qsoDate <= date) {
                                return GetCountryByDxcc(item.DXCC);
                            }
                    }
                }
            }

            foreach (hamradiodeluxe.countryRow row in ds.country) {
                // PrefixList is inserted as an alternation anchored at the start, so the first
                // matching row in table order wins, not the longest prefix.
                if (row.PrefixList.Length > 0 && Regex.Match(upperCallsign, "^(" + row.PrefixList + ")").Success) {
                    if (string.IsNullOrEmpty(row.StartDate) || !DateTime.TryParseExact(row.StartDate, "yyyy-MM-dd HH:mm:ss", null, System.Globalization.DateTimeStyles.None, out date) || qsoDate >= date)
                        if (string.IsNullOrEmpty(row.EndDate) || !DateTime.TryParseExact(row.EndDate, "yyyy-MM-dd HH:mm:ss", null, System.Globalization.DateTimeStyles.None, out date) || qsoDate <= date.AddDays(1))
                            return row;
                }
            }

            return null;
        }

        private static hamradiodeluxe.countryRow GetHrdlogCountry(string station, DateTime date) {
            string xml;
            hamradiodeluxe.countryRow row = null;

            if (WriteLog != null) {
                WriteLog("Main form - HRDLog " + station);
            }

            var text = HttpUtil.DownloadAllText("http://xml.hrdlog.net/hrdlog.aspx?country=" + station + "&qsodate=" + date.ToString("yyyyMMdd"));

            if (!string.IsNullOrEmpty(text)) {
                // The body must be exactly a function returning the XML as one single-quoted
                // string; anything else yields null.
                var m = Regex.Match(text, @"^function\sHrdlogResponse\(\)\s{return\s'(.+)';}$");
                if (m.Success) {
                    xml = m.Groups[1].Value;
                    var ds = new DataSet();
                    ds.ReadXml(CreateSafeReader(new StringReader(xml)));
                    var dt = ds.Tables["Country"];
                    if (dt != null && dt.Rows.Count > 0) {
                        var r = dt.Rows[0];
                        // The row is created from the shared table but never added to it, and only
                        // these six fields are filled.
                        row = CountriesUtils.ds.country.NewcountryRow();
                        row["ARRLPrefix"] = r["ARRLPrefix"].ToString();
                        row["Continent"] = r["Continent"].ToString();
                        row["Country"] = r["CountryName"].ToString();
                        row["CQZone"] = r["CQZone"].ToString();
                        row["DXCC"] = r["DXCC"].ToString();
                        row["ITUZone"] = r["ITUZone"].ToString();
                    }
                }
            }

            return row;
        }

        public static hamradiodeluxe.countryRow GetCountryByDxcc(UInt16 DXCC) {
            // Linear scan that returns the first row with the given DXCC.
            foreach (hamradiodeluxe.countryRow row in CountriesUtils.ds.country) {
                if (row.DXCC == DXCC) {
                    return row;
                }
            }
            return null;
        }
    }
}
