// IxsaNo stand-in for the Log4OM service: hosts the program's IWCFService contract with
// WSHttpBinding(SecurityMode.None) on http://127.0.0.1:8080/log4om and answers from an ADIF
// data file (argument 1, default log4om.adi beside the exe). A QSO's id is its position in the file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using IxsaNo.Log4OmServiceReference;

namespace Log4OmStandIn
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Single, AddressFilterMode = AddressFilterMode.Any)]
    class Service : IWCFService
    {
        static readonly Regex Tag = new Regex(@"<(\w+)(?::(\d+)(?::\w)?)?>");
        static readonly string[] QslFields = { "qsl_sent", "qslsdate", "qsl_sent_via", "qsl_rcvd", "qslrdate", "qsl_rcvd_via", "qsl_via", "comment" };

        readonly string file;

        public Service(string file)
        {
            this.file = file;
        }

        static List<Dictionary<string, string>> Parse(string text)
        {
            var records = new List<Dictionary<string, string>>();
            var record = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            Match m;
            for (int i = 0; (m = Tag.Match(text, i)).Success; )
            {
                i = m.Index + m.Length;
                string name = m.Groups[1].Value;
                if (name.Equals("eoh", StringComparison.OrdinalIgnoreCase))
                    record.Clear();
                else if (name.Equals("eor", StringComparison.OrdinalIgnoreCase))
                {
                    records.Add(record);
                    record = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                }
                else if (m.Groups[2].Success)
                {
                    int len = Math.Min(int.Parse(m.Groups[2].Value), text.Length - i);
                    record[name] = text.Substring(i, len);
                    i += len;
                }
            }
            return records;
        }

        static string ToAdif(Dictionary<string, string> record)
        {
            return string.Concat(record.Select(f => string.Format("<{0}:{1}>{2} ", f.Key, f.Value.Length, f.Value))) + "<eor>\n";
        }

        List<Dictionary<string, string>> Load()
        {
            return Parse(File.ReadAllText(file));
        }

        void Save(List<Dictionary<string, string>> records)
        {
            string text = File.ReadAllText(file);
            int eoh = text.IndexOf("<eoh>", StringComparison.OrdinalIgnoreCase);
            var sb = new StringBuilder(eoh < 0 ? "" : text.Substring(0, eoh + 5) + "\n");
            foreach (var record in records)
                sb.Append(ToAdif(record));
            File.WriteAllText(file, sb.ToString());
        }

        static string Get(Dictionary<string, string> record, string name)
        {
            string value;
            return record.TryGetValue(name, out value) ? value : "";
        }

        IEnumerable<KeyValuePair<int, Dictionary<string, string>>> Select(string qslSent, string qslSentVia, int start, int count)
        {
            return Load().Select((r, i) => new KeyValuePair<int, Dictionary<string, string>>(i + 1, r))
                .Where(p => (string.IsNullOrEmpty(qslSent) || Get(p.Value, "qsl_sent") == qslSent)
                    && (string.IsNullOrEmpty(qslSentVia) || Get(p.Value, "qsl_sent_via") == qslSentVia))
                .Skip(start).Take(count);
        }

        // An ADIF field fills the QSO member of the same name without underscores.
        static QSO ToQso(int id, Dictionary<string, string> record)
        {
            var qso = new QSO { QsoId = id };
            foreach (var f in record)
            {
                PropertyInfo p = typeof(QSO).GetProperty(f.Key.Replace("_", ""), BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                string value = f.Value;
                if (p == null)
                    continue;
                if ((p.Name == "TimeOn" || p.Name == "TimeOff") && value.Length == 4)
                    value += "00";
                if (p.PropertyType == typeof(string))
                    p.SetValue(qso, value);
                else if (p.PropertyType == typeof(int) && int.TryParse(value, out int n))
                    p.SetValue(qso, n);
            }
            return qso;
        }

        public bool ConnectionTest()
        {
            return true;
        }

        public Log GetQslList(string qslSent, string qslSentVia, int start, int count)
        {
            var log = new Log();
            log.AddRange(Select(qslSent, qslSentVia, start, count).Select(p => ToQso(p.Key, p.Value)));
            Console.WriteLine("GetQslList({0},{1},{2},{3}) -> {4}", qslSent, qslSentVia, start, count, log.Count);
            return log;
        }

        public string GetQslAdif(string qslSent, string qslSentVia, int start, int count)
        {
            return string.Concat(Select(qslSent, qslSentVia, start, count).Select(p => ToAdif(p.Value)));
        }

        // The QSO is the one with the same call, date, time (HHmm), band and mode.
        public bool UpdateQSO(string adif)
        {
            var update = Parse(adif).FirstOrDefault();
            var records = Load();
            var record = update == null ? null : records.FirstOrDefault(r =>
                string.Equals(Get(r, "call"), Get(update, "call"), StringComparison.OrdinalIgnoreCase)
                && Get(r, "qso_date") == Get(update, "qso_date")
                && Get(r, "time_on").Length >= 4 && Get(r, "time_on").Substring(0, 4) == Get(update, "time_on")
                && string.Equals(Get(r, "band"), Get(update, "band"), StringComparison.OrdinalIgnoreCase)
                && string.Equals(Get(r, "mode"), Get(update, "mode"), StringComparison.OrdinalIgnoreCase));
            Console.WriteLine("UpdateQSO({0}) -> {1}", adif, record != null);
            if (record == null)
                return false;
            foreach (string name in QslFields)
                if (update.ContainsKey(name))
                    record[name] = update[name];
            Save(records);
            return true;
        }

        // Log4OM would open its QSO editor here; the stand-in only checks the id.
        public bool EditQSO(long qsoId)
        {
            bool known = qsoId >= 1 && qsoId <= Load().Count;
            Console.WriteLine("EditQSO({0}) -> {1}", qsoId, known);
            return known;
        }
    }

    static class Program
    {
        static void Main(string[] args)
        {
            string file = args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log4om.adi");
            var host = new ServiceHost(new Service(Path.GetFullPath(file)), new Uri("http://127.0.0.1:8080/log4om"));
            host.AddServiceEndpoint(typeof(IWCFService), new WSHttpBinding(SecurityMode.None), "");
            host.Open();
            Console.WriteLine("Log4OM stand-in on http://127.0.0.1:8080/log4om, data " + file);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
