/*
 * Maps a logbook location to an integer type code. The DataType enum mirrors each code, so a
 * result can be cast to it, except the -1 that GetDataType returns when nothing matches or any
 * step throws.
 */
using System;
using System.IO;

namespace IxsaNo
{
    class BllLogbook
    {
        public const int DT_HRD5 = 0;
        public const int DT_HRD5_MDB = 1;
        public const int DT_HRD4 = 2;
        public const int DT_ADIF = 3;
        public const int DT_WEBLOG = 4;
        public const int DT_LOG4OM = 5;

        public enum DataType
        {
            HRDSqLite = DT_HRD5,
            HRDSqLiteDirect = DT_HRD5_MDB,
            HRDXml = DT_HRD4,
            ADIF = DT_ADIF,
            WebLogbook = DT_WEBLOG,
            Log4OM = DT_LOG4OM
        }

        public static int GetDataType(string FileName)
        {
            try
            {
                if (FileName.StartsWith("http://"))
                {
                    Uri u = new Uri(FileName);
                    // An http URL on port 8080 with a path of exactly /log4om is DT_LOG4OM; any
                    // other http URL is the web logbook.
                    if (u.Port == 8080 && u.PathAndQuery == "/log4om")
                    {
                        return DT_LOG4OM;
                    }
                }
                if (FileName.StartsWith("hrd5://")) return DT_HRD5;
                if (FileName.StartsWith("http://")) return DT_WEBLOG;
                string ext = Path.GetExtension(FileName).ToUpper();
                // GetDirectoryName gives null for a root path, so that case throws and ends as -1.
                // A file in a folder ending "HRD Logbook" is DT_HRD5_MDB, and ".adif" matches the
                // ".ADI" prefix.
                string dir = Path.GetDirectoryName(FileName).ToUpper();
                if (ext == ".MDB" && dir.EndsWith("HRD LOGBOOK")) return DT_HRD5_MDB;
                if (ext == ".MDB") return DT_HRD4;
                if (ext.StartsWith(".ADI")) return DT_ADIF;
            }
            catch
            {

            }
            return -1;
        }

    }
}
