/*
 * Loads QSOs from the text of a web page that embeds an ADIF block inside an HTML comment, and
 * saves them through the ADIF-saving base class. FillFromHtml walks the lines with a small state
 * counter, picks up an optional callback URL from the header and imports each record, while plain
 * Fill loads nothing. When a callback was found, Printed reports each printed QSO to it.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Web;
using ZalvoVan;

namespace IxsaNo
{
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
                // Appends the query with "&" when the callback URL already has a query string;
                // otherwise it starts one with "?".
                string separator = callback.Contains("?") ? "&" : "?";
                // code is "station,band" encrypted and then URL-encoded; hcode is a hash over the
                // upper-cased station, the lower-cased band and the QSO key.
                string code = string.Format("{0},{1}", row.Station, row.BandMHz);
                code = HttpUtility.UrlEncode(Crypto.Encrypt(code));
                string hcode = string.Format("{0},{1},{2}", row.Station.ToUpper(), row.BandMHz.ToLower(), row.QsoKey);
                hcode = Crypto.ShaHash.getShaHash(hcode);
                string r = HttpUtil.DownloadAllText(string.Format("{0}{1}key={2}&qslvia={3}&qsl_sent_via={4}&code={5}&hcode={6}", callback, separator, row.QsoKey, HttpUtility.UrlEncode(row.QSLVia), HttpUtility.UrlEncode(row.QslSentVia), code, hcode));
                Program.WriteLog("WebLogbook - Printed return " + r);
            }
        }

        [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Fill, true)]
        public override Int32 Fill(HamLogDataSet.TBL_LOGBOOKDataTable dataTable)
        {
            _changed = false;
            return 0;
        }

        public Int32 FillFromHtml(HamLogDataSet.TBL_LOGBOOKDataTable dataTable, string html)
        {
            int count = 0;
            Program.WriteLog("BllLogbookWebLogbook - FillFromHtml");
            Program.mainForm.SetUpdateResult("Importing QSO ...", false);
            string record = "";
            AdifImport ai = new AdifImport();
            dataTable.Clear();
            // beginAdif is 0 outside a block and 1 inside an HTML comment. It becomes 2 after the
            // #IXSANO: marker line, where #callback lines are read, and 3 after <EOH>, where lines
            // are collected until a line starting with "-->" sets it back to 0.
            int beginAdif = 0;
            string[] lines = html.Split(new char[] { '\n' });
            Regex rxCallback = new Regex(@"\#callback\s(?<url>https?://.+)");
            Match m;
            foreach (string htmlLine in lines)
            {
                // The end check runs before collection and the state changes run after it, so
                // neither the closing "-->" line nor the <EOH> header line becomes part of a
                // record.
                if (htmlLine.Trim().StartsWith("-->")) beginAdif = 0;
                if (beginAdif >= 3)
                {
                    // Lines are joined without separators until a line holding <EOR>, matched
                    // case-insensitively, ends the record.
                    record += htmlLine;
                    if (htmlLine.ToUpper().Contains("<EOR>"))
                    {
                        HamLogDataSet.TBL_LOGBOOKRow row = (HamLogDataSet.TBL_LOGBOOKRow)dataTable.NewRow();
                        ai.ImportAdif(row, record);
                        // The key is searched for in the whole record, whichever line holds it.
                        row.QsoKey = AdifImport.Extract(record, "app_hrdl_id");
                        dataTable.Rows.Add(row);
                        record = "";
                        count++;
                        if (count % 100 == 0) Program.mainForm.SetUpdateResult(string.Format("Loading ...{0}", count), false);
                    }
                }
                // A line holding "<!--" resets the state to 1 wherever it appears, and a line
                // holding both "<!--" and #IXSANO: reaches state 2 at once.
                if (htmlLine.Contains("<!--")) beginAdif = 1;
                if (beginAdif == 1 && htmlLine.Trim().ToUpper().Contains("#IXSANO:")) beginAdif++;
                if (beginAdif == 2)
                {
                    if ((m = rxCallback.Match(htmlLine)).Success)
                    {
                        callback = m.Groups["url"].Value;
                    }
                }
                if (beginAdif == 2 && htmlLine.ToUpper().Contains("<EOH>")) beginAdif++;
            }
            // Imported rows become Unchanged, so GetChanges in GetDataTable later returns only the
            // rows edited afterwards.
            dataTable.AcceptChanges();
            _changed = false;
            return count;
        }

        protected override HamLogDataSet.TBL_LOGBOOKDataTable GetDataTable(HamLogDataSet.TBL_LOGBOOKDataTable dt)
        {
            // Only changed rows are handed to the base class; the result is null when nothing
            // changed.
            return dt.GetChanges() as HamLogDataSet.TBL_LOGBOOKDataTable;
        }

        public override int Update(HamLogDataSet.TBL_LOGBOOKDataTable dataTable)
        {
            SetSaveFileName();
            return base.Update(dataTable);
        }
    }
}
