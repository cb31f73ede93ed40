using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace RS11SetupUtility.Tests
{
    /// <summary>
    /// Starts the program once, the way it starts itself (Program.Main with "utility develop"),
    /// on a UI thread of its own, after giving the test home folder a fresh copy of the shipped
    /// configuration folder. Tests reach the window through Form1.globalRef and Ui().
    /// </summary>
    public class ProgramFixture : IDisposable
    {
        public static readonly string Home = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        public static readonly string Files = Path.Combine(Home, "myRS11Setup_files");

        public ProgramFixture()
        {
            if (Directory.Exists(Files))
                Directory.Delete(Files, true);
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

        /// <summary>Polls until the condition holds; false after the timeout.</summary>
        public static bool Wait(Func<bool> condition, int ms)
        {
            var end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end)
            {
                if (condition()) return true;
                Thread.Sleep(50);
            }
            return condition();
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
