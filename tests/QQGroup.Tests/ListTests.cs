/*
 * UI tests for the main window's group and member lists: importing group numbers from a text file,
 * checking, removing and clearing rows, the repeat filters, member extraction and the two export
 * formats. Each test hands the account and a sequence of steps to Run; the steps click menu items,
 * answer message boxes and file dialogs by their text, and assert on the main form's private lists
 * and controls, read by field name. The helpers return steps or step arrays for importing a file,
 * extracting members, filling a format editor and watching a menu item during a filter, and the
 * tests mix these with single steps.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using QQGroup.AppMain;
using QQGroup.AppMain.SubForm;
using QQGroup.AppObject;
using Xunit;

namespace QQGroup.Tests
{
    public class ListTests : UiTest
    {
        /// <summary>
        /// Account and password given to each Run; the export test shows this account may export,
        /// while account 20002 is refused.
        /// </summary>
        private static readonly string[] Paid = { "20001", "654321" };

        /// <summary>
        /// Expression-bodied, so each read fetches the main form's current list rather than one
        /// captured earlier, which the asserts made after filters and removals need.
        /// </summary>
        private static List<TGroup> Groups => Field<List<TGroup>>("Group");
        private static List<TQQ> Members => Field<List<TQQ>>("QQ");

        /// <summary>
        /// 导入群号数据 with a UTF-8 file of these lines.
        /// </summary>
        private Step[] Import(params string[] lines)
        {
            // A fresh name for each call keeps two imports in one test, as in the repeat test,
            // from writing to the same file.
            string path = Path.Combine(DataDir, "import" + Guid.NewGuid().ToString("N") + ".txt");
            // Written as UTF-8 with a byte-order mark; 123456, the first line, still comes through
            // as the first group in the import test.
            File.WriteAllLines(path, lines, new UTF8Encoding(true));
            // Clicks 导入 and then gives the path to the file dialog that opens.
            return new Step[] { Do(() => Click("Group_tsm_Input")), FileName(path) };
        }

        private static Step[] Extract()
        {
            // Starts extraction for the checked groups; each use is followed by an Answer for the
            // 提取QQ count box.
            return new Step[] { Do(() => Click("QQ_btn_StartSearch")) };
        }

        private static void Raise(Control control, string method, EventArgs e)
        {
            // Calls the control's protected On… method by reflection, raising the event with the
            // given arguments without real mouse input.
            control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        private static Step Edit<T>(string format, string insert, string preview, string button = "btn_OK") where T : Form
        {
            return OnForm<T>((form) =>
            {
                // The format is typed in with the caret at its end, so the variable button inserts
                // its token after it; e.g. "{G}," plus the name button gives "{G},{N}", which the
                // restart test later finds saved.
                TextBox box = Field<TextBox>("Text_txt_FormatText", form);
                box.Text = format;
                box.SelectionStart = format.Length;
                ((Button)form.Controls.Find(insert, true)[0]).PerformClick();
                // The preview is checked before OK or Cancel closes the form, while the editor is
                // still open.
                Assert.Equal(preview, Field<TextBox>("Text_txt_Preview", form).Text);
                ((Button)form.Controls.Find(button, true)[0]).PerformClick();
            });
        }

        /// <summary>
        /// Answers a filter's opening notice and notes whether the list's 删除 item can be clicked
        /// while the filter walks the list.
        /// </summary>
        private Step AnswerAndSee(string words, string item, List<bool> seen)
        {
            Step answer = Answer(words);
            // The notice is answered only after the watcher is hooked to the modal box, so the box
            // cannot close before the watcher is in place.
            return When(answer.Ready, () =>
            {
                // The box's handle goes once its message loop has ended, so the check runs in the
                // filter's first Application.DoEvents.
                Application.OpenForms.OfType<Form>().First((form) => form.Modal).HandleDestroyed += (sender, e) => Main.BeginInvoke(new Action(() => seen.Add(Field<ToolStripMenuItem>(item).Enabled)));
                answer.Act();
            });
        }

        [Fact]
        public void EditsBothExportFormatsWhichOutliveARestart()
        {
            // Each editor is opened by both its menu_ item and the list's tsm item; the two later
            // edits end with Cancel, so they must leave the saved formats alone.
            Run(Paid,
                Loaded(),
                Do(() => Click("menu_EditExportFormat_Group")),
                Edit<TOutputEdit_Group>("{G},", "Text_btn_InsertVar_Name", "100001,中国移动"),
                Do(() => Click("QQ_tsm_EditExportFormat")),
                Edit<TOutputEdit_QQ>("{Q},{N},{E},{A},{G},", "Text_btn_InsertVar_Auth", "10086,中国移动,2,28,100001,4"),
                Do(() => Click("Group_tsm_EditExportFormat")),
                Edit<TOutputEdit_Group>("{I}", "Text_btn_InsertVar_Mast", "中国移动的群56", "btn_Cancel"),
                Do(() => Click("menu_EditExportFormat_QQ")),
                Edit<TOutputEdit_QQ>("", "Text_btn_InsertVar_QQ", "10086", "btn_Cancel"),
                Quit());
            // Blanking the in-memory formats means the asserts below can only see what the second
            // run brings back, not the first run's values.
            Variable.GlobalSettings.Group_Text_Format = Variable.GlobalSettings.QQ_Text_Format = "";
            Run(Paid, Loaded(), Quit());
            // "{G},{N}" rather than anything with {I}: the cancelled edit left the group format as
            // the first edit set it; likewise the member format keeps the {U} the first edit
            // added.
            Assert.Equal("{G},{N}", Variable.GlobalSettings.Group_Text_Format);
            Assert.Equal("{Q},{N},{E},{A},{G},{U}", Variable.GlobalSettings.QQ_Text_Format);
        }

        [Fact]
        public void ImportsTheValidGroupNumbersOfATextFile()
        {
            // Whitespace of every kind here (spaces inside the number, tabs, an ideographic space)
            // is dropped; 99999, 100000, letters, a blank line and a minus sign are refused, so
            // 100001 is the lowest number kept.
            Run(Paid,
                Loaded(),
                Import("123456", " 234 567 ", "\t345678\t", "\u3000456789\u3000", "99999", "100000", "100001", "abc", "12a345", "", "-200000"),
                Do(() =>
                {
                    Assert.Equal(new long[] { 123456, 234567, 345678, 456789, 100001 }, Groups.Select((group) => group.Num));
                    // Imported groups start checked, with Mast -1 and an empty name.
                    Assert.All(Groups, (group) => Assert.True(group.Selected && group.Mast == -1 && group.Name == ""));
                    // The view is virtual, so its row count has to follow the list's length.
                    Assert.Equal(5, Field<ListView>("Group_lv").VirtualListSize);
                }),
                Quit());
        }

        [Fact]
        public void TheGroupListToolsCheckRemoveAndClear()
        {
            // Each group's check state, in list order, read afresh at each call.
            Func<bool[]> selected = () => Groups.Select((group) => group.Selected).ToArray();
            Run(Paid,
                Loaded(),
                Import("100001", "100002", "100003", "100004"),
                Do(() =>
                {
                    ListView list = Field<ListView>("Group_lv");
                    ColumnHeader header = Field<ColumnHeader>("Group_ch_Check");
                    // A click on column 0 toggles every row at once: with all rows checked the
                    // header shows ×, otherwise √.
                    Raise(list, "OnColumnClick", new ColumnClickEventArgs(0));
                    Assert.Equal("×", header.Text);
                    Assert.Equal(new[] { true, true, true, true }, selected());
                    Raise(list, "OnColumnClick", new ColumnClickEventArgs(0));
                    Assert.Equal("√", header.Text);
                    Assert.Equal(new[] { false, false, false, false }, selected());
                    Click("Group_tsm_SelectAll");
                    Assert.Equal("×", header.Text);
                    Rectangle row = list.Items[1].Bounds;
                    // A left click 5 pixels in from row 1's left edge, at mid height, unchecks
                    // that row alone.
                    Raise(list, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, row.Left + 5, row.Top + row.Height / 2, 0));
                    Assert.Equal(new[] { true, false, true, true }, selected());
                    // Under Mono a click on the checkbox raises ItemCheck instead.
                    Raise(list, "OnItemCheck", new ItemCheckEventArgs(1, CheckState.Checked, CheckState.Unchecked));
                    // ItemCheck applies the new state it carries, so Checked over Unchecked
                    // rechecks row 1 and the reverse unchecks it again.
                    Assert.Equal(new[] { true, true, true, true }, selected());
                    Raise(list, "OnItemCheck", new ItemCheckEventArgs(1, CheckState.Unchecked, CheckState.Checked));
                    Assert.Equal(new[] { true, false, true, true }, selected());
                    Click("Group_tsm_SelectInvert");
                    // Invert flips each row; with only one of four rows checked the header returns
                    // to √.
                    Assert.Equal(new[] { false, true, false, false }, selected());
                    Assert.Equal("√", header.Text);
                    Click("Group_tsm_SelectInvert");
                    Click("Group_tsm_SelectRemove");
                    // Inverting again checks every row but 100002, so 删除 removes the checked rows
                    // and leaves only 100002.
                    Assert.Equal(new long[] { 100002 }, Groups.Select((group) => group.Num));
                    Assert.Equal(1, list.VirtualListSize);
                    // Clear asks first: 否 keeps the row, 是 empties both the list and its view.
                    Click("Group_tsm_Clear");
                }),
                Answer("是否需要清空列表", DialogResult.No),
                Do(() =>
                {
                    Assert.Single(Groups);
                    Click("Group_tsm_Clear");
                }),
                Answer("是否需要清空列表", DialogResult.Yes),
                Do(() =>
                {
                    Assert.Empty(Groups);
                    Assert.Equal(0, Field<ListView>("Group_lv").VirtualListSize);
                }),
                Quit());
        }

        [Fact]
        public void FiltersRepeatsKeepingTheFirstByBucket()
        {
            // One Enabled reading per AnswerAndSee; all three must be false, so the remove items
            // stay disabled while a filter walks the list.
            List<bool> removable = new List<bool>();
            // After 200201 adds 4 members the total is 9; filtering by group removes none, as no
            // member repeats inside one group, while filtering over all drops the one member found
            // in both groups, leaving 10000001 to 10000008.
            Run(Paid,
                Loaded(),
                // Buckets of 100000: 12345678 and 12399999 share 123, 12400000 is 124.
                Import("12345678", "12400000", "12399999", "12345678", "100101"),
                Do(() => Click("Group_tsm_DuplicateFilter")),
                AnswerAndSee("如列表中的群数据过多", "Group_tsm_SelectRemove", removable),
                Answer("原群数据总数 5 个\n当前群数据总数 4 个"),
                Do(() =>
                {
                    // The second 12345678 is dropped and 12399999 now comes before 12400000:
                    // buckets keep the order in which they first appear (123, 124, then 1), and
                    // within a bucket the first copy of each number stays.
                    Assert.Equal(new long[] { 12345678, 12399999, 12400000, 100101 }, Groups.Select((group) => group.Num));
                    // Only 100101 is checked, so each extraction adds its 5 members; extracting
                    // twice gives 10, and filtering by group halves that to 5.
                    Groups.ForEach((group) => group.Selected = group.Num == 100101);
                }),
                Extract(), Answer("提取QQ 5 个"),
                Extract(), Answer("提取QQ 5 个"),
                Do(() => Click("QQ_tsm_DuplicateFilter_ByGroup")),
                Answer("如列表中的QQ过多"),
                Answer("原QQ总数 10 个\n当前QQ总数 5 个"),
                Import("200201"),
                Do(() => Groups.ForEach((group) => group.Selected = group.Num == 200201)),
                Extract(), Answer("提取QQ 4 个"),
                Do(() => Click("QQ_tsm_DuplicateFilter_ByGroup")),
                AnswerAndSee("如列表中的QQ过多", "QQ_tsm_SelectRemove", removable),
                Answer("原QQ总数 9 个\n当前QQ总数 9 个"),
                Do(() => Click("QQ_tsm_DuplicateFilter_ByAll")),
                AnswerAndSee("如列表中的QQ过多", "QQ_tsm_SelectRemove", removable),
                Answer("原QQ总数 9 个\n当前QQ总数 8 个"),
                Do(() => Assert.Equal(new long[] { 10000001, 10000002, 10000003, 10000004, 10000005, 10000006, 10000007, 10000008 }, Members.Select((qq) => qq.Num))),
                Do(() => Assert.Equal(new[] { false, false, false }, removable)),
                Quit());
        }

        [Fact]
        public void TheMemberListRemovesTheSelectedRowsAndClears()
        {
            Run(Paid,
                Loaded(),
                Import("100101"),
                Extract(), Answer("提取QQ 5 个"),
                Do(() =>
                {
                    ListView list = Field<ListView>("QQ_lv");
                    // SelectedIndices is the view's highlight, not the checkboxes: 删除 here removes
                    // rows 1 and 3, which are 10000002 and 10000004.
                    list.SelectedIndices.Add(1);
                    list.SelectedIndices.Add(3);
                    Click("QQ_tsm_SelectRemove");
                    Assert.Equal(new long[] { 10000001, 10000003, 10000005 }, Members.Select((qq) => qq.Num));
                    Assert.Equal(3, list.VirtualListSize);
                    Click("QQ_tsm_Clear");
                }),
                Answer("是否需要清空列表", DialogResult.No),
                Do(() => Click("QQ_tsm_Clear")),
                Answer("是否需要清空列表", DialogResult.Yes),
                Do(() => Assert.Empty(Members)),
                Quit());
        }

        [Fact]
        public void ExportsBothListsAsTextForAPaidAccountOnly()
        {
            // Output paths in DataDir; the members.xls path checks that choosing Excel writes no
            // file at all.
            string groups = Path.Combine(DataDir, "groups.txt");
            string members = Path.Combine(DataDir, "members.txt");
            // With no format set, each list's first export shows a notice and then the editor;
            // only after that does the file dialog take the path and the export finish.
            Run(Paid,
                Loaded(),
                Search("网络游戏"),
                Answer("提取群 3 个"),
                Do(() =>
                {
                    Click("Group_tsm_SelectAll");
                    Click("QQ_btn_StartSearch");
                }),
                Answer("提取QQ 5 个"),
                Do(() => Click("Group_tsm_Export")),
                Answer("您尚未设置导出格式或导出格式为空"),
                Edit<TOutputEdit_Group>("{G}|{N}|{I}|", "Text_btn_InsertVar_Mast", "100001|中国移动|中国移动的群|56"),
                FileName(groups),
                Answer("导出完成"),
                Do(() => Click("QQ_tsm_Export")),
                Answer("您尚未设置导出格式或导出格式为空"),
                Edit<TOutputEdit_QQ>("{Q},{N},{E},{A},{G},", "Text_btn_InsertVar_Auth", "10086,中国移动,2,28,100001,4"),
                FileName(members),
                Answer("导出完成"),
                Do(() => Click("QQ_tsm_Export")),
                FileName(Path.Combine(DataDir, "members.xls")),
                Answer("暂时不支持Excel导出"),
                Quit());
            // Each line is the edited group format filled in from one found group, in list order.
            Assert.Equal(new[] { "100101|网游交流群|网络游戏玩家交流|120", "200204|网游公会|公会招人，网络游戏|35", "300303|手游交流|手机网络游戏交流|20" }, File.ReadAllLines(groups));
            // All five members come from 100101, in the order they were extracted.
            Assert.Equal(new[] { "10000001,阿强,1,25,100101,4", "10000002,小美,2,19,100101,2", "10000003,老王,1,41,100101,1", "10000004,匿名,0,0,100101,1", "10000005,小红,2,33,100101,1" }, File.ReadAllLines(members));
            Assert.False(File.Exists(Path.Combine(DataDir, "members.xls")));

            // A second account, for which the export items stay disabled.
            Run(new[] { "20002", "111111" },
                Loaded(),
                Do(() =>
                {
                    Assert.False(Field<ToolStripMenuItem>("Group_tsm_Export").Enabled);
                    Assert.False(Field<ToolStripMenuItem>("QQ_tsm_Export").Enabled);
                    // Calling the click handler directly shows the refusal holds even when the
                    // disabled menu items are bypassed.
                    typeof(TMainForm).GetMethod("Group_tsm_Export_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Main, new object[] { null, EventArgs.Empty });
                }),
                Answer("普通用户和免费试用用户不支持导出数据"),
                Quit());
        }
    }
}
