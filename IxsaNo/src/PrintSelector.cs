/*
 * Tracks which record indexes are marked for printing, in two separate lists: one for QSL and one
 * for direct. SetValue keeps each index in at most one list, so GetValue can report a single mark.
 * Save writes both lists to a text file named from the logbook source. Load reads that file back
 * and drops the data if the stored source name differs. The list properties hand out copies, so
 * callers cannot change the stored marks through them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace IxsaNo
{
    public class PrintSelector				// Oggetto per gestire la selezione delle QSL da stampare
    {
        private List<int> _listSelected;
        private List<int> _listDirect;

        public PrintSelector()
        {
            _listSelected = new List<int>();
            _listDirect = new List<int>();
        }

        public List<int> listSelected
        {
            get { return new List<int>(_listSelected); }
        }

        public List<int> listDirect
        {
            get { return new List<int>(_listDirect); }
        }

        /// <summary>
        /// Joins the QSL indexes and then the direct indexes with commas and no spaces. For
        /// example, QSL {3,7} and direct {5} give "3,7,5"; two empty lists give an empty string.
        /// </summary>
        public string GetStringList()
        {
            string tag = "";
            string s = "";
            foreach (int n in _listSelected)
            {
                s = s + tag + n.ToString();
                tag = ",";
            }
            foreach (int n in _listDirect)
            {
                s = s + tag + n.ToString();
                tag = ",";
            }
            return s;
        }

        public void SetValue(int index, PrintSelected value)
        {
            // Removing the index from both lists first lets a new mark replace an old one. Any
            // other value, such as None, just clears the index.
            _listSelected.Remove(index);
            _listDirect.Remove(index);
            // A negative index is only removed and is never stored.
            if (index >= 0)
            {
                switch (value)
                {
                    case PrintSelected.QSL:
                        _listSelected.Add(index);
                        break;

                    case PrintSelected.Direct:
                        _listDirect.Add(index);
                        break;
                }
            }
        }

        public PrintSelected GetValue(int index)
        {
            if (_listSelected.Contains(index))
                return PrintSelected.QSL;
            if (_listDirect.Contains(index))
                return PrintSelected.Direct;
            return PrintSelected.None;
        }

        internal string GetFileName(string name)
        {
            // The files go one folder above Application.UserAppDataPath.
            string basedir = Directory.GetParent(Application.UserAppDataPath).FullName + "\\";
            string radice = Path.GetFileName(name);
            int DataType = BllLogbook.GetDataType(name);
            // For a web logbook the name is a URL, so its host with dots changed to underscores
            // becomes the file stem. For example, a URL with host log.example.org gives
            // log_example_org.txt. Other names keep only their file name, so C:\logs\my.adi gives
            // my.adi.txt.
            if (DataType == (int)BllLogbook.DataType.WebLogbook)
            {
                Uri u = new Uri(name);
                radice = u.Host.Replace('.', '_');
            }
            return Path.Combine(basedir, radice + ".txt");
        }

        public void Save(string name)			// Salva i flags di stampa nel file fileName
        {
            string s = "";

            s = s + "#" + Environment.NewLine;
            s = s + "# IxsaNo copyright by (c) AB0CDE" + Environment.NewLine;
            s = s + "# http://www.label-author.example" + Environment.NewLine;
            s = s + "# " + DateTime.Now.ToString("dd-MMM-yyyy HH:mm:ss") + Environment.NewLine;
            s = s + "# Selected items: " + name + Environment.NewLine;
            s = s + "#" + Environment.NewLine;

            // After the '#' header come three lines in a fixed order: the source name, the
            // tab-separated QSL indexes, then the tab-separated direct indexes. Load depends on
            // this order.
            s = s + name + Environment.NewLine;
            foreach (int n in _listSelected)
            {
                // Each number is followed by a tab, so the line ends in an empty field, which Load
                // skips because TryParse fails on it.
                s = s + n.ToString() + "\t";
            }
            s = s + Environment.NewLine;
            foreach (int n in _listDirect)
            {
                s = s + n.ToString() + "\t";
            }
            s = s + Environment.NewLine;

            // A write failure is logged and shown to the user instead of being thrown.
            try
            {
                File.WriteAllText(GetFileName(name), s);
            }
            catch
            {
                Program.WriteLog("PrintSelector - Unable to save");
                MessageBox.Show("Unable to save selected list", "IxsaNo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public void Load(string name)			// Carica i flags di stampa dal file fileName
        {
            int noLines = 0;
            string[] lines;
            string[] parsed;
            int number;
            string fileName = GetFileName(name);
            try
            {
                if (File.Exists(fileName))
                {
                    // The lists are cleared only when the file exists; otherwise the current marks
                    // are kept.
                    Clear();
                    lines = File.ReadAllLines(fileName);
                    foreach (string line in lines)
                    {
                        // Blank lines are skipped only before the name line. After it, an empty
                        // line still counts, so an empty QSL line keeps the direct line in third
                        // place.
                        if (!String.IsNullOrEmpty(line) || noLines != 0)
                        {
                            if (!line.StartsWith("#"))
                            {
                                switch (noLines)
                                {
                                    case 0:
                                        // On a name mismatch the method returns with the lists
                                        // already cleared, so the selector ends up empty.
                                        if (line != name)
                                            return;
                                        break;

                                    case 1:
                                        parsed = line.Split(new char[] { '\t' });
                                        foreach (string s in parsed)
                                        {
                                            if (int.TryParse(s, out number))
                                                SetValue(number, PrintSelected.QSL);
                                        }
                                        break;

                                    case 2:
                                        parsed = line.Split(new char[] { '\t' });
                                        foreach (string s in parsed)
                                        {
                                            if (int.TryParse(s, out number))
                                                SetValue(number, PrintSelected.Direct);
                                        }
                                        break;
                                }
                                noLines++;
                            }
                        }
                    }
                }
            }
            catch
            {
                // A read error is only logged, and any indexes parsed before it stay set.
                Program.WriteLog("PrintSelector - Unable to load");
            }
        }

        public void Clear()
        {
            _listSelected.Clear();
            _listDirect.Clear();
        }

    }
}
