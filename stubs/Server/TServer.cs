/*
 * Stand-in for the vendor's web service, which can't be had: a small HTTP server on 127.0.0.1
 * that answers the program from UTF-8, tab-separated files in its data folder, read anew on every
 * request. Requests are GETs with their values in the query; answers are plain-text lines.
 *   accounts.tsv       uid, name, password, type (Test, Member, Pay), expiry (yyyy-MM-dd HH:mm:ss)
 *   tables.txt         one group table name a line
 *   classes.tsv        category ID, name, parent ID (-1 is top level)
 *   announcements.tsv  title, address
 *   dbver.txt          the data version text
 *   groups.tsv         table, number, name, info, members, big category, small category
 *   members.tsv        group number, number, nickname, gender (Unknown, Male, Female), age,
 *                      role (Founder, Administrator, Member)
 * It writes signout.log, searches.log and complaints.tsv into the same folder.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace QQGroup.Server
{
    public class TServer
    {
        public const string DefaultPrefix = "http://127.0.0.1:8421/";

        private readonly string DataDir;
        private readonly HttpListener Listener = new HttpListener();

        public TServer(string DataDir, string Prefix)
        {
            this.DataDir = DataDir;
            Listener.Prefixes.Add(Prefix);
        }

        public static void Main(string[] args)
        {
            string dataDir = (args.Length > 0) ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");
            string prefix = (args.Length > 1) ? args[1] : DefaultPrefix;
            new TServer(dataDir, prefix).Start();
            Console.WriteLine("Serving {0} on {1}", Path.GetFullPath(dataDir), prefix);
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start()
        {
            Listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            Listener.Close();
        }

        private void Serve()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = Listener.GetContext();
                }
                catch
                {
                    return;
                }
                string answer;
                try
                {
                    answer = Answer(context.Request.Url.AbsolutePath.Trim('/'), context.Request.QueryString);
                }
                catch (Exception ex)
                {
                    context.Response.StatusCode = 500;
                    answer = ex.Message;
                }
                byte[] body = Encoding.UTF8.GetBytes(answer);
                context.Response.ContentType = "text/plain; charset=utf-8";
                context.Response.ContentLength64 = body.Length;
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }

        private string Answer(string path, System.Collections.Specialized.NameValueCollection query)
        {
            switch (path)
            {
                case "check":
                    string[] account;
                    string result = Check(query["uid"], query["password"], out account);
                    return (result == "Success") ? result + "\n" + account[1] + "\t" + account[3] + "\t" + account[4] : result;
                case "out":
                    Append("signout.log", query["uid"], Now());
                    return "Success";
                case "table":
                    return Read("tables.txt");
                case "class":
                    return Read("classes.tsv");
                case "announce":
                    return Read("announcements.tsv");
                case "dbVer.php":
                    return Read("dbver.txt").Trim();
                case "search":
                    return Authorized(query) ?? Search(query);
                case "member":
                    return Authorized(query) ?? Members(query["group"]);
                case "keyword":
                    return Keywords();
                case "complaint":
                    if (string.IsNullOrWhiteSpace(query["text"]))
                    {
                        return "投诉建议内容为空";
                    }
                    Append("complaints.tsv", Now(), query["uid"], Flat(query["contact"]), Flat(query["text"]));
                    return "Success";
                default:
                    return "Unknown request";
            }
        }

        /// <summary>
        /// Check's four answers. account holds the matching record's fields on success.
        /// </summary>
        private string Check(string uid, string password, out string[] account)
        {
            account = null;
            List<string[]> accounts;
            try
            {
                accounts = Rows("accounts.tsv");
            }
            catch
            {
                return "Database connect error";
            }
            account = accounts.Find((row) => row[0] == uid);
            if (account == null)
            {
                return "Not Find UID";
            }
            return (account[2] == password) ? "Success" : "Password Error";
        }

        /// <summary>
        /// Null when the account in the query may search now; otherwise the reason to show.
        /// </summary>
        private string Authorized(System.Collections.Specialized.NameValueCollection query)
        {
            string[] account;
            string result = Check(query["uid"], query["password"], out account);
            if (result != "Success")
            {
                return result;
            }
            return (DateTime.ParseExact(account[4], "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) < DateTime.Now) ? "账户已到期" : null;
        }

        /// <summary>
        /// The table's groups that hold every keyword (split on half-width spaces) in the name,
        /// the info or either (range 1, 2 or 0), fit both category keys (-1 is any) and have more
        /// members than the floor. The search is recorded once, on the request for the first
        /// table.
        /// </summary>
        private string Search(System.Collections.Specialized.NameValueCollection query)
        {
            string table = query["table"];
            string keyword = query["keyword"] ?? "";
            string[] words = keyword.Split(new string[] { " " }, StringSplitOptions.RemoveEmptyEntries);
            int big = Convert.ToInt32(query["big"]);
            int small = Convert.ToInt32(query["small"]);
            int mast = Convert.ToInt32(query["mast"]);
            int range = Convert.ToInt32(query["range"]);

            string[] tables = Read("tables.txt").Split(new string[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries);
            if (tables.Length > 0 && tables[0] == table)
            {
                Append("searches.log", query["uid"], keyword.Trim(), Now());
            }

            StringBuilder answer = new StringBuilder("Success");
            foreach (string[] row in Rows("groups.tsv"))
            {
                bool found = row[0] == table &&
                    (big == -1 || Convert.ToInt32(row[5]) == big) &&
                    (small == -1 || Convert.ToInt32(row[6]) == small) &&
                    Convert.ToInt32(row[4]) > mast;
                foreach (string word in words)
                {
                    found = found && ((range != 2 && row[2].Contains(word)) || (range != 1 && row[3].Contains(word)));
                }
                if (found)
                {
                    answer.Append("\n").Append(string.Join("\t", row, 1, 4));
                }
            }
            return answer.ToString();
        }

        private string Members(string group)
        {
            StringBuilder answer = new StringBuilder("Success");
            foreach (string[] row in Rows("members.tsv"))
            {
                if (row[0] == group)
                {
                    answer.Append("\n").Append(string.Join("\t", row, 1, 5));
                }
            }
            return answer.ToString();
        }

        /// <summary>
        /// The keywords searched so far with their counts, most first; ties keep the order in
        /// which they were first searched.
        /// </summary>
        private string Keywords()
        {
            List<string> order = new List<string>();
            Dictionary<string, int> counts = new Dictionary<string, int>();
            if (File.Exists(Path.Combine(DataDir, "searches.log")))
            {
                foreach (string[] row in Rows("searches.log"))
                {
                    if (!counts.ContainsKey(row[1]))
                    {
                        order.Add(row[1]);
                        counts[row[1]] = 0;
                    }
                    counts[row[1]]++;
                }
            }
            List<string> ranked = new List<string>(order);
            ranked.Sort((a, b) => (counts[a] != counts[b]) ? counts[b] - counts[a] : order.IndexOf(a) - order.IndexOf(b));
            return string.Join("\n", ranked.ConvertAll((keyword) => keyword + "\t" + counts[keyword]));
        }

        private string Read(string file)
        {
            return File.ReadAllText(Path.Combine(DataDir, file), Encoding.UTF8);
        }

        private List<string[]> Rows(string file)
        {
            List<string[]> rows = new List<string[]>();
            foreach (string line in File.ReadAllLines(Path.Combine(DataDir, file), Encoding.UTF8))
            {
                if (line.Trim().Length > 0)
                {
                    rows.Add(line.Split('\t'));
                }
            }
            return rows;
        }

        private void Append(string file, params string[] fields)
        {
            File.AppendAllText(Path.Combine(DataDir, file), string.Join("\t", fields) + "\n", Encoding.UTF8);
        }

        private static string Flat(string text)
        {
            return (text ?? "").Replace("\r", " ").Replace("\n", " ").Replace("\t", " ");
        }

        private static string Now()
        {
            return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }
    }
}
