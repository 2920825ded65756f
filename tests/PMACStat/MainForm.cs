using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// The settings file path, the working folder and the controller link are static and shared by
// the library and program tests, so the collections run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PMACStat.Tests
{
    /// <summary>
    /// The main form made once, as Program.Main makes it, in a working folder of its own that holds
    /// a spindle calibration (so no message box stops the constructor). Tests that use it share the
    /// static controller link, so they join the "PMACSupport" collection.
    /// </summary>
    public static class MainForm
    {
        private static readonly Lazy<Form1> form = new Lazy<Form1>(Create);

        public static Form1 Get()
        {
            return form.Value;
        }

        public static T Field<T>(string name)
        {
            return Field<T>(Get(), name);
        }

        public static T Field<T>(Form1 form, string name)
        {
            return (T)typeof(Form1).GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).GetValue(form);
        }

        public static object Call(string name, params object[] args)
        {
            return Call(Get(), name, args);
        }

        public static object Call(Form1 form, string name, params object[] args)
        {
            return typeof(Form1).GetMethod(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke(form, args);
        }

        /// <summary>
        /// Runs body on a second start that is shown, so it has its window and its readout and I/O
        /// threads as in the program, with the id of its UI thread; closing it closes the link,
        /// which is opened again.
        /// </summary>
        public static void Shown(Action<Form1, int> body)
        {
            Get();
            Form1 shown = new Form1();
            shown.Show();
            try
            {
                body(shown, Thread.CurrentThread.ManagedThreadId);
            }
            finally
            {
                shown.Close();
                PMACSupport.OpenPMACDevice(out string[] names);
            }
        }

        /// <summary>
        /// Runs the action and returns the commands the stand-in controller printed meanwhile.
        /// </summary>
        public static string[] Sent(Action action)
        {
            TextWriter console = Console.Out;
            StringWriter sent = new StringWriter();
            Console.SetOut(sent);
            try
            {
                action();
            }
            finally
            {
                Console.SetOut(console);
            }
            return sent.ToString().Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).Select(l => l.Replace("PMAC0> ", "")).ToArray();
        }

        public static string Reply(string command)
        {
            PMACSupport.GetResponse(command, out string reply);
            return reply;
        }

        /// <summary>
        /// Waits for a worker thread, pumping messages so its calls into the form can run.
        /// </summary>
        public static void WaitFor(Func<bool> done, int milliseconds = 5000)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!done())
            {
                Assert.True(sw.ElapsedMilliseconds < milliseconds, "timed out");
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        /// <summary>
        /// Runs the action and hands the modal dialog it shows to answer, which closes it.
        /// </summary>
        public static void Answer(Action action, Action<Form> answer)
        {
            EventHandler idle = null;
            idle = (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                if (dialog != null)
                {
                    Application.Idle -= idle;
                    answer(dialog);
                }
            };
            Application.Idle += idle;
            try
            {
                action();
            }
            finally
            {
                Application.Idle -= idle;
            }
        }

        private static Form1 Create()
        {
            string folder = Path.Combine(Path.GetTempPath(), "PMACStatMainForm");
            Directory.CreateDirectory(folder);
            Environment.CurrentDirectory = folder;
            // What an earlier run stored with SAVE would be loaded when the controller opens.
            File.Delete("PMAC.sav");
            // Speeds for indexes 0..25: the maximum at 23 and the orient offset at 25.
            File.WriteAllLines("C:\\PT7\\Config\\SpindleCalibration.cal",
                Enumerable.Range(0, 26).Select(i => (i == 25 ? 4096 : i * 350).ToString()));
            return new Form1();
        }
    }

    [Collection("PMACSupport")]
    public class MainFormTests
    {
        [Fact]
        public void StartsConnectedToTheController()
        {
            MainForm.Get();
            Assert.True(PMACSupport.IsAlive);
            Assert.Equal("Connected", MainForm.Field<System.Windows.Forms.ToolStripStatusLabel>("toolStripConnect").Text);
            Assert.Equal("Maximum 8050 rpm", MainForm.Field<System.Windows.Forms.Label>("lMaxRPM").Text);
        }

        /// <summary>
        /// A second start, shown and closed: the window's closing closes the rotary buffer, stops
        /// the jog and home PLCs and closes the link (opened again for the other tests).
        /// </summary>
        [Fact]
        public void ClosingTheWindowSendsTheCloseDownCommandsAndClosesTheLink()
        {
            MainForm.Get();
            Form1 second = new Form1();
            second.Show();
            bool open = true;
            string[] sent;
            try
            {
                sent = MainForm.Sent(() => second.Close());
                open = PMACSupport.IsAlive;
            }
            finally
            {
                PMACSupport.OpenPMACDevice(out string[] names);
            }

            // The form's threads are stopped first; what they sent before comes ahead of these.
            Assert.False(open);
            Assert.Equal(new[] { "CLOSE", "disable plc 4", "disable plc 5" }, sent.SkipWhile(c => c != "CLOSE").Take(3));
        }
    }
}
