/*
 * Checks two of the paid account's sub-windows: the keyword ranking built from earlier searches,
 * and the complaints form. After Quit, each test reads what the test server wrote into DataDir.
 */
using System.Linq;
using System.Windows.Forms;
using QQGroup.AppMain.SubForm;
using Xunit;

namespace QQGroup.Tests
{
    public class WindowTests : UiTest
    {
        private static readonly string[] Paid = { "20001", "654321" };

        [Fact]
        public void TheKeywordRankingListsTheSearchesMadeAndSearchesThePickedOne()
        {
            Run(Paid,
                Loaded(),
                Search("编程"), Answer("提取群"),
                Search("旅游"), Answer("提取群"),
                Search(" 旅游 "), Answer("提取群"),
                Do(() =>
                {
                    Click("Group_tsm_SelectAll");
                    Click("Group_tsm_SelectRemove");
                    Click("menu_Top");
                }),
                OnForm<TKeywordTop>((form) =>
                {
                    ListView list = Field<ListView>("lv_Keyword", form);
                    // The items are listed by count, highest first.
                    Assert.Equal(new[] { "旅游 2", "编程 1" }, list.Items.Cast<ListViewItem>().Select((item) => item.Text + " " + item.SubItems[1].Text));
                    // Item 1 is 编程, so the search button searches it again, which is the fourth
                    // search.
                    list.Items[1].Selected = true;
                    Field<Button>("btn_Search", form).PerformClick();
                }),
                Answer("提取群 3 个"),
                Do(() =>
                {
                    Assert.Equal("编程", Field<TextBox>("Group_txt_KeyWord").Text);
                    Application.OpenForms.OfType<TKeywordTop>().First().Close();
                }),
                Quit());
            // The second tab-separated field of each log line is the keyword. The third search is
            // logged as 旅游 without its spaces.
            Assert.Equal(new[] { "编程", "旅游", "旅游", "编程" }, ServerFile("searches.log").Split('\n').Where((line) => line != "").Select((line) => line.Split('\t')[1]));
        }

        [Fact]
        public void SendsAComplaintWithTheAccountsUid()
        {
            Run(Paid,
                Loaded(),
                Do(() => Click("menu_Help_Complaints")),
                OnForm<TComplaints>((form) => Field<Button>("btn_Send", form).PerformClick()),
                Answer("请先填写投诉或建议的内容"),
                OnForm<TComplaints>((form) =>
                {
                    Field<TextBox>("txt_Content", form).Text = "搜索太慢\r\n希望改进";
                    Field<TextBox>("txt_Contact", form).Text = "qq 10086";
                    Field<Button>("btn_Send", form).PerformClick();
                }),
                Answer("提交成功"),
                When(() => !Application.OpenForms.OfType<TComplaints>().Any()),
                Quit());
            // The content's CRLF line break is stored as two spaces, after the uid and the
            // contact.
            Assert.EndsWith("\t20001\tqq 10086\t搜索太慢  希望改进\n", ServerFile("complaints.tsv"));
        }
    }
}
