using System;
using System.Collections.Generic;
using QQGroup.AppObject;

namespace QQGroup.AppMain.Core
{
    /// <summary>
    /// Extracts the members of the given groups from the web service, handing each group's
    /// admitted members to OutQQ as one batch.
    /// </summary>
    public class TQQSearchMag : TSearchMag
    {
        public event DOutQQ OutQQ;

        public class TQQSearchSetting
        {
            public List<TGroup> GroupList;
            public TQQSearchParameter SearchParam;
        }

        /// <summary>
        /// SearchAll admits everyone. Otherwise Gender Unknown admits either gender, an age bound
        /// of 0 is no bound at that end, and each role is admitted by its own flag.
        /// </summary>
        public class TQQSearchParameter
        {
            public bool SearchAll;
            public GenderEnum Gender;
            public int StartAge;
            public int EndAge;
            public bool Founder;
            public bool Administrator;
            public bool Member;

            public bool Admits(TQQ QQ)
            {
                return SearchAll ||
                    ((Gender == GenderEnum.Unknown || QQ.Gender == Gender) &&
                    (StartAge == 0 || QQ.Age >= StartAge) &&
                    (EndAge == 0 || QQ.Age <= EndAge) &&
                    ((QQ.Auth == AuthEnum.Founder) ? Founder : (QQ.Auth == AuthEnum.Administrator) ? Administrator : Member));
            }
        }

        public void Search(TQQSearchSetting SearchSetting)
        {
            List<TGroup> groups = SearchSetting.GroupList;
            Run(groups.Count, "提取群成员失败：", (i) => new string[] { "member", "group", groups[i].Num.ToString() }, (i, lines) =>
            {
                List<TQQ> members = new List<string>(lines).ConvertAll((line) =>
                {
                    string[] fields = line.Split('\t');
                    return new TQQ()
                    {
                        Num = Convert.ToInt64(fields[0]),
                        Nick = fields[1],
                        Gender = (GenderEnum)Enum.Parse(typeof(GenderEnum), fields[2]),
                        Age = Convert.ToInt32(fields[3]),
                        GroupNum = groups[i].Num,
                        Auth = (AuthEnum)Enum.Parse(typeof(AuthEnum), fields[4])
                    };
                });
                OutQQ?.Invoke(members.FindAll(SearchSetting.SearchParam.Admits));
            });
        }
    }
}
