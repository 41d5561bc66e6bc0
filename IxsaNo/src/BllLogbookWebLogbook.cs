using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Web;
using ZalvoVan;

namespace IxsaNo
{
    /// <summary>
    /// Contacts pasted from a web page. A callback link found in the page header is notified as
    /// each card is printed.
    /// </summary>
    class BllLogbookWebLogbook : BllLogbookSaveADIF
    {
        protected string callback;

        public BllLogbookWebLogbook(string Name, string userPath)
            : base(Name, userPath)
        {
            SetSaveFileName();
        }

        public override void Printed(HamLogDataSet.TBL_LOGBOOKRow row)
        {
            base.Printed(row);
            if (!string.IsNullOrEmpty(callback))
            {
                Program.WriteLog("WebLogbook - Printed");
                // Query parameters are added to any query the link already has.
                string h = callback.Contains("?") ? "&" : "?";
                string o = string.Format("{0},{1}", row.Station, row.BandMHz);
                o = HttpUtility.UrlEncode(Crypto.Encrypt(o));
                // The hash input is the callsign in upper case, the band in lower case and the
                // key, so both ends must normalise in the same way.
                string s = string.Format("{0},{1},{2}", row.Station.ToUpper(), row.BandMHz.ToLower(), row.QsoKey);
                s = Crypto.ShaHash.getShaHash(s);
                string r = HttpUtil.DownloadAllText(string.Format("{0}{1}key={2}&qslvia={3}&qsl_sent_via={4}&code={5}&hcode={6}", callback, h, row.QsoKey, HttpUtility.UrlEncode(row.QSLVia), HttpUtility.UrlEncode(row.QslSentVia), o, s));
                Program.WriteLog("WebLogbook - Printed return " + r);
            }
        }

        [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Fill, true)]
        public override Int32 Fill(HamLogDataSet.TBL_LOGBOOKDataTable dataTable)
        {
            _changed = false;
            return 0;
        }

        /// <summary>
        /// The page holds its exchange-format data inside an HTML comment. beginAdif counts the
        /// stages: 1 inside the comment, 2 after the marker line, and 3 after the header end, from
        /// which point records are read.
        /// </summary>
        public Int32 FillFromHtml(HamLogDataSet.TBL_LOGBOOKDataTable dataTable, string html)
        {
            int count = 0;
            Program.WriteLog("BllLogbookWebLogbook - FillFromHtml");
            Program.mainForm.SetUpdateResult("Importing QSO ...", false);
            string line = "";
            AdifImport ai = new AdifImport();
            dataTable.Clear();
            int beginAdif = 0;
            string[] lines = html.Split(new char[] { '\n' });
            Regex rxCallback = new Regex(@"\#callback\s(?<url>https?://.+)");
            Match m;
            foreach (string tmp in lines)
            {
                // This is checked before reading, so the comment's closing line is never taken as
                // record text.
                if (tmp.Trim().StartsWith("-->")) beginAdif = 0;
                if (beginAdif >= 3)
                {
                    // Lines are joined without separators, so a record may span several lines up
                    // to its end tag.
                    line += tmp;
                    if (tmp.ToUpper().Contains("<EOR>"))
                    {
                        HamLogDataSet.TBL_LOGBOOKRow row = (HamLogDataSet.TBL_LOGBOOKRow)dataTable.NewRow();
                        ai.ImportAdif(row, line);
                        // The key is searched for in the whole record, whichever line holds it.
                        row.QsoKey = AdifImport.Extract(line, "app_hrdl_id");
                        dataTable.Rows.Add(row);
                        line = "";
                        count++;
                        if (count % 100 == 0) Program.mainForm.SetUpdateResult(string.Format("Loading ...{0}", count), false);
                    }
                }
                if (tmp.Contains("<!--")) beginAdif = 1;
                if (beginAdif == 1 && tmp.Trim().ToUpper().Contains("#IXSANO:")) beginAdif++;
                if (beginAdif == 2)
                {
                    if ((m = rxCallback.Match(tmp)).Success)
                    {
                        callback = m.Groups["url"].Value;
                    }
                }
                if (beginAdif == 2 && tmp.ToUpper().Contains("<EOH>")) beginAdif++;
            }
            dataTable.AcceptChanges();
            _changed = false;
            return count;
        }

        /// <summary>
        /// Only changed rows are saved. If nothing changed, GetChanges returns null.
        /// </summary>
        protected override HamLogDataSet.TBL_LOGBOOKDataTable GetDataTable(HamLogDataSet.TBL_LOGBOOKDataTable dt)
        {
            return (object)dt.GetChanges() as HamLogDataSet.TBL_LOGBOOKDataTable;
        }

        public override int Update(HamLogDataSet.TBL_LOGBOOKDataTable dataTable)
        {
            SetSaveFileName();
            return base.Update(dataTable);
        }
    }
}
