using System.Collections.Generic;
using System.IO;
using System.Linq;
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

        /// <summary>
        /// Answers every message box with Yes (or OK) and keeps its text.
        /// </summary>
        public static System.Windows.Forms.Timer Answer(List<string> texts)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                    if (f.GetType().Name == "MessageBoxForm" && !f.IsDisposed && f.DialogResult == DialogResult.None)
                    {
                        texts.Add((string)Get(f, "msgbox_text"));
                        f.DialogResult = DialogResult.Yes;
                    }
            };
            timer.Start();
            return timer;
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
