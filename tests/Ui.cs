using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CymeFen.Tests
{
    /// <summary>
    /// Runs each test's UI work on one STA thread, starts the program as Program.Main does, and answers
    /// the dialogs it opens. stubs/ comes first on PATH, and the stubs report to StubLog.
    /// </summary>
    static class Ui
    {
        static readonly BlockingCollection<Action> s_Work = new BlockingCollection<Action>();
        static readonly List<System.Windows.Forms.Timer> s_Waiting = new List<System.Windows.Forms.Timer>();
        public static readonly string StubLog = Path.Combine(Path.GetTempPath(), "cymefen-stubs.log");

        static Ui()
        {
            string stubs = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs"));
            Environment.SetEnvironmentVariable("PATH", stubs + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
            Environment.SetEnvironmentVariable("STUB_LOG", StubLog);
            Thread ui = new Thread(() => { foreach (Action a in s_Work.GetConsumingEnumerable()) a(); });
            ui.SetApartmentState(ApartmentState.STA);
            ui.IsBackground = true;
            ui.Start();
        }

        /// <summary>Runs body on the UI thread with the settings at their defaults, then closes every window.</summary>
        public static void Run(Action body)
        {
            Exception error = null;
            ManualResetEventSlim done = new ManualResetEventSlim();
            s_Work.Add(() =>
            {
                try
                {
                    Properties.Settings.Default.Reset();
                    Properties.Settings.Default.AlarmList = null;
                    File.Delete(StubLog);
                    body();
                }
                catch (Exception e) { error = e; }
                finally
                {
                    CloseAll();
                    done.Set();
                }
            });
            Assert.True(done.Wait(TimeSpan.FromMinutes(2)), "the UI thread did not finish");
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>As Program.Main: a new reminder list, the note and the floating icon; the note is shown.</summary>
        public static DeskPad Start()
        {
            GLB.ad = new AlarmData();
            GLB.np = new DeskPad();
            GLB.flt = new Floating();
            GLB.np.Show();
            Pump();
            return GLB.np;
        }

        /// <summary>The next start: every window closes and the settings are read again from their file.</summary>
        public static DeskPad Restart()
        {
            CloseAll();
            Properties.Settings.Default.Reload();
            return Start();
        }

        static void CloseAll()
        {
            foreach (System.Windows.Forms.Timer t in s_Waiting) t.Dispose();
            s_Waiting.Clear();
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Close();
            if (GLB.flt != null) GLB.flt.Dispose();
            Pump();
        }

        public static void Pump(int ms = 100)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            do { Application.DoEvents(); Thread.Sleep(10); } while (DateTime.Now < end);
        }

        /// <summary>Pumps until ok holds, for at most ms.</summary>
        public static bool Until(Func<bool> ok, int ms = 7000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (!ok() && DateTime.Now < end) Pump(50);
            return ok();
        }

        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        public static void Click(object owner, string item)
        {
            Get<ToolStripItem>(owner, item).PerformClick();
        }

        /// <summary>Raises a control's event through its On... method, as the window system does.</summary>
        public static void Raise(object target, string method, EventArgs e)
        {
            target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new[] { e.GetType() }, null)
                .Invoke(target, new object[] { e });
        }

        /// <summary>Right-clicks control as the window system does (WM_CONTEXTMENU), then clicks item of the menu that opens.</summary>
        public static void ClickOn(object owner, string menu, Control control, string item)
        {
            Message msg = Message.Create(control.Handle, 0x007B, control.Handle, IntPtr.Zero);
            typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { msg });
            Assert.Same(control, Get<ContextMenuStrip>(owner, menu).SourceControl);
            Click(owner, item);
            Get<ContextMenuStrip>(owner, menu).Close();
        }

        /// <summary>Answers the next window that match finds while the UI thread waits in it.</summary>
        public static void OnForm(Func<Form, bool> match, Action<Form> answer)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && match(x));
                if (f == null) return;
                timer.Dispose();
                s_Waiting.Remove(timer);
                answer(f);
            };
            s_Waiting.Add(timer);
            timer.Start();
        }

        public static void OnModal<T>(Action<T> answer) where T : Form
        {
            OnForm(f => f is T, f => answer((T)f));
        }

        /// <summary>Answers the next message box with result; the function returned gives its text once it came.</summary>
        public static Func<string> OnMessageBox(DialogResult result)
        {
            string text = null;
            OnForm(f => f.GetType().Name == "MessageBoxForm", f =>
            {
                text = string.Join("\n", f.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .Where(x => x.FieldType == typeof(string)).Select(x => x.GetValue(f)));
                f.DialogResult = result;
            });
            return () => text;
        }

        /// <summary>Answers the next file dialog with path, or cancels it when path is null.</summary>
        public static void OnFileDialog(string path)
        {
            OnForm(f => f.GetType().Name == "DialogForm", f =>
            {
                if (path == null) { f.DialogResult = DialogResult.Cancel; return; }
                f.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                f.Controls.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
            });
        }

        public static string Log()
        {
            return File.Exists(StubLog) ? File.ReadAllText(StubLog) : "";
        }
    }
}
