using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace RS11SetupUtility.Tests
{
    /// <summary>
    /// Starts the program once, the way it starts itself (Program.Main with "utility develop"),
    /// on a UI thread of its own, after giving the test home folder (emptied first) a fresh copy of the shipped
    /// configuration folder. Tests reach the window through Form1.globalRef and Ui().
    /// </summary>
    public class ProgramFixture : IDisposable
    {
        public static readonly string Home = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        public static readonly string Files = Path.Combine(Home, "myRS11Setup_files");

        public ProgramFixture()
        {
            if (Directory.Exists(Home))
                Directory.Delete(Home, true);
            CopyFolder(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "myRS11Setup_files"), Files);
            var main = typeof(Form1).Assembly.EntryPoint;
            var ui = new Thread(() => main.Invoke(null, new object[] { new[] { "utility", "develop" } }));
            ui.SetApartmentState(ApartmentState.STA);
            ui.IsBackground = true;
            ui.Start();
            Wait(() => Form1.globalRef != null && Form1.globalRef.IsHandleCreated && Form1.globalRef.Visible, 30000);
        }

        public static void CopyFolder(string from, string to)
        {
            Directory.CreateDirectory(to);
            foreach (string f in Directory.GetFiles(from))
                File.Copy(f, Path.Combine(to, Path.GetFileName(f)), true);
            foreach (string d in Directory.GetDirectories(from))
                CopyFolder(d, Path.Combine(to, Path.GetFileName(d)));
        }

        /// <summary>Runs the action on the program's UI thread and returns its result.</summary>
        public static T Ui<T>(Func<T> f)
        {
            return (T)Form1.globalRef.Invoke(f);
        }

        public static void Ui(Action a)
        {
            Form1.globalRef.Invoke(a);
        }

        /// <summary>
        /// Polls until the condition holds; false after the timeout. A condition that reads
        /// Application.OpenForms while the UI thread opens or closes a form is tried again.
        /// </summary>
        public static bool Wait(Func<bool> condition, int ms)
        {
            var end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end)
            {
                try
                {
                    if (condition()) return true;
                }
                catch (InvalidOperationException) { }
                Thread.Sleep(50);
            }
            return condition();
        }

        /// <summary>A control or field of a form by its name, private ones included.</summary>
        public static T Get<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>Clicks a form's button or menu item, as the user does; call on the UI thread.</summary>
        public static void Click(object owner, string name)
        {
            object item = Get<object>(owner, name);
            if (item is ToolStripItem)
                ((ToolStripItem)item).PerformClick();
            else
                ((Button)item).PerformClick();
        }

        /// <summary>Sends through the program's CommandSendingRoutines (internal, so by name) on the UI thread.</summary>
        public static void Command(string method, params object[] args)
        {
            Type commands = typeof(Form1).Assembly.GetType("RS11SetupUtility.CommandSendingRoutines");
            object sender = commands.GetField("globalRef").GetValue(null);
            Ui(() => commands.GetMethod(method).Invoke(sender, args));
        }

        /// <summary>
        /// Runs the action on the UI thread and answers the message boxes it shows, in order,
        /// with the buttons named (e.g. "Yes", "OK"); returns each box's caption and text.
        /// </summary>
        public static List<string> Answering(Action act, params string[] buttons)
        {
            var seen = new List<string>();
            var watcher = new Thread(() =>
            {
                foreach (string button in buttons)
                {
                    Form box = null;
                    if (!Wait(() => (box = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.GetType().Name.Contains("MessageBox") && f.Visible && f.Tag == null)) != null, 10000))
                        return;
                    box.Invoke((Action)(() =>
                    {
                        box.Tag = "answered";
                        var text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        seen.Add(box.Text + ": " + text?.GetValue(box));
                        box.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == button).PerformClick();
                    }));
                }
            });
            watcher.IsBackground = true;
            watcher.Start();
            Ui(act);
            watcher.Join(10000);
            return seen;
        }

        public void Dispose()
        {
        }
    }

    [CollectionDefinition("Program")]
    public class ProgramCollection : ICollectionFixture<ProgramFixture>
    {
    }
}
