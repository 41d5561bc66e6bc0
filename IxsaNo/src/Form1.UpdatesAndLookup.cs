/*
 * Runs the online update checks and the callsign lookups for the main form. CheckUpdates compares
 * a downloaded build number with AboutBox.GetBuild. Only when no newer build is found does it run
 * CheckDefinitionFile for three definition downloads, which compare SHA-1 hashes stored under
 * dataPath and ask before accepting a change. NavigateQRZ first shows any cached AddrQueue row for
 * the station. It then tries HRDLog, QrzDisk and QrzXML in turn, as the settings allow, or
 * navigates webBrowser2 to a QRZ page that webBrowser1_DocumentCompleted parses. Results go to the
 * info and label panes through SetLookupInfo, and into the AddrQueue table through SaveAddrQueue,
 * which replaces rows per station and id_Log.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using System.Text;
using System.Security.Cryptography;
using System.Xml.Serialization;
using System.Linq;
using System.Data;
using System.Diagnostics;
using WeifenLuo.WinFormsUI.Docking;
using IxsaNo.Properties;
using System.Threading;
using ZalvoVan;

namespace IxsaNo
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// The program version is checked first, and a newer build suppresses all definition
        /// checks. The definition checks still run when the version download gives null. In that
        /// case no message box is shown, UPDATE.TXT is not written and the status line shows
        /// str_UnableLookup.
        /// </summary>
        private void CheckUpdates()
        {
            int version;
            // Collects the pending-update messages. An empty string means nothing is left pending,
            // and appending a null fileWarning leaves it unchanged.
            string warning = "";
            SetUpdateResult("Testing for updates", false);
            string fileWarning, newPattern;

            // Test for new version
            string ver = HttpUtil.DownloadAllText("http://updates.example/public/ixsano/VERSION.TXT");
            // A failed parse, for example of null or non-numeric text, counts as no new version.
            // Example: if ver is "1234" and GetBuild returns 1200, the new-version branch runs.
            if (int.TryParse(ver, out version) && version > AboutBox.GetBuild())
            {
                SetUpdateResult(String.Format("Version {0} is available", version), true);
                webBrowser2.Navigate("http://updates.example/hub.php?id=2002");
                ShowLookup = false;
                BrowserSize = 2;
                warning = "New version is available!";
            }

            // Definition files are only offered when no program update is pending, so the user is
            // never asked about both in one run.
            if (warning == string.Empty)
            {
                // Test for new qrz definitions
                if (CheckDefinitionFile("http://updates.example/public/ixsano/QRZPATTE.TXT", "qrzp.txt", "QRZPATTE.TXT", "definition file", out fileWarning, out newPattern))
                    LoadQrzPattern();
                warning += fileWarning;

                // Test for new countries database
                if (CheckDefinitionFile("http://countries.example/cf.xml", "cf.txt", null, "N0CALL's countries file", out fileWarning, out newPattern))
                {
                    // Multiline rewrite of each line made of optional indentation, an <item
                    // ARRLPrefix=...></item> element and its trailing line-break characters.
                    // Indentation, attributes and line break are kept, and only the element name
                    // changes. Example: "  <item ARRLPrefix=X></item>" becomes "  <country
                    // ARRLPrefix=X></country>".
                    newPattern = Regex.Replace(newPattern, @"^(\s*)<item\s+ARRLPrefix=(.+)></item>([\n\r])*$",
                      @"$1<country ARRLPrefix=$2></country>$3", RegexOptions.Multiline);
                    HrdlCountries.CountriesUtils.Update(newPattern);
                }

                warning += fileWarning;

                // Test for new unique calls database
                if (CheckDefinitionFile("http://countries.example/scl.xml", "scl.txt", null, "N0CALL's unique call file", out fileWarning, out newPattern))
                {
                    HrdlCountries.CountriesUtils.Update(newPattern);
                }

                warning += fileWarning;
            }

            // A non-null version response is taken to mean the update server was reachable. Only
            // then is the outcome reported and the update time recorded.
            if (ver != null)
            {
                if (warning == string.Empty)
                {
                    SetUpdateResult("No updateds are available", false);
                    // Shown only when no version or definition update is left pending.
                    MessageBox.Show(Resources.Resource.str_HrdlUpdated, "IxsaNo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    // Lists every declined or pending update, one appended message per source.
                    MessageBox.Show(warning, "IxsaNo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                // status updated... 
                File.WriteAllText(Path.Combine(dataPath, "UPDATE.TXT"), DateTime.Now.ToString());
                // Reload the definitions and the tables
                HrdlCountries.CountriesUtils.LoadData();
            }
            else
            {
                SetUpdateResult(Resources.Resource.str_UnableLookup, true);
            }
        }

        /// <summary>
        /// Returns true only when the download succeeded, its hash differs from the stored one and
        /// the user answered Yes. On Yes it writes fileName (when given) and then the hash, and
        /// returns the text in pattern. On No it returns the message in warning and keeps the old
        /// hash, so the same prompt appears on the next check. A null download returns false with a
        /// null warning.
        /// </summary>
        private bool CheckDefinitionFile(string Url, string hashFile, string fileName, string description, out string warning, out string pattern)
        {
            bool ret = false;
            string hashFilename;
            string newHash;
            string localHash = "";
            string downloaded;
            warning = null;
            pattern = null;

            downloaded = HttpUtil.DownloadAllText(Url);

            // The ?? "" keeps ComputeHash off a null string. The hash of a failed download is
            // never used because of the null test below.
            newHash = getShaHash(downloaded ?? "");
            // Test new definitions
            hashFilename = Path.Combine(dataPath, hashFile);
            // With no hash file, localHash stays "". That can never equal a 40-character hex hash,
            // so the first check always offers the file.
            if (File.Exists(hashFilename))
            {
                localHash = File.ReadAllText(hashFilename);
            }
            if (downloaded != null && newHash != localHash)
            {
                string msg = String.Format(Resources.Resource.str_UpdateAvailable, description);
                SetUpdateResult(msg + ":" + Resources.Resource.str_CheckUpdateMenu, true);
                if (MessageBox.Show(msg + Resources.Resource.str_DoYouWantUpdate, "IxsaNo", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (!string.IsNullOrEmpty(fileName))
                    {
                        string filePattern = Path.Combine(dataPath, fileName);
                        File.WriteAllText(filePattern, downloaded);
                    }
                    // The hash is written after the data file. If that write throws, the old hash
                    // remains and the update is offered again next time.
                    File.WriteAllText(hashFilename, newHash);
                    pattern = downloaded;
                    ret = true;
                }
                else
                {
                    warning = msg;
                }

            }
            return ret;
        }

        /// <summary>
        /// Encodes the text with Encoding.Default and hashes it with SHA-1. The 20 bytes are
        /// returned as 40 lowercase hex characters, two per byte ("x2"). Example: bytes 0x0A, 0xFF
        /// give "0aff".
        /// </summary>
        private string getShaHash(string s)
        {
            string res = "";
            SHA1 sha = new SHA1CryptoServiceProvider();
            byte[] b = sha.ComputeHash(Encoding.Default.GetBytes(s));
            for (int i = 0; i < b.Length; i++)
                res += b[i].ToString("x2");
            return res;
        }

        private void CheckUpdatesToolStripMenuItem4_Click(object sender, EventArgs e)
        {
            CheckUpdates();
        }

        /// <summary>
        /// Runs when a page finishes loading. It first swaps in the embedded support_html page when
        /// webBrowser2's URL contains both "error" and "donate". Lookup parsing then happens only
        /// for QRZ database URLs. It tries QrzPattern on the page HTML, then two fixed layouts on
        /// the page text, and uses the first match.
        /// </summary>
        private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            if (webBrowser2.Document.Url.OriginalString.Contains("error")
                && webBrowser2.Document.Url.OriginalString.Contains("donate"))
            {
                webBrowser2.DocumentText = Properties.Resources.support_html;
            }

            Match m;
            string callsign;
            // Normalising CRLF to LF means QrzPattern only has to match \n. The two fallback
            // patterns below read InnerText, which still contains \r\n.
            string html = Regex.Replace(webBrowser2.Document.Body.InnerHtml, "\r\n", "\n");

            // The callsign group takes everything after "/db/", including any query text that
            // follows it.
            m = Regex.Match(e.Url.OriginalString, @"http://www.qrz.com/db/(?<callsign>.+)");
            if (m.Success)
            {
                Program.WriteLog("Main form - webBrowser_DocumentCompleted -> lookup");
                callsign = m.Groups["callsign"].Value;

                // Hides the wait indicator that NavigateQRZ left visible when it started this
                // navigation.
                pbWait.Visible = false;
                // Overwrites HTML.TXT with the normalised HTML of every QRZ page loaded.
                File.WriteAllText(Path.Combine(dataPath, "HTML.TXT"), html);
                // IgnorePatternWhitespace makes unescaped spaces in the loaded QrzPattern
                // insignificant, and IgnoreCase lets labels match in any case.
                Regex r = new Regex(QrzPattern, RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.IgnorePatternWhitespace);
                m = r.Match(html);
                if (m.Success)
                {
                    Program.WriteLog("Main form - webBrowser_DocumentCompleted -> Success (a)");
                }
                if (!m.Success)
                {
                    // Fallback for labelled text lines: a "Name" line, optional "Addr1" and
                    // "Addr2" lines, a "Country" line, and an optional "QSL Mgr" line two lines
                    // further on. Each group keeps everything after its label on that line.
                    r = new Regex(@"Name(?<name>.*)\r\n(?:Addr1(?<addr1>.*)\r\n)?(?:Addr2(?<addr2>.*)\r\n)?Country(?<country>.*)\r\n(.*\n.*\nQSL Mgr(?<qslmgr>.*)\r\n)?",
                        RegexOptions.Multiline);
                    m = r.Match(webBrowser2.Document.Body.InnerText);
                    if (m.Success)
                    {
                        Program.WriteLog("Main form - webBrowser_DocumentCompleted -> Success (b)");
                    }
                }
                if (!m.Success)
                {
                    // Fallback for unlabelled text: after "Lookups: <digits>" and a blank line,
                    // four consecutive lines are taken as name, addr1, addr2 and country. An
                    // optional "QSL:" line gives the manager.
                    r = new Regex(@"Lookups: \d+\r\n\r\n(?<name>.*)\r\n(?<addr1>.*)\r\n(?<addr2>.*)\r\n(?<country>.*)\r\n(QSL:\s*(?<qslmgr>.*)\r\n)?",
                        RegexOptions.Multiline);
                    m = r.Match(webBrowser2.Document.Body.InnerText);
                    if (m.Success)
                    {
                        Program.WriteLog("Main form - webBrowser_DocumentCompleted -> Success (c)");
                    }
                }
                if (m.Success)
                {
                    // Optional groups that did not take part in the match yield "". The whole page
                    // text is passed as the bio. SetLookupInfo runs before frmInfo.GetBio is read
                    // for the queue row.
                    SetLookupInfo(callsign, m.Groups["name"].Value, m.Groups["addr1"].Value, m.Groups["addr2"].Value, m.Groups["country"].Value, m.Groups["qslmgr"].Value, "",
                       webBrowser2.Document.Body.InnerText);
                    // Stored with id_Log -1, the key NavigateQRZ searches for its local cache. A
                    // later lookup of this callsign is therefore served from the queue.
                    SaveAddrQueue(callsign, -1, m.Groups["name"].Value, m.Groups["addr1"].Value, m.Groups["addr2"].Value, m.Groups["country"].Value, null,
                        frmInfo.GetBio(), m.Groups["qslmgr"].Value);
                }
                else
                {
                    Program.WriteLog("Main form - webBrowser_DocumentCompleted - Unable to lookup");
                    frmInfo.SetBio(Resources.Resource.str_UnableLookup);
                }

            }
        }

        // Send input from webLogBrowser (the grid) to the logbook
        private void webLogBrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // Loads the web logbook only when the current adapter is a BllLogbookWebLogbook, the
            // browser is fully loaded and the HTML contains the "#IXSANO" marker. This skips
            // intermediate or unrelated pages.
            string html = frmWebLogbook.webBrowser1.Document.Body.InnerHtml;

            if (tBL_LOGBOOKTableAdapter is BllLogbookWebLogbook
                && frmWebLogbook.webBrowser1.ReadyState == WebBrowserReadyState.Complete
                && html.IndexOf("#IXSANO") != -1)
            {

                (tBL_LOGBOOKTableAdapter as BllLogbookWebLogbook).FillFromHtml(hamLogDataSet.TBL_LOGBOOK, html);
                frmWebLogbook.Hide();
                // Logbook controls are enabled only when the fill produced at least one row.
                EnableLogbookControls(hamLogDataSet.TBL_LOGBOOK.Count > 0);
            }
        }

        /// <summary>
        /// Convenience overload that stores empty bio and QSL manager values.
        /// </summary>
        private void SaveAddrQueue(string callsign, int id_log, string name, string addr1,
            string addr2, string country, string contribution)
        {
            SaveAddrQueue(callsign, id_log, name, addr1, addr2, country, contribution, "", "");
        }

        /// <summary>
        /// Replaces rather than appends. Every row with the same Station and id_Log is deleted
        /// before the new row is added. Doubling single quotes keeps the callsign a valid DataTable
        /// filter literal: "O'X" is written as 'O''X'. A null callsign is filtered as ''.
        /// </summary>
        private void SaveAddrQueue(string callsign, int id_log, string name, string addr1,
            string addr2, string country, string contribution, string bio, string qslManager)
        {
            foreach (DataRow r in hamLogDataSet.AddrQueue.Select("Station='" + (callsign ?? "").Replace("'", "''") + "' AND id_Log = " + id_log))
            {
                r.Delete();
            }

            {
                // Trims the bio to the column's MaxLength. Example: with MaxLength 10, a
                // 15-character bio keeps its first 10 characters.
                int maxlen = hamLogDataSet.AddrQueue.BioColumn.MaxLength;
                if (bio != null && bio.Length > maxlen)
                {
                    bio = bio.Substring(0, maxlen);
                }
                hamLogDataSet.AddrQueue.AddAddrQueueRow(callsign, name, addr1, addr2, country, contribution, bio, qslManager, false, false, id_log);
                // Persists the deletions and the new row right away through the table adapters.
                UpdateTableAdapters();
            }
        }

        /// <summary>
        /// Blanks every lookup and detail field, but still passes the station so the panes show
        /// which callsign is being looked up.
        /// </summary>
        private void ClearLookupInfo(string station)
        {
            SetLookupInfo(station, "", "", "", "", "", "", "");

            SetDetailInfo("", "", "", "", "", "");
        }

        /// <summary>
        /// Fans the lookup result out to the info pane and the label pane. The last argument to
        /// frmInfo is true only when the grid's current row has this exact callsign and its QSLVia
        /// equals qslmgr.
        /// </summary>
        private void SetLookupInfo(string callsign, string name, string addr1, string addr2,
            string country, string qslmgr, string contrib, string bio)
        {
            HamLogDataSet.TBL_LOGBOOKRow row = frmLogGrid.GetCurrentRow();
            frmInfo.SetLookupInfo(callsign, name, addr1, addr2, country, qslmgr, contrib, bio,
                row != null && row.Station == callsign && row.QSLVia == qslmgr);
            frmWysiwyg.SetLookupInfo(callsign, name);
        }

        /// <summary>
        /// Null rows are ignored. A null Contribution is passed on as "".
        /// </summary>
        private void SetLookupInfo(HamLogDataSet.AddrQueueRow addrRow)
        {
            if (addrRow != null)
            {
                SetLookupInfo(addrRow.Station, addrRow.Name, addrRow.Addr1, addrRow.Addr2,
                    addrRow.Country, addrRow.QslManager, addrRow.IsContributionNull() ? "" : addrRow.Contribution, addrRow.Bio);
            }
        }

        private void SetDetailInfo(string bureau, string direct, string email, string lotw, string eqsl, string oqrs)
        {
            frmInfo.SetDetailInfo(bureau, direct, email, lotw, eqsl, oqrs);
        }

        /// <summary>
        /// Builds a small HTML card from the given fields, each HTML-encoded, and adds a link to
        /// the station's QRZ page. Invalidate and Update force the control to repaint right away.
        /// </summary>
        private void SetBrowser(string title, string callsign, string name, string addr1,
            string addr2, string country)
        {
            string html = "<p>" + WebUtility.HtmlEncode(title) + "</p>";
            html += "<h1>" + WebUtility.HtmlEncode(callsign) + "</h1><br>";
            html += WebUtility.HtmlEncode(name) + "<br>" + WebUtility.HtmlEncode(addr1) + "<br>"
                + WebUtility.HtmlEncode(addr2) + "<br>" + WebUtility.HtmlEncode(country) + "<br><br>";
            string url = WebUtility.HtmlEncode(GetQrzUrl(callsign));
            html += "<a href=\"" + url + "\">" + url + "</a><br>";

            webBrowser2.DocumentText = "<html><head><style type=\"text/css\">" + Properties.Resources.rss_css + "</style></head>"
                + "<body oncontextmenu=\"return false;\">" + html + "</boby></html>";
            webBrowser2.Invalidate();
            webBrowser2.Update();
        }

        /// <summary>
        /// The station is appended unencoded to the QRZ database path.
        /// </summary>
        private string GetQrzUrl(string station)
        {
            return "http://www.qrz.com/db/" + station;
        }

        /// <summary>
        /// Accepts only absolute http or https URIs. QrzXML uses it to decide whether an image or
        /// homepage value is embedded as a link or image, or shown only as encoded text.
        /// </summary>
        private static bool IsWebUrl(string s)
        {
            Uri uri;
            return Uri.TryCreate(s, UriKind.Absolute, out uri)
                && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps);
        }

        /// <summary>
        /// Does nothing when the station equals LastNavigateQRZ, so repeated selections of the same
        /// row cause no new lookups.
        /// </summary>
        private void NavigateQRZ(string station)
        {
            bool done = false;

            if (station != LastNavigateQRZ)
            {
                Program.WriteLog("Main form - NavigateQRZ " + station);

                LastNavigateQRZ = station;
                HamLogDataSet.AddrQueueRow aq = null;

                // The cache is the AddrQueue row with id_Log -1, which only the HTML-page lookup
                // writes. Rows saved by HRDLog and QrzXML use id_Log 0 and are not found here.
                DataRow[] rw = hamLogDataSet.AddrQueue.Select("Station='" + (station ?? "").Replace("'", "''") + "' AND id_Log = " + -1);
                if (rw.Length > 0)
                {
                    aq = rw[0] as HamLogDataSet.AddrQueueRow;
                }
                if (aq != null)
                {
                    SetBrowser("IxsaNo local cache", station, aq.Name, aq.Addr1, aq.Addr2, aq.Country);
                    SetLookupInfo(aq);
                    SetDetailInfo("", "", "", "", "", "");
                    Program.WriteLog("Main form - Local cache");
                }
                else
                {
                    ClearLookupInfo(station);
                }

                // Online sources are tried in order: HRDLog, then the QRZ disk, then QRZ XML, then
                // the QRZ web page. Each runs only if its setting is on and no earlier source
                // succeeded.
                if (BrowserEnabled)
                {
                    pbWait.Visible = true;
                    if (Settings.Default.EnableHrdlog)
                    {
                        done = HRDLog(station);
                    }
                    if (!done && Settings.Default.QrzDisk)
                    {
                        done = QrzDisk(station);
                    }
                    if (!done && Settings.Default.QrzXML)
                    {
                        done = QrzXML(station);
                    }
                    if (!done && Settings.Default.QrzHTTP)
                    {
                        // For the web page source, an existing cache row counts as success and no
                        // navigation is started.
                        done = (aq != null);
                        if (!done)
                        {
                            Program.WriteLog("Main form - NavigateQRZ - Navigate");
                            webBrowser2.Navigate(GetQrzUrl(station));
                        }
                    }
                    // When navigation was started, the wait indicator stays visible until the
                    // page-completed handler hides it.
                    if (done)
                    {
                        pbWait.Visible = false;
                    }
                    ShowLookup = true;
                }
            }
        }

        /// <summary>
        /// Shows the current row's country, band and mode in the modes pane. It does nothing
        /// without a current row.
        /// </summary>
        private void SetBands()
        {
            HamLogDataSet.TBL_LOGBOOKRow row = frmLogGrid.GetCurrentRow();
            if (row != null)
            {
                frmModes.ShowCountry(row.Country, row.BandMHz, row.Mode);
            }
        }

        /// <summary>
        /// Puts the current row's callsign on the label pane.
        /// </summary>
        private void SelectLabel()
        {
            HamLogDataSet.TBL_LOGBOOKRow row = frmLogGrid.GetCurrentRow();
            if (row != null)
            {
                frmWysiwyg.SetCallsign(row.Station);
            }
        }

        /// <summary>
        /// Asks HRDLog for the station's data. The reply is a one-line script whose quoted string
        /// holds XML. The method uses a 5-second connect timeout and a 20-second read timeout and
        /// reads the body in 1024-byte chunks as ASCII. Any exception is swallowed and yields
        /// false, so NavigateQRZ falls through to the next source.
        /// </summary>
        private bool HRDLog(string station)
        {
            int nbytes;
            Byte[] read = new Byte[1024];
            string result, msg;
            StringBuilder sb = new StringBuilder();
            bool done = false;

            Program.WriteLog("Main form - HRDLog " + station);

            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(
                    "http://xml.hrdlog.net/hrdlog.aspx?user=" + station);
                request.Timeout = 5000;
                request.ReadWriteTimeout = 20000;
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    while ((nbytes = response.GetResponseStream().Read(read, 0, read.Length)) > 0)
                    {
                        msg = Encoding.ASCII.GetString(read, 0, nbytes);
                        sb.Append(msg);
                    }
                }

                // Without Multiline, ^ and $ anchor the whole reply, and "." excludes newlines, so
                // the payload must sit on one line. Example: "function HrdlogResponse() {return
                // '<x/>';}" yields "<x/>".
                Match m = Regex.Match(sb.ToString(), @"^function\sHrdlogResponse\(\)\s{return\s'(.+)';}$");
                if (m.Success)
                {
                    // The user page is loaded in the browser before the XML is parsed, even if it
                    // then turns out to hold no user.
                    webBrowser2.Navigate("http://www.hrdlog.net/MyPage.aspx?user=" + station);

                    result = m.Groups[1].Value;

                    DataSet ds = new DataSet();
                    ds.ReadXml(new StringReader(result));
                    // Only the first row of the "User" table is used. A missing table or empty
                    // table leaves done false.
                    DataTable tb = ds.Tables["User"];
                    if (tb != null && tb.Rows.Count > 0)
                    {
                        Program.WriteLog("Main form - HRDLog received");
                        DataRow dr = tb.Rows[0];
                        msg = "";
                        // The QSL preference answers are joined into one text, one per line, and
                        // shown as the bio.
                        msg += "Uses BUREAU?" + dr["qslbureau"].ToString() + "\n";
                        msg += "(Direct) by Mail?" + dr["qsldirect"].ToString() + "\n";
                        msg += "by e-Mail?" + dr["qslemail"].ToString() + "\n";
                        msg += "by eQSL?" + dr["eqsl"].ToString() + "\n";
                        msg += "Uses LOTW?" + dr["lotw"].ToString() + "\n";
                        msg += "ON-LINE?" + dr["qslonline"].ToString() + "\n";

                        SetLookupInfo(dr["callsign"].ToString(), dr["name"].ToString(), dr["address"].ToString(),
                            dr["city"].ToString(), dr["country"].ToString(), dr["qslmgr"].ToString(), dr["contribution"].ToString(), msg);
                        // Saved with id_Log 0 through the short overload, so the bio and QSL
                        // manager are stored as "".
                        SaveAddrQueue(dr["callsign"].ToString(), 0, dr["name"].ToString(), dr["address"].ToString(),
                            dr["city"].ToString(), dr["country"].ToString(), dr["contribution"].ToString());
                        SetDetailInfo(dr["qslbureau"].ToString(), dr["qsldirect"].ToString(), dr["qslemail"].ToString(),
                            dr["lotw"].ToString(), dr["eqsl"].ToString(), dr["qslonline"].ToString());

                        done = true;
                    }
                }
            }
            catch
            {
            }

            return done;
        }

        /// <summary>
        /// Queries the local QRZ disk library. Init returning 0 is treated as failure and Search
        /// returning 0 as not found. Otherwise the record is split on commas and the last field,
        /// with its quotes trimmed, is used as the country. Whatever the outcome, the message or
        /// fields are written to the browser, Qrz32.Exit is called and the wait indicator is
        /// hidden.
        /// </summary>
        private bool QrzDisk(string station)
        {
            string qrz, msg = "";
            bool done = false;

            Program.WriteLog("Main form - QrzDisk " + station);

            try
            {
                if (Qrz32.Init(Settings.Default.QrzDiskPath) == 0)
                {
                    msg = "QRZ.DLL Init failed.";
                    SetUpdateResult("QRZ.DLL Init failed.", true);
                }
                else if (Qrz32.Search(Qrz32.SearchMode.QRZCALL, station, "", "", out qrz, Qrz32.Format.DBF_FMT) == 0)
                {
                    msg = "Not found.";
                }
                else
                {
                    string[] fields = qrz.Split(',');
                    SetLookupInfo(station, Qrz32.QrzField(Qrz32.Fields.FULLNAME), Qrz32.QrzField(Qrz32.Fields.MAIL_STR),
                        Qrz32.QrzField(Qrz32.Fields.FULLCITY), fields[fields.Length - 1].Trim('"'), "", "", "");
                    // Every field of the record is listed, quotes trimmed and HTML-encoded, one
                    // per line.
                    foreach (string s in fields)
                        msg += WebUtility.HtmlEncode(s.Trim('"')) + "<br>";
                    done = true;
                }
            }
            catch (Exception e)
            {
                // Exception text replaces any message built so far.
                msg = WebUtility.HtmlEncode(e.Message);
            }

            webBrowser2.DocumentText = "<html><head><style type=\"text/css\">" + Properties.Resources.rss_css + "</style></head>"
                + "<body oncontextmenu=\"return false;\">" + msg + "</boby></html>";
            webBrowser2.Invalidate();
            webBrowser2.Update();
            Qrz32.Exit();
            pbWait.Visible = false;

            return done;
        }

        /// <summary>
        /// Returns "" for a missing column instead of letting the indexer throw. A DBNull value
        /// also converts to "".
        /// </summary>
        private string GetColumnText(DataRow r, string name)
        {
            if (r.Table.Columns.IndexOf(name) >= 0)
            {
                return r[name].ToString();
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Looks up the station through the QRZ XML service, making at most two passes. A pass logs
        /// in only when QrzKey is empty, then requests the biography and the callsign record with
        /// the key. An Error on the callsign request clears the key, so the second pass logs in
        /// again. Example: with an expired key, pass 1 gets an Error and clears the key, and pass 2
        /// logs in and succeeds. Success breaks out of the loop.
        /// </summary>
        private bool QrzXML(string station)
        {
            DataSet dsXml;
            DataRow row;
            int i;
            string WebMsg = "";
            string Bio, s;
            bool done = false;

            Program.WriteLog("Main form - QrzXML " + station);

            this.Cursor = Cursors.WaitCursor;
            // First entry allows to reset expired qrz session key
            for (i = 2; i > 0; )
            {
                try
                {
                    // The counter is decremented inside the try, so a pass that throws still uses
                    // up one of the two attempts.
                    --i;
                    if (QrzKey == "")
                    {
                        dsXml = new DataSet();
                        dsXml.ReadXml("http://online.qrz.com/bin/xml?username=" +
                             Settings.Default.QrzXmlUser + ";password=" + Settings.Default.QrzXmlPassword +
                             ";agent=ixsano");
                        // A response without a Session table throws here. The catch appends the
                        // message and the loop continues.
                        row = dsXml.Tables["Session"].Rows[0];
                        QrzKey = GetColumnText(row, "Key");
                        s = GetColumnText(row, "Alert");
                        if (s != "")
                        {
                            WebMsg += WebUtility.HtmlEncode(s) + "<br>";
                        }
                        s = GetColumnText(row, "Error");
                        if (s != "")
                        {
                            WebMsg += WebUtility.HtmlEncode(s) + "<br>";
                        }
                    }

                    if (QrzKey != "")
                    {
                        // Obtain biography
                        dsXml = new DataSet();
                        dsXml.ReadXml("http://online.qrz.com/bin/xml?s=" + QrzKey +
                             ";bio=" + station);
                        row = dsXml.Tables["Session"].Rows[0];
                        s = GetColumnText(row, "Error");
                        if (s != "")
                        {
                            // A biography error is shown in place of the biography rather than
                            // stopping the lookup.
                            Bio = "Biography:" + s;
                        }
                        else
                        {
                            row = dsXml.Tables["Bio"].Rows[0];
                            Bio = GetColumnText(row, "bio");
                        }

                        // Obtain callsign data
                        dsXml = new DataSet();
                        dsXml.ReadXml("http://online.qrz.com/bin/xml?s=" + QrzKey +
                             ";callsign=" + station);
                        row = dsXml.Tables["Session"].Rows[0];
                        // The session key is refreshed from every callsign response, so the key
                        // stored for later lookups is the most recent one returned.
                        QrzKey = GetColumnText(row, "Key");
                        s = GetColumnText(row, "Alert");
                        if (s != "")
                        {
                            WebMsg += WebUtility.HtmlEncode(s) + "<br>";
                        }
                        s = GetColumnText(row, "Error");
                        if (s != "")
                        {
                            WebMsg += WebUtility.HtmlEncode(s) + "<br>";
                            QrzKey = "";
                        }
                        else
                        {
                            row = dsXml.Tables["CallSign"].Rows[0];
                            WebMsg += "<h1>" + WebUtility.HtmlEncode(GetColumnText(row, "call")) + "</h1><br>";
                            // The displayed name joins the first name and surname with a space.
                            // When both are missing, it is a single space.
                            SetLookupInfo(station, GetColumnText(row, "fname") + " " + GetColumnText(row, "name"),
                                GetColumnText(row, "addr1"), GetColumnText(row, "addr2"), GetColumnText(row, "country"), 
                                GetColumnText(row, "qslmgr"),
                                "", Bio);
                            s = GetColumnText(row, "image");
                            // The image is embedded only when it is an absolute http or https URL.
                            if (s != "" && IsWebUrl(s))
                            {
                                WebMsg += "<img src=\"" + WebUtility.HtmlEncode(s) + "\"><br>";
                            }
                            WebMsg += WebUtility.HtmlEncode(GetColumnText(row, "fname") + " " + GetColumnText(row, "name")) + "<br>";
                            WebMsg += WebUtility.HtmlEncode(GetColumnText(row, "addr1")) + "<br>" + WebUtility.HtmlEncode(GetColumnText(row, "addr2")) + "<br>"
                                + WebUtility.HtmlEncode(GetColumnText(row, "country")) + "<br><br>";
                            s = WebUtility.HtmlEncode(GetQrzUrl(station));
                            WebMsg += "<a href=\"" + s + "\">" + s + "</a><br>";
                            s = GetColumnText(row, "url");
                            if (s != "")
                            {
                                if (IsWebUrl(s))
                                {
                                    s = WebUtility.HtmlEncode(s);
                                    WebMsg += "<a href=\"" + s + "\" target=\"_blank\">" + s + "</a><br>";
                                }
                                else
                                {
                                    WebMsg += WebUtility.HtmlEncode(s) + "<br>";
                                }
                            }
                            // The biography text is added after the encoded fields.
                            WebMsg += "<br>" + Bio;

                            // Saved with id_Log 0, without contribution, bio or QSL manager.
                            SaveAddrQueue(station, 0, GetColumnText(row, "fname") + " " + GetColumnText(row, "name"),
                                    GetColumnText(row, "addr1"), GetColumnText(row, "addr2"), GetColumnText(row, "country"), null);

                            done = true;
                            break;
                        }
                    }
                }
                catch (Exception e)
                {
                    WebMsg += WebUtility.HtmlEncode(e.Message);
                }
            }

            // Whatever was collected, including alerts and errors, is shown. The cursor is
            // restored after both success and failure.
            webBrowser2.DocumentText = "<html><head><style type=\"text/css\">" + Properties.Resources.rss_css + "</style></head>"
                + "<body oncontextmenu=\"return false;\">" + WebMsg + "</boby></html>";
            webBrowser2.Invalidate();
            webBrowser2.Update();
            pbWait.Visible = false;
            this.Cursor = Cursors.Arrow;

            return done;
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Passes the current station's QRZ page to Program.OpenUrl.
            Program.OpenUrl(GetQrzUrl(GetCurrentStation()));
        }

        private void openWithHRDLOGnetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Program.OpenUrl("http://www.hrdlog.net/ViewLogbook.aspx?user=" + GetCurrentStation());
        }

        /// <summary>
        /// Writes a Google search form into the browser, with the current station as the query
        /// text. The body's onLoad submits the form at once to a new window (target _blank).
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            BrowserSize = 1;

            string html = "<html><body onLoad=googleForm.submit();><!-- Search Google -->"
                + "<center>"
                + "<form method=\"get\" name=\"googleForm\" target=\"_blank\" action=\"http://www.google.com/custom\">"
                + "<table bgcolor=\"#ffffff\">"
                + "<tr><td nowrap=\"nowrap\" valign=\"top\" align=\"left\" height=\"32\">"
                + "<a href=\"http://www.google.com/\">"
                + "<img src=\"http://www.google.com/logos/Logo_25wht.gif\" border=\"0\" alt=\"Google\" align=\"middle\"></img></a>"
                + "<label for=\"sbi\" style=\"display: none\">Enter your search terms</label>"
                + "<input type=\"text\" name=\"q\" size=\"31\" maxlength=\"255\" value=\"" + GetCurrentStation() + "\" id=\"sbi\"></input>"
                + "<label for=\"sbb\" style=\"display: none\">Submit search form</label>"
                + "<input type=\"submit\" name=\"sa\" value=\"Search\" id=\"sbb\"></input>"
                + "<input type=\"hidden\" name=\"client\" value=\"pub-0000000000000000\"></input>"
                + "<input type=\"hidden\" name=\"forid\" value=\"1\"></input>"
                + "<input type=\"hidden\" name=\"ie\" value=\"ISO-8859-1\"></input>"
                + "<input type=\"hidden\" name=\"oe\" value=\"ISO-8859-1\"></input>"
                + "<input type=\"hidden\" name=\"safe\" value=\"active\"></input>"
                + "<input type=\"hidden\" name=\"cof\" value=\"GALT:#008000;GL:1;DIV:#336699;VLC:663399;AH:center;BGC:FFFFFF;LBGC:336699;ALC:0000FF;LC:0000FF;T:000000;GFNT:0000FF;GIMP:0000FF;FORID:1\"></input>"
                + "<input type=\"hidden\" name=\"hl\" value=\"en\"></input></td></tr></table></form></center>"
                + "<!-- Search Google --></body></html>";
            webBrowser2.DocumentText = html;
        }

        private void openWithEQSLToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The station is appended directly after the "?" of the member page address.
            Program.OpenUrl("http://www.eqsl.cc/Member.cfm?" + GetCurrentStation());
        }

        private void sendQSLToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void sendDirectToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void btnAddQueue_ButtonClick(object sender, EventArgs e)
        {
        }

        private void dontSendNowToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void dontSendQSLIgnoreToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Does nothing when the logbook grid has no current row. Otherwise it sets the print
        /// button from GetDirectState for the current logbook row.
        /// </summary>
        private void SetBtnAddQueue2()
        {
            if (gv_Logbook.CurrentRow == null)
                return;

            frmInfo.SetPrintButton(GetDirectState(frmLogGrid.GetCurrentRow()));
        }

        /// <summary>
        /// The image is cleared first, so non-SSTV rows and rows without an image show none. For
        /// SSTV rows, a 100x100 copy is made and the original is disposed, which releases the file
        /// that Image.FromFile keeps open.
        /// </summary>
        private void SetInfoImage()
        {
            frmInfo.SetImage(null);

            HamLogDataSet.TBL_LOGBOOKRow row = frmLogGrid.GetCurrentRow();

            if (row == null)
                return;

            if (row.Mode == "SSTV")
            {
                Image im;
                string s = LabelPrinter.GetSSTVImage(row);
                if (s != "")
                {
                    im = System.Drawing.Image.FromFile(s);
                    frmInfo.SetImage(new Bitmap(im, 100, 100));
                    im.Dispose();
                }
            }

        }

        private void gv_Logbook_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void gridview_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Reacts only to a right click on a real cell. Header clicks give a negative row or
            // column index.
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                DataGridView gv = sender as DataGridView;
                if (gv == null) return;
                // Moves the current cell to the clicked cell first, so the menu's commands act on
                // the row under the mouse.
                gv.CurrentCell = gv.Rows[e.RowIndex].Cells[e.ColumnIndex];
                Rectangle rect = gv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                // e.Location is relative to the cell. Offsetting the cell's display rectangle
                // converts it into the grid's coordinates for the menu.
                rect.Offset(e.Location);
                mnuLog.Show(gv, rect.Location);
            }
        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Deletes the address row bound to the current grid row. Rows not backed by a
            // DataRowView are ignored.
            DataRowView r = gvAddress.CurrentRow.DataBoundItem as DataRowView;
            if (r != null)
            {
                r.Row.Delete();
            }
        }

        private void dontSendToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Routes through the form's command handler as a ClearSelection command.
            Form_Command(sender, new CommandEventArgs((int)Command.ClearSelection));
        }

        private void qSLReceivedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            HamLogDataSet.TBL_LOGBOOKRow row = frmLogGrid.GetCurrentRow();

            // The dialog is told whether the logbook is an HRD5 adapter. The country is looked up
            // from the callsign and the QSO start time.
            FrmQslRecv frmQslRecv = new FrmQslRecv(tBL_LOGBOOKTableAdapter is BllLogbookHRD5);
            HrdlCountries.hamradiodeluxe.countryRow countryRow = HrdlCountries.CountriesUtils.GetCountry(row.Station, row.StartTime);

            frmQslRecv.Country = (countryRow != null) ? countryRow.Country : null;
            // The country counts as correct when the row has one and either no lookup result
            // exists or the two agree.
            frmQslRecv.IsCountryOk = !String.IsNullOrEmpty(row.Country) && (countryRow == null || row.Country == countryRow.Country);
            frmQslRecv.QslSent = row.QSLSent;
            frmQslRecv.QslRecvVia = row.QslSentVia;
            if (frmQslRecv.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Update country only if changed from OK button
                    if (frmQslRecv.Country != null)
                    {
                        // Only a non-null Country from the dialog overwrites the row.
                        row.Country = frmQslRecv.Country;
                    }
                    row.QSLRecv = "Y";
                    row.QSLRecvDate = frmQslRecv.datePicker.Value;
                    row.QslRecvVia = frmQslRecv.QslRecvVia;
                    // The station's print log entries are cleared and the changes persisted before
                    // any optional QSL print selection.
                    CleanPrintLog(row.Station);
                    UpdateTableAdapters();
                    if (frmQslRecv.SendQsl)
                    {
                        // Send also QSL
                        printSelector.SetValue(row.PrimaryKey, PrintSelected.QSL);
                        updatePrintInfo();
                        updateWysiwyg();
                    }
                    gv_Logbook.Invalidate();
                    SetBands();
                }
                catch (Exception ex)
                {
                    SetUpdateResult(ex.Message, true);
                }
            }
        }

        // Redraw QSL and Addr on Grid
        private void invalidatePrintInfo()
        {
            // Repaints the QSL and Direct columns and the first selected cell's row of the active
            // grid. It does nothing when no grid is active, and a column index below zero means
            // the column is absent.
            DataGridView dgv = ActiveGrid;
            if (dgv == null) 
                return;

            int n = GetColumnIndex(dgv, "gcQSL");
            if (n >= 0)
            {
                dgv.InvalidateColumn(dgv.Columns[n].Index);
            }
            n = GetColumnIndex(dgv, "gcDirect");
            if (n >= 0)
            {
                dgv.InvalidateColumn(dgv.Columns[n].Index);
            }

            // Invalidate current Row
            DataGridViewSelectedCellCollection cells = dgv.SelectedCells;
            if (cells.Count > 0)
            {
                n = cells[0].RowIndex;
                dgv.InvalidateRow(n);
            }
        }

        private void updatePrintInfo()
        {
            Program.WriteLog("Main form - Update Print Info");

            // The template is set up before FillSheet, which lays out the selected items and
            // returns how many QSLs, addresses and free labels result.
            InitPrint(activeTemplate);
            int nQsl;
            int nAddr;
            int nLabel;
            FillSheet(sheet, printSelector.listSelected, printSelector.listDirect, out listPrinted, 
                out nQsl, out nAddr, out nLabel);
            lblQslSelected.Text = nQsl.ToString() + " " + Resources.Resource.str_QslPrinted;
            lblAddrSelected.Text = String.Format(Resources.Resource.str_AddrPrinted, nAddr);
            lblFreeLabel.Text = String.Format(Resources.Resource.str_LabelFree, nLabel);
            SetBtnAddQueue2();
            invalidatePrintInfo();
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            Program.WriteLog("Main form - On Closing");
            try
            {
                // Stores the grid sort as "<DataPropertyName> ASC" or "DESC". When no sort is set,
                // it falls back to "StartTime ASC".
                switch (gv_Logbook.SortOrder)
                {
                    case SortOrder.Ascending:
                        Settings.Default.SortQSO = gv_Logbook.SortedColumn.DataPropertyName + " ASC";
                        break;
                    case SortOrder.Descending:
                        Settings.Default.SortQSO = gv_Logbook.SortedColumn.DataPropertyName + " DESC";
                        break;
                    default:
                        Settings.Default.SortQSO = "StartTime ASC";
                        break;
                }
                Settings.Default.Save();

                UpdateTableAdapters();

                // Layout
                string fileName = Path.Combine(userPath, "layoutP.xml");
                // The dock layout is saved in userPath as layoutP.xml.
                dockPanel.SaveAsXml(fileName);
                if (tBL_LOGBOOKTableAdapter != null)
                {
                    printSelector.Save(tBL_LOGBOOKTableAdapter.Name);
                    // Asks about saving only when the adapter reports changes. If the user
                    // confirms and SaveFile returns false, closing is cancelled. Choosing Cancel
                    // closes without saving.
                    if (tBL_LOGBOOKTableAdapter.Changed() &&
                        MessageBox.Show(Resources.Resource.str_SaveOnExit, tBL_LOGBOOKTableAdapter.Name, MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        e.Cancel = !tBL_LOGBOOKTableAdapter.SaveFile(hamLogDataSet.TBL_LOGBOOK);
                    }
                }
            }
            catch (Exception ex)
            {
                SetUpdateResult(ex.Message, true);
                // Any exception during shutdown shows its message and keeps the form open.
                e.Cancel = true;
            }
        }

        private void cbSkipRows_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the skipped rows changes the sheet layout, so counts and preview are
            // rebuilt.
            updatePrintInfo();
            updateWysiwyg();
        }

        private void AddrQueue_RowDeleted(object sender, DataRowChangeEventArgs e)
        {
            // Reacts only to deletions. It writes them to the database right away, reports the
            // affected row count and rebuilds the print state.
            if (e.Action == DataRowAction.Delete)
            {
                try
                {
                    int nRow = addrQueueTableAdapter.Update(hamLogDataSet.AddrQueue);
                    SetUpdateResult(nRow.ToString() + " rows updated", false);
                    // Reset Print status
                    updatePrintInfo();
                    updateWysiwyg();
                }
                catch (Exception ex)
                {
                    SetUpdateResult(ex.Message, true);
                }
            }
        }
    }
}
