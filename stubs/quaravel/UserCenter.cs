/*
 * Stand-in for the maker's quaravel library, which no registry serves. UserCenter signs the
 * account in and reads the shared lists from the web-service stand-in (stubs/Server) over HTTP:
 * plain-text lines both ways, fields split by tabs.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using quaravel.Func;

namespace quaravel
{
    public static class UserCenter
    {
        /// <summary>
        /// Address of the web service, ending in a slash. The program sets it from its settings.
        /// </summary>
        public static string ServerUrl = "http://127.0.0.1:8421/";

        public enum UserTypeEnum
        {
            Test,
            Member,
            Pay
        }

        public class TUserInfo
        {
            public string uid;
            public string UserName;
            public string Password;
            public UserTypeEnum UserType;
            public DateTime ExpTime;
        }

        public class TClass
        {
            public int ID;
            public string Name;
            public int Superiors;
        }

        /// <summary>
        /// Answers the server's first line: "Success", "Not Find UID", "Password Error" or
        /// "Database connect error"; "Network error" when the server can't be reached. Only
        /// "Success" fills UserInfo, from the second line: name, type and expiry.
        /// </summary>
        public static string Check(string uid, string Password, out TUserInfo UserInfo)
        {
            UserInfo = null;
            string[] lines = Ask("check", "uid", uid, "password", Password);
            if (lines == null || lines.Length < 1)
            {
                return "Network error";
            }
            if (lines[0] == "Success")
            {
                string[] fields = lines[1].Split('\t');
                UserInfo = new TUserInfo()
                {
                    uid = uid,
                    UserName = fields[0],
                    Password = Password,
                    UserType = (UserTypeEnum)Enum.Parse(typeof(UserTypeEnum), fields[1]),
                    ExpTime = DateTime.ParseExact(fields[2], "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture)
                };
            }
            return lines[0];
        }

        public static void Out(string uid)
        {
            Ask("out", "uid", uid);
        }

        /// <summary>
        /// The names of the server's group tables; null when the server can't be reached.
        /// </summary>
        public static List<string> GetTable()
        {
            string[] lines = Ask("table");
            return (lines == null) ? null : new List<string>(lines);
        }

        /// <summary>
        /// The flat category list (ID, name, parent; parent -1 is top level); null on failure.
        /// </summary>
        public static List<TClass> GetClass()
        {
            string[] lines = Ask("class");
            if (lines == null)
            {
                return null;
            }
            return new List<string>(lines).ConvertAll((line) =>
            {
                string[] fields = line.Split('\t');
                return new TClass()
                {
                    ID = Convert.ToInt32(fields[0]),
                    Name = fields[1],
                    Superiors = Convert.ToInt32(fields[2])
                };
            });
        }

        private static string[] Ask(string path, params string[] query)
        {
            StringBuilder url = new StringBuilder(ServerUrl + path);
            for (int i = 0; i + 1 < query.Length; i += 2)
            {
                url.Append((i == 0) ? "?" : "&").Append(query[i]).Append("=").Append(Uri.EscapeDataString(query[i + 1]));
            }
            string text = NetWork.GetUrlText(url.ToString(), Encoding.UTF8);
            return (text == null) ? null : text.Split(new string[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries);
        }
    }
}
