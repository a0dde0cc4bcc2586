using System.Collections.Generic;
using System.Windows.Forms;
using QQGroup.AppObject;
using quaravel.Func;

namespace QQGroup.AppMain.Core
{
    /// <summary>
    /// The events through which the search managers report to the main window, raised from
    /// their background threads.
    /// </summary>
    public delegate void DChangeRun(bool Run);
    public delegate void DSetProgressBar(int Max, int Value);
    public delegate DialogResult DShowDialog(MsgBox.MsgBoxType Type, string Text);
    public delegate void DOutGroup(List<TGroup> OutList);
    public delegate void DOutQQ(List<TQQ> OutList);
}
