/*
 * Turns a group search into one web-service request per table through the base class's Run loop,
 * and parses each answer's tab-separated lines into a TGroup batch for OutGroup. Search captures
 * the Tables list when it is called, so reassigning Tables later does not affect a run already
 * started.
 */
using System;
using System.Collections.Generic;
using QQGroup.AppObject;

namespace QQGroup.AppMain.Core
{
    /// <summary>
    /// Searches every table of the web service for groups, handing each table's groups to
    /// OutGroup as one batch.
    /// </summary>
    public class TGroupSearchMag : TSearchMag
    {
        public List<string> Tables;

        public event DOutGroup OutGroup;

        public class TGroupSearchSetting
        {
            public string KeyWord;
            public int BigKind;
            public int SmallKind;
            public int Mast;
            public int Range;
        }

        public void Search(TGroupSearchSetting SearchSetting)
        {
            // A null Tables means zero items, so the run raises ChangeRun(true) and then
            // ChangeRun(false) without sending a request.
            List<string> tables = Tables ?? new List<string>();
            Run(tables.Count, "搜索QQ群失败：", (i) => new string[]
            {
                "search",
                "table", tables[i],
                "keyword", SearchSetting.KeyWord,
                "big", SearchSetting.BigKind.ToString(),
                "small", SearchSetting.SmallKind.ToString(),
                "mast", SearchSetting.Mast.ToString(),
                "range", SearchSetting.Range.ToString()
            }, (i, lines) =>
            {
                OutGroup?.Invoke(new List<string>(lines).ConvertAll((line) =>
                {
                    // Fields are number, name, info and member count, in that order; a short line
                    // or a non-numeric field throws inside the run's thread.
                    string[] fields = line.Split('\t');
                    return new TGroup()
                    {
                        Num = Convert.ToInt64(fields[0]),
                        Name = fields[1],
                        Info = fields[2],
                        Mast = Convert.ToInt32(fields[3])
                    };
                }));
            });
        }
    }
}
