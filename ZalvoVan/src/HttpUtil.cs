/*
 * Downloads a URL's response body as UTF-8 text and logs the request and any failure through
 * Common.CallWriteLog. A single Decoder is reused for every chunk, so multi-byte characters split
 * across reads decode correctly. Any exception is caught and logged, and the method then returns
 * null.
 */
using System;
using System.Text;
using System.IO;
using System.Net;
using System.Net.Mail;
using System.Security.Principal;
using System.Threading;

namespace ZalvoVan
{
    public class HttpUtil
    {
        public static string DownloadAllText(string Url)
        {
            int bytesRead;
            byte[] receiveBuffer = new byte[1024];
            Decoder decoder = Encoding.UTF8.GetDecoder();
            // Sized with GetMaxCharCount so the characters decoded from one full read always fit.
            char[] charBuffer = new char[Encoding.UTF8.GetMaxCharCount(receiveBuffer.Length)];
            StringBuilder s = new StringBuilder();
            string ret = null;
            string host = Url;

            // Only the logged host changes. The request still uses the full Url.
            if (Url.Contains("www.lookup-service.example"))
            {
                host = "lookup-service.example";
            }

            Common.CallWriteLog(string.Format("DownloadAllText {0}", host));
            try
            {
                HttpWebRequest wr = (HttpWebRequest)WebRequest.Create(Url);
                // Timeout limits GetResponse to 5 seconds, and ReadWriteTimeout limits each stream
                // read to 20 seconds.
                wr.Timeout = 5000;
                wr.ReadWriteTimeout = 20000;

                using (HttpWebResponse hr = (HttpWebResponse)wr.GetResponse())
                {
                    while ((bytesRead = hr.GetResponseStream().Read(receiveBuffer, 0, receiveBuffer.Length)) > 0)
                    {
                        int charCount = decoder.GetChars(receiveBuffer, 0, bytesRead, charBuffer, 0);
                        s.Append(charBuffer, 0, charCount);
                    }
                }
                // ret is set only after the whole body is read, so a failure partway through
                // returns null, not partial text.
                ret = s.ToString();
            }
            catch (Exception ex)
            {
                Common.CallWriteLog(string.Format("DownloadAllText {0} {1}", 
                    host, ex.Message));
            }
            return ret;
        }

    }
}
