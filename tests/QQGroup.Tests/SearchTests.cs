/*
 * UI tests for the main window's group search and member extraction, plus a direct test of the
 * member conditions. Each search test hands the account and steps to Run and answers the result
 * box by its text; LongSearch writes 3000 table names so that a stop, or a trial that runs out,
 * can happen while the search is still going. Found groups build up in the main form's list across
 * searches, which the end of the first test checks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using QQGroup.AppMain.Core;
using QQGroup.AppObject;
using Xunit;
using static quaravel.UserCenter;

namespace QQGroup.Tests
{
    public class SearchTests : UiTest
    {
        private static readonly string[] Paid = { "20001", "654321" };

        /// <summary>
        /// Numbers of the groups now in the main form's list, in order.
        /// </summary>
        private static List<long> Groups()
        {
            return Field<List<TGroup>>("Group").ConvertAll((group) => group.Num);
        }

        /// <summary>
        /// Searches 3000 tables, long enough to act while the search runs.
        /// </summary>
        private Step[] LongSearch(Action act)
        {
            // Names group_1 to group_3000, one per line, written to tables.txt in DataDir before
            // the run starts.
            File.WriteAllLines(Path.Combine(DataDir, "tables.txt"), Enumerable.Range(1, 3000).Select((i) => "group_" + i));
            // act runs once the search button reads 停止, that is, while the search is still
            // running.
            return new Step[] { Loaded(), Search("游戏"), When(() => Field<Button>("Group_btn_StartSearch").Text == "停止", act) };
        }

        [Fact]
        public void SearchesEveryTableWithTheSettingAndRefusesBadKeywords()
        {
            Run(Paid,
                Loaded(),
                // 游戏 / 网络游戏, more than 30 members: one group in group_1, one in group_2.
                Search("游戏", 1, 1, "30", 0),
                Answer("提取群 2 个"),
                Do(() =>
                {
                    // Later searches add to this list rather than replace it: the last assert
                    // expects these two, then 200201 twice and 300304, and the refused searches
                    // add nothing.
                    Assert.Equal(new long[] { 100101, 200204 }, Groups());
                    ToolStripProgressBar bar = Field<ToolStripProgressBar>("status_QueryProgress");
                    // Maximum and Value both 3: the bar has filled by the time the count box
                    // shows.
                    Assert.Equal(3, bar.Maximum);
                    Assert.Equal(3, bar.Value);
                }),
                // Both words, in the name only.
                Search("编程 学习", range: 1),
                Answer("提取群 1 个"),
                // Both words, in the name or the info.
                Search("编程  学习"),
                Answer("提取群 2 个"),
                Search("  "),
                Answer("最少要输入一个关键词"),
                Search("a b c d"),
                Answer("关键词太多啦"),
                Do(() => Assert.Equal(new long[] { 100101, 200204, 200201, 200201, 300304 }, Groups())),
                Quit());
        }

        [Fact]
        public void StopEndsARunningSearch()
        {
            // A click while the button reads 停止 stops the search; a Value between 1 and 2999 shows
            // that it stopped before the last table, and the groups found so far stay in the list.
            Run(Paid,
                LongSearch(() => Click("Group_btn_StartSearch")),
                Answer("提取完成"),
                Do(() =>
                {
                    Assert.Equal("开始搜索QQ群", Field<Button>("Group_btn_StartSearch").Text);
                    Assert.InRange(Field<ToolStripProgressBar>("status_QueryProgress").Value, 1, 2999);
                    Assert.Equal(new long[] { 100101, 100102 }, Groups().Take(2));
                }),
                Quit());
        }

        [Fact]
        public void ATrialEndingDuringARunStopsItAndTheWindowGoesOn()
        {
            // ExpTime is put a second in the past while the search runs; the run shows the expiry
            // notice, then the usual 提取完成, and leaves both search and export disabled.
            Run(Paid,
                LongSearch(() => Field<TUserInfo>("LoginUser").ExpTime = DateTime.Now.AddSeconds(-1)),
                Answer("您的使用时间已到，将禁用搜索和导出功能"),
                Answer("提取完成"),
                Do(() =>
                {
                    Assert.Equal("开始搜索QQ群", Field<Button>("Group_btn_StartSearch").Text);
                    Assert.False(Field<Button>("Group_btn_StartSearch").Enabled);
                    Assert.False(Field<ToolStripMenuItem>("Group_tsm_Export").Enabled);
                    Assert.InRange(Field<ToolStripProgressBar>("status_QueryProgress").Value, 1, 2999);
                }),
                Quit());
        }

        [Fact]
        public void ExtractsTheMembersOfTheCheckedGroupsAllOrByCondition()
        {
            Run(Paid,
                Loaded(),
                // 交流: 100101 and 300303 (group_1, group_3), 200201 (group_2), 300301.
                Search("交流"),
                Answer("提取群 4 个"),
                Do(() =>
                {
                    Click("Group_tsm_SelectAll");
                    // With 300303 unchecked, extraction covers the other three groups: 9 members
                    // in all.
                    Field<List<TGroup>>("Group").Find((group) => group.Num == 300303).Selected = false;
                    Click("QQ_btn_StartSearch");
                }),
                Answer("提取QQ 9 个"),
                Do(() =>
                {
                    // The conditional run keeps gender choice 1, ages 20 to 45 and no
                    // administrators, and adds 4 rows after the first 9.
                    Field<RadioButton>("QQ_rdo_ExtractedConditional").Checked = true;
                    Field<ComboBox>("QQ_cmb_Gender").SelectedIndex = 1;
                    Field<TextBox>("QQ_txt_Age_Start").Text = "20";
                    Field<TextBox>("QQ_txt_Age_End").Text = "45";
                    Field<CheckBox>("QQ_chk_Auth_Administrator").Checked = false;
                    Click("QQ_btn_StartSearch");
                }),
                Answer("提取QQ 4 个"),
                Do(() =>
                {
                    List<TQQ> members = Field<List<TQQ>>("QQ");
                    // 10000001 appears twice, once for each group it belongs to; extraction keeps
                    // the repeat.
                    Assert.Equal(new long[] { 10000001, 10000002, 10000003, 10000004, 10000005, 10000006, 10000001, 10000007, 10000008 }, members.Take(9).Select((qq) => qq.Num));
                    Assert.Equal(new long[] { 10000001, 10000003, 10000006, 10000001 }, members.Skip(9).Select((qq) => qq.Num));
                    // GroupNum records the group each row came from.
                    Assert.Equal(new long[] { 100101, 100101, 200201, 200201 }, members.Skip(9).Select((qq) => qq.GroupNum));
                    // members[1], 10000002, is a female administrator, so the conditional run
                    // leaves it out.
                    Assert.Equal(AuthEnum.Administrator, members[1].Auth);
                    Assert.Equal(GenderEnum.Female, members[1].Gender);
                }),
                Quit());
        }

        [Fact]
        public void TheConditionsAdmitByGenderEachAgeBoundAndRole()
        {
            Func<GenderEnum, int, AuthEnum, TQQ> qq = (gender, age, auth) => new TQQ() { Gender = gender, Age = age, Auth = auth };
            TQQSearchMag.TQQSearchParameter all = new TQQSearchMag.TQQSearchParameter() { SearchAll = true };
            // SearchAll admits a member whatever the other fields say.
            Assert.True(all.Admits(qq(GenderEnum.Unknown, 99, AuthEnum.Administrator)));

            // Gender Unknown and ages left at 0 set no limit: any gender and the ages 0 and 120
            // all pass.
            TQQSearchMag.TQQSearchParameter any = new TQQSearchMag.TQQSearchParameter() { Gender = GenderEnum.Unknown, Founder = true, Administrator = true, Member = true };
            Assert.True(any.Admits(qq(GenderEnum.Male, 0, AuthEnum.Member)));
            Assert.True(any.Admits(qq(GenderEnum.Female, 120, AuthEnum.Member)));
            Assert.True(any.Admits(qq(GenderEnum.Unknown, 30, AuthEnum.Member)));

            TQQSearchMag.TQQSearchParameter women = new TQQSearchMag.TQQSearchParameter() { Gender = GenderEnum.Female, StartAge = 20, Founder = true, Administrator = true, Member = true };
            Assert.False(women.Admits(qq(GenderEnum.Male, 30, AuthEnum.Member)));
            // Any gender other than Unknown must match exactly, so a member of unknown gender is
            // refused.
            Assert.False(women.Admits(qq(GenderEnum.Unknown, 30, AuthEnum.Member)));
            // StartAge is inclusive: 20 passes and 19 fails; EndAge left at 0 sets no upper bound,
            // so 99 passes.
            Assert.True(women.Admits(qq(GenderEnum.Female, 20, AuthEnum.Member)));
            Assert.False(women.Admits(qq(GenderEnum.Female, 19, AuthEnum.Member)));
            Assert.True(women.Admits(qq(GenderEnum.Female, 99, AuthEnum.Member)));

            TQQSearchMag.TQQSearchParameter young = new TQQSearchMag.TQQSearchParameter() { EndAge = 25, Founder = true, Administrator = false, Member = true };
            // EndAge is inclusive (25 passes, 26 fails); age 0 passes since no start is set, and
            // Administrator false refuses that role.
            Assert.True(young.Admits(qq(GenderEnum.Male, 25, AuthEnum.Founder)));
            Assert.False(young.Admits(qq(GenderEnum.Male, 26, AuthEnum.Founder)));
            Assert.True(young.Admits(qq(GenderEnum.Male, 0, AuthEnum.Member)));
            Assert.False(young.Admits(qq(GenderEnum.Male, 18, AuthEnum.Administrator)));
        }
    }
}
