/*
 * Stand-in for the maker's quaravel library, which no registry serves: loads the announcement
 * list, one "title<TAB>address" line each, from the address the program configures.
 */
using System;
using System.Collections.Generic;
using System.Text;
using quaravel.Func;

namespace quaravel
{
    public class quaravel
    {
        public class TAnnouncementItme
        {
            public string Name;
            public string Value;
        }

        /// <summary>
        /// Null when the address can't be read; lines without an address are left out.
        /// </summary>
        public static List<TAnnouncementItme> LoadAnnouncement(string url)
        {
            string text = NetWork.GetUrlText(url, Encoding.UTF8);
            if (text == null)
            {
                return null;
            }
            List<TAnnouncementItme> list = new List<TAnnouncementItme>();
            foreach (string line in text.Split(new string[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] fields = line.Split('\t');
                if (fields.Length > 1)
                {
                    list.Add(new TAnnouncementItme() { Name = fields[0], Value = fields[1] });
                }
            }
            return list;
        }
    }
}
