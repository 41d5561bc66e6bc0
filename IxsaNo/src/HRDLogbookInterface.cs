/*
 * Wraps the native logbook interface DLL for managed callers: connecting, choosing a database,
 * reading and updating records, and resolving callsigns. The static constructor runs before any
 * member is first used. It reads the logbook program's install folder from the registry and, when
 * no local copy exists yet, copies the DLL next to the executing assembly so the plain-name
 * DllImport declarations can load it. Wrappers pack lists into null-separated buffers. They copy
 * returned text into managed strings and free native pointers through the DLL's own free function.
 */
using System;
using System.Text;
using System.Collections;
using System.Collections.Specialized;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.IO;
using Microsoft.Win32;
using System.Security;
using System.Reflection;

class HRDLogbookInterface
{
    [DllImport("HRDLogbookInterface.dll", EntryPoint = "HRDLogbookInterfaceConnect", CharSet = CharSet.Unicode)]
    public static extern bool Connect(string lpszAddress, UInt16 wPort);
    [DllImport("HRDLogbookInterface.dll", EntryPoint = "HRDLogbookInterfaceDisconnect")]
    public static extern void Disconnect();

    [DllImport("HRDLogbookInterface.dll", EntryPoint = "HRDLogbookInterfaceGetDabataseNames", CharSet = CharSet.Unicode)]
    private static extern bool _GetDabataseNames(StringBuilder lpszNames);
    [DllImport("HRDLogbookInterface.dll", EntryPoint = "HRDLogbookInterfaceSelectDabatase", CharSet = CharSet.Unicode)]
    public static extern bool SelectDatabase(string lpszName);

    [DllImport("HRDLogbookInterface.dll", EntryPoint = "HRDLogbookInterfaceFree", CharSet = CharSet.Unicode)]
    private static extern void FreeHandle(IntPtr lpszString);

    /// <summary>
    /// nReturn is passed by reference so the native side can write a value back; the returned
    /// pointer must be released with FreeHandle, as GetRecords does.
    /// </summary>
    [DllImport("HRDLogbookInterface.dll", EntryPoint = "HRDLogbookInterfaceGetRecordsEx", CharSet = CharSet.Unicode)]
    private static extern IntPtr _GetRecords(Int32 nCount, string strCallsign, StringBuilder astrFields, ref UInt32 nReturn);
    [DllImport("HRDLogbookInterface.dll", EntryPoint = "HRDLogbookInterfaceModifyNull", CharSet = CharSet.Unicode)]
    private static extern bool _UpdateRecord(StringBuilder astrFields, StringBuilder astrValues);
    [DllImport("HRDLogbookInterface.dll", EntryPoint = "HRDLogbookInterfaceModify", CharSet = CharSet.Unicode)]
    public static extern bool Modify(UInt32 nKey);
    [DllImport("HRDLogbookInterface.dll", EntryPoint = "HRDLogbookInterfaceCallsignToCountry", CharSet = CharSet.Unicode)]
    private static extern bool _CallsignToCountry(string lpszCallsign, StringBuilder lpszCountry, StringBuilder lpszContinent, ref UInt32 nDXCC, ref UInt32 nCQZone, ref UInt32 nITUZone);
    [DllImport("HRDLogbookInterface.dll", EntryPoint = "HRDLogbookInterfaceCallsignLookup", CharSet = CharSet.Unicode)]
    private static extern IntPtr _CallsignLookup(string lpszCallsign);

    static HRDLogbookInterface()
    {
        string programFolder;
        // The "?" placeholders are what the error message shows for any path not yet computed when
        // an exception is thrown.
        string myLibrary = "?";
        string hrdInstallationPath = "?";
        bool done;

        // done stays false only when the user chooses Retry after a failure.
        done = false;
        do
        {
            try
            {
                programFolder = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                myLibrary = Path.Combine(programFolder, "HRDLogbookInterface.dll");

                RegistryKey rk = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Example Vendor\\Ham Radio Deluxe\\Installation");

                // A missing key raises an exception so the user gets the retry dialog; a key
                // without a Path value fails the same way, because Path.Combine throws on null.
                if (rk == null)
                    throw new Exception("Is HRD Logbook installed ?");

                hrdInstallationPath = Path.Combine((string)rk.GetValue("Path"), "HRDLogbookInterface.dll");
                rk.Close();

                // The copy runs only when the installed DLL exists and no local copy does, so an
                // existing local DLL is kept; if neither exists the loop still ends without a
                // message.
                if (File.Exists(hrdInstallationPath) &&
                    !File.Exists(myLibrary))
                {
                    File.Copy(hrdInstallationPath, myLibrary, true);
                }
                done = true;
            }
            catch (Exception ex)
            {
                // Retry repeats the whole lookup and copy; Cancel ends the loop without the DLL
                // being copied.
                done = !(MessageBox.Show("Unable to copy HRDLogbook Interface DLL (" + ex.Message + ")" +
                    "\n\n" + "Please copy " + hrdInstallationPath + " to " + myLibrary,
                    "IxsaNo", MessageBoxButtons.RetryCancel, MessageBoxIcon.Error) == DialogResult.Retry);
            }
        }
        while (!done);
    }

    public static bool GetDatabaseNames(out string lpszNames)
    {
        bool ok;
        // The native function writes into this buffer, which starts with a capacity of 4096
        // characters.
        StringBuilder str = new StringBuilder(4096);

        ok = _GetDabataseNames(str);
        lpszNames = str.ToString();

        return ok;
    }

    public static String GetRecords(int nCount, string strCallsign, string[] astrFields, ref UInt32 nReturn)
    {
        StringBuilder sbFields = new StringBuilder();

        // Fields go out as one buffer of null-terminated names ended by an extra null, so
        // {"A","B"} becomes "A\0B\0\0".
        foreach (string strField in astrFields)
            sbFields.Append(strField + '\0');

        sbFields.Append('\0');
        IntPtr strResult = _GetRecords(nCount, strCallsign, sbFields, ref nReturn);
        // The native text is copied into a managed string before the pointer is handed back to the
        // DLL to free.
        string str = Marshal.PtrToStringUni(strResult);
        FreeHandle(strResult);
        return str;
    }

    public static bool UpdateRecord(int nKey, StringDictionary aValues)
    {
        StringBuilder sbFields = new StringBuilder();
        StringBuilder sbValues = new StringBuilder();

        // The two buffers are parallel lists in the same double-null format, and the first pair
        // always names the primary key: key 42 with {"col_call":"X"} gives
        // "COL_PRIMARY_KEY\0COL_CALL\0\0" and "42\0X\0\0".
        sbFields.Append("COL_PRIMARY_KEY" + '\0');
        sbValues.Append(nKey.ToString() + '\0');

        foreach (DictionaryEntry de in aValues)
        {
            // StringDictionary keeps its keys in lowercase, so they are uppercased here to send
            // uppercase column names.
            sbFields.Append(de.Key.ToString().ToUpper() + '\0');
            sbValues.Append(de.Value.ToString() + '\0');
        }

        sbFields.Append('\0');
        sbValues.Append('\0');

        return _UpdateRecord(sbFields, sbValues);
    }

    public static bool CallsignToCountry(string lpszCallsign, out string lpszCountry, out string lpszContinent, out UInt32 nDXCC, out UInt32 nCQZone, out UInt32 nITUZone)
    {
        bool ok;
        UInt32 ldxcc;
        UInt32 lcqz;
        UInt32 litu;
        StringBuilder sbCountry = new StringBuilder(1023);
        StringBuilder sbContinent = new StringBuilder(1023);

        ldxcc = 0;
        lcqz = 0;
        litu = 0;
        // Outputs are taken from the native call only when it reports success; otherwise empty
        // strings and zeros are returned whatever the buffers hold.
        ok = _CallsignToCountry(lpszCallsign, sbCountry, sbContinent, ref ldxcc, ref lcqz, ref litu);
        if (ok)
        {
            lpszCountry = sbCountry.ToString();
            lpszContinent = sbContinent.ToString();
            nDXCC = ldxcc;
            nCQZone = lcqz;
            nITUZone = litu;
        }
        else
        {
            lpszCountry = "";
            lpszContinent = "";
            nDXCC = 0;
            nCQZone = 0;
            nITUZone = 0;
        }
        return ok;
    }

    public static string CallsignLookup(string lpszCallsign)
    {
        IntPtr strResult = _CallsignLookup(lpszCallsign);
        string str = Marshal.PtrToStringUni(strResult);
        FreeHandle(strResult);
        return str;
    }
}
