using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace IxsaNo.Tests
{
    /// <summary>
    /// Reaches the program's own members the way its forms do, and lets the message loop run.
    /// </summary>
    static class Ui
    {
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static object Get(object o, string name)
        {
            FieldInfo f = o.GetType().GetField(name, All);
            return f != null ? f.GetValue(o) : o.GetType().GetProperty(name, All).GetValue(o, null);
        }

        public static object Call(object o, string name, params object[] args)
        {
            return o.GetType().GetMethod(name, All).Invoke(o, args);
        }

        /// <summary>
        /// A fresh UPDATE.TXT in the data folder keeps the start-up update check (and its
        /// questions) away.
        /// </summary>
        public static void NoUpdateCheck()
        {
            string path = HrdlCountries.CountriesUtils.GetPath("UPDATE.TXT");
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, "");
        }

        public static void Pump()
        {
            for (int i = 0; i < 20; i++)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
        }
    }
}
