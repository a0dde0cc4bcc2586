using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using quaravel.Func;
using static quaravel.UserCenter;

namespace QQGroup.AppObject
{
    /// <summary>
    /// Program-wide state: the shipped settings (OEM.cfg), the user's export formats
    /// (Setting.cfg) and the signed-in account.
    /// </summary>
    public static class Variable
    {
        /// <summary>
        /// The program's folder, ending in a separator; both settings files live there.
        /// </summary>
        public static readonly string DataDir = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
        public static readonly TConfig OEM = new TConfig(DataDir + "OEM.cfg");
        public static readonly TGlobalSettings GlobalSettings = new TGlobalSettings();
        public static TUserInfo LoginUser;

        /// <summary>
        /// Asks the web service at the serverurl setting; the answer's lines, or null when it
        /// can't be reached. Query holds names and values in turn.
        /// </summary>
        public static string[] AskServer(string path, params string[] query)
        {
            StringBuilder url = new StringBuilder(OEM.GetStr("serverurl") + path);
            for (int i = 0; i + 1 < query.Length; i += 2)
            {
                url.Append((i == 0) ? "?" : "&").Append(query[i]).Append("=").Append(Uri.EscapeDataString(query[i + 1]));
            }
            string text = NetWork.GetUrlText(url.ToString(), Encoding.UTF8);
            return (text == null) ? null : text.Split(new string[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries);
        }
    }

    /// <summary>
    /// A plain key=value file; a missing file or key reads as an empty string.
    /// </summary>
    public class TConfig
    {
        private readonly Dictionary<string, string> Values = new Dictionary<string, string>();

        public TConfig(string FileName)
        {
            if (File.Exists(FileName))
            {
                foreach (string line in File.ReadAllLines(FileName, Encoding.UTF8))
                {
                    int index = line.IndexOf('=');
                    if (index > 0)
                    {
                        Values[line.Substring(0, index).Trim()] = line.Substring(index + 1);
                    }
                }
            }
        }

        public string GetStr(string Key)
        {
            string value;
            return Values.TryGetValue(Key, out value) ? value : "";
        }
    }

    /// <summary>
    /// The text export formats, kept in Setting.cfg.
    /// </summary>
    public class TGlobalSettings
    {
        public string Group_Text_Format { get; set; } = "";
        public string QQ_Text_Format { get; set; } = "";

        public void LoadSetting(string FileName)
        {
            TConfig config = new TConfig(FileName);
            Group_Text_Format = config.GetStr("Group_Text_Format");
            QQ_Text_Format = config.GetStr("QQ_Text_Format");
        }

        public void SaveSetting(string FileName)
        {
            File.WriteAllLines(FileName, new string[]
            {
                "Group_Text_Format=" + Group_Text_Format,
                "QQ_Text_Format=" + QQ_Text_Format
            }, Encoding.UTF8);
        }
    }
}
