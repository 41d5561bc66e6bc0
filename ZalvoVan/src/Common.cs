/*
 * Forwards log text to any subscribers of the static WriteLog event, and does nothing when none
 * are subscribed.
 */
namespace ZalvoVan
{
    public class Common
    {
        public delegate void WriteLogEventHandler(string text);
        public static event WriteLogEventHandler WriteLog;
        internal static void CallWriteLog(string text)
        {
            if (WriteLog != null)
                WriteLog(text);
        }
    }
}
