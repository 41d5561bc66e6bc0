// Stands in for the QRZ CD-ROM database library: the path given to Init is a folder holding
// stations.txt, one station a line, tab-separated: CALL, full name, mail street, full city,
// country. Lines starting with '#' are comments.
using System;
using System.Collections.Generic;
using System.IO;

public static class Qrz32
{
    public enum SearchMode { QRZCALL }

    public enum Format { DBF_FMT }

    // Values are the columns of stations.txt.
    public enum Fields { FULLNAME = 1, MAIL_STR = 2, FULLCITY = 3 }

    private static Dictionary<string, string[]> stations;
    private static string[] found;

    public static int Init(string path)
    {
        string file = Path.Combine(path, "stations.txt");
        if (!File.Exists(file))
            return 0;
        stations = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase);
        foreach (string line in File.ReadAllLines(file))
        {
            if (line.Trim() == "" || line.StartsWith("#"))
                continue;
            string[] fields = line.Split('\t');
            stations[fields[0].Trim()] = fields;
        }
        return 1;
    }

    public static int Search(SearchMode mode, string key, string k2, string k3, out string result, Format format)
    {
        result = "";
        if (stations == null || !stations.TryGetValue(key.Trim(), out found))
        {
            found = null;
            return 0;
        }
        foreach (string field in found)
            result += (result == "" ? "" : ",") + "\"" + field.Trim() + "\"";
        return 1;
    }

    public static string QrzField(Fields f)
    {
        return found != null && (int)f < found.Length ? found[(int)f].Trim() : "";
    }

    public static void Exit()
    {
        stations = null;
        found = null;
    }
}
