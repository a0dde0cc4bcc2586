using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using QQGroup.AppMain;
using QQGroup.AppObject;
using QQGroup.Server;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace QQGroup.Tests
{
    /// <summary>
    /// Runs the program as a user does: the stand-in server on a data folder of the test's own
    /// (the shipped seed data with these accounts), then Program.Main signing in, while a WinForms
    /// timer on the program's UI thread plays the test's steps in order. The timer ticks inside
    /// modal loops too, so a step can answer the dialog that the step before it opened.
    /// </summary>
    public abstract class UiTest : IDisposable
    {
        protected const string Accounts =
            "10001\t试用账户\t123456\tTest\t2026-01-01 00:00:00\n" +
            "20001\t付费账户\t654321\tPay\t2099-01-01 00:00:00\n" +
            "20002\t普通账户\t111111\tMember\t2099-01-01 00:00:00\n" +
            "20003\t改密账户\t222222\tPay\t2099-01-01 00:00:00\n";

        /// <summary>
        /// Every run of the program takes this one thread: under Mono, timers tick reliably only
        /// on the first thread that opened a window.
        /// </summary>
        private static readonly BlockingCollection<Action> UiThread = new BlockingCollection<Action>();

        static UiTest()
        {
            Thread thread = new Thread(() =>
            {
                foreach (Action work in UiThread.GetConsumingEnumerable())
                {
                    work();
                }
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        protected readonly string DataDir = Path.Combine(Path.GetTempPath(), "qqgroup-test-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// The texts of the message boxes that the steps answered, in order.
        /// </summary>
        protected readonly List<string> Messages = new List<string>();
        private readonly TServer Server;

        protected UiTest()
        {
            Directory.CreateDirectory(DataDir);
            foreach (string file in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data")))
            {
                File.Copy(file, Path.Combine(DataDir, Path.GetFileName(file)));
            }
            File.WriteAllText(Path.Combine(DataDir, "accounts.tsv"), Accounts);
            File.Delete(Variable.DataDir + "Setting.cfg");
            Server = new TServer(DataDir, Variable.OEM.GetStr("serverurl"));
            Server.Start();
        }

        public void Dispose()
        {
            Server.Stop();
            Directory.Delete(DataDir, true);
        }

        protected string ServerFile(string name)
        {
            string path = Path.Combine(DataDir, name);
            return File.Exists(path) ? File.ReadAllText(path) : "";
        }

        protected static TMainForm Main => Application.OpenForms.OfType<TMainForm>().FirstOrDefault();

        /// <summary>
        /// A private field of the main window, such as a control the Designer made.
        /// </summary>
        protected static T Field<T>(string name, object owner = null)
        {
            owner = owner ?? Main;
            Type type = owner.GetType();
            while (type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance) == null)
            {
                type = type.BaseType;
            }
            return (T)type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        protected static void SetField(string name, object value)
        {
            typeof(TMainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(Main, value);
        }

        protected static void Click(string name)
        {
            object item = Field<object>(name);
            if (item is ToolStripItem)
            {
                ((ToolStripItem)item).PerformClick();
            }
            else
            {
                ((Button)item).PerformClick();
            }
        }

        protected class Step
        {
            public Func<bool> Ready;
            public Action Act;
        }

        protected static Step When(Func<bool> ready, Action act = null)
        {
            return new Step() { Ready = ready, Act = act ?? (() => { }) };
        }

        protected static Step Do(Action act)
        {
            return When(() => true, act);
        }

        /// <summary>
        /// 开始搜索QQ群 with these settings (combo indices).
        /// </summary>
        protected static Step Search(string keyword, int big = 0, int small = 0, string mast = "", int range = 0)
        {
            return Do(() =>
            {
                Field<TextBox>("Group_txt_KeyWord").Text = keyword;
                Field<ComboBox>("Group_cmb_BigClass").SelectedIndex = big;
                Field<ComboBox>("Group_cmb_SmallClass").SelectedIndex = small;
                Field<TextBox>("Group_txt_Mast").Text = mast;
                Field<ComboBox>("Group_cmb_Range").SelectedIndex = range;
                Click("Group_btn_StartSearch");
            });
        }

        /// <summary>
        /// Waits for the main window to finish loading (the splash gone).
        /// </summary>
        protected static Step Loaded()
        {
            return When(() => Main != null && Main.Visible && !Application.OpenForms.OfType<Form>().Any((form) => form.GetType().Name == "TConnForm"));
        }

        /// <summary>
        /// Waits for a message box whose text holds the given words, notes its text and answers it.
        /// </summary>
        protected Step Answer(string words, DialogResult result = DialogResult.OK)
        {
            Form box = null;
            return When(() => (box = Application.OpenForms.OfType<Form>().FirstOrDefault((form) => BoxText(form)?.Contains(words) == true)) != null, () =>
            {
                Messages.Add(BoxText(box));
                // On the box's own thread: a background thread shows some of them.
                box.BeginInvoke(new Action(() => box.DialogResult = result));
            });
        }

        /// <summary>
        /// Waits for the open or save file dialog, types the name and presses its button.
        /// </summary>
        protected static Step FileName(string path)
        {
            Form dialog = null;
            return When(() => (dialog = Application.OpenForms.OfType<Form>().FirstOrDefault((form) => form.GetType().Name == "DialogForm")) != null, () =>
            {
                object fileDialog = Field<object>("owner", dialog);
                Field<ComboBox>("fileNameComboBox", fileDialog).Text = path;
                Field<Button>("openSaveButton", fileDialog).PerformClick();
            });
        }

        /// <summary>
        /// Waits for a window of the given type, then acts on it.
        /// </summary>
        protected static Step OnForm<T>(Action<T> act) where T : Form
        {
            return When(() => Application.OpenForms.OfType<T>().Any(), () => act(Application.OpenForms.OfType<T>().First()));
        }

        /// <summary>
        /// Closes the main window through 退出程序 and confirms.
        /// </summary>
        protected Step[] Quit()
        {
            return new Step[] { Do(() => Click("menu_Function_Exit")), Answer("真的要退出吗", DialogResult.Yes) };
        }

        private static string BoxText(Form form)
        {
            FieldInfo field = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return (field == null) ? null : (string)field.GetValue(form);
        }

        /// <summary>
        /// Starts the program with these arguments on the UI thread and plays the steps;
        /// fails on a step's exception, a step that waits more than 30 seconds, or a program still
        /// running when the steps are done.
        /// </summary>
        protected void Run(string[] args, params object[] steps)
        {
            List<Step> script = steps.SelectMany((step) => (step as Step[]) ?? new Step[] { (Step)step }).ToList();
            Exception error = null;
            int index = 0;
            DateTime since = DateTime.Now;
            ManualResetEvent done = new ManualResetEvent(false);
            UiThread.Add(() =>
            {
                // Mono skips a timer's ticks while its handler runs, so each step acts from a
                // timer of its own, and a dialog it opens lets this one play the next steps.
                Action<Exception> fail = (ex) =>
                {
                    error = error ?? ex;
                    index = script.Count;
                    Application.Exit();
                };
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer() { Interval = 50 };
                timer.Tick += (sender, e) =>
                {
                    if (error != null)
                    {
                        // Again on every tick: a failure during start-up comes before the main
                        // window's message loop, and dialogs keep loops of their own.
                        foreach (Form form in Application.OpenForms.OfType<Form>().Where((form) => form.Modal).ToList())
                        {
                            form.BeginInvoke(new Action(() => form.DialogResult = DialogResult.Cancel));
                        }
                        Application.Exit();
                        return;
                    }
                    try
                    {
                        if (index < script.Count && DateTime.Now - since > TimeSpan.FromSeconds(30))
                        {
                            throw new TimeoutException("Step " + index + " waited too long. Messages: " + string.Join(" | ", Messages) + " Windows: " + string.Join(" | ", Application.OpenForms.OfType<Form>().Select((form) => form.GetType().Name + " " + form.Text + " " + BoxText(form))));
                        }
                        if (index < script.Count && script[index].Ready())
                        {
                            Step step = script[index++];
                            since = DateTime.Now;
                            System.Windows.Forms.Timer once = new System.Windows.Forms.Timer() { Interval = 1 };
                            once.Tick += (sender1, e1) =>
                            {
                                once.Dispose();
                                try
                                {
                                    step.Act();
                                }
                                catch (Exception ex)
                                {
                                    fail(ex);
                                }
                            };
                            once.Start();
                        }
                    }
                    catch (Exception ex)
                    {
                        fail(ex);
                    }
                };
                timer.Start();
                try
                {
                    typeof(TMainForm).Assembly.GetType("QQGroup.AppMain.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { args });
                }
                catch (Exception ex)
                {
                    error = error ?? ex;
                }
                timer.Dispose();
                done.Set();
            });
            Assert.True(done.WaitOne(TimeSpan.FromSeconds(60)), "The program did not end. " + error?.Message);
            if (error != null)
            {
                throw error;
            }
            Assert.Equal(script.Count, index);
        }
    }
}
