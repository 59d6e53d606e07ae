using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Flashgrabber.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Flashgrabber.Tests
{
    /// <summary>
    /// Drives the program's forms as a user would: each step runs inside the message loop
    /// (Application.Run, ShowDialog) that the program itself runs.
    /// </summary>
    static class Driver
    {
        public static readonly string Home = Path.Combine(Path.GetTempPath(), "flashgrabber-tests-" + Guid.NewGuid().ToString("N"));
        public static readonly string Cache = Path.Combine(Home, "Mozilla", "Firefox", "Profiles", "test.default", "Cache");
        public static readonly string Target = Path.Combine(Home, "target");

        static Driver()
        {
            // LocalApplicationData, and with it the cache and the program's temp folder, move here.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Home);
        }

        /// <summary>
        /// Default settings in Firefox mode, an empty cache and an empty target folder.
        /// </summary>
        public static void Reset()
        {
            Settings.Default.Reset();
            Settings.Default.scanFirefox = true;
            Settings.Default.targetDir = Target;
            foreach (string dir in new[] { Cache, Target })
            {
                if (Directory.Exists(dir))
                    Directory.Delete(dir, true);
                Directory.CreateDirectory(dir);
            }
        }

        /// <summary>
        /// Writes a cache file that starts with the given text and is filled up to size bytes.
        /// </summary>
        public static void CacheFile(string name, string start, int size, DateTime created = default(DateTime))
        {
            string path = Path.Combine(Cache, name);
            byte[] bytes = new byte[size];
            for (int i = 0; i < start.Length; i++)
                bytes[i] = (byte)start[i];
            File.WriteAllBytes(path, bytes);
            if (created != default(DateTime))
            {
                // Mono on Linux reports the last write time as the creation time.
                File.SetCreationTime(path, created);
                File.SetLastWriteTime(path, created);
            }
        }

        /// <summary>
        /// Runs loop (which shows a form) and posts the steps to it one by one from another thread,
        /// each when the one before it has started and its window had time to open; a failed step
        /// closes all forms and is thrown here.
        /// </summary>
        public static void Run(Action loop, params Action[] steps)
        {
            ExceptionDispatchInfo failure = null;
            ManualResetEvent done = new ManualResetEvent(false);
            Control invoker = new Control();
            invoker.CreateControl();
            Action<Action> post = action =>
            {
                ManualResetEvent started = new ManualResetEvent(false);
                try
                {
                    invoker.BeginInvoke((Action)delegate
                    {
                        started.Set();
                        try
                        {
                            if (failure == null)
                                action();
                        }
                        catch (Exception e)
                        {
                            failure = failure ?? ExceptionDispatchInfo.Capture(e);
                            CloseAll();
                        }
                    });
                    WaitHandle.WaitAny(new WaitHandle[] { started, done });
                }
                catch (InvalidOperationException)
                {
                    // The loop has ended and the invoker is gone.
                }
            };
            Thread driver = new Thread(() =>
            {
                foreach (Action step in steps)
                {
                    if (done.WaitOne(300))
                        return;
                    post(step);
                }
                if (!done.WaitOne(10000))
                    post(() => { throw new Exception("a window stayed open: " + Top().GetType()); });
            });
            driver.IsBackground = true;
            driver.Start();
            try
            {
                loop();
            }
            finally
            {
                done.Set();
                invoker.Dispose();
            }
            if (failure != null)
                failure.Throw();
        }

        /// <summary>
        /// Shows the main window as Program.Main does and runs the steps in it.
        /// </summary>
        public static FormFlashgrabber RunMain(params Action<FormFlashgrabber>[] steps)
        {
            FormFlashgrabber form = new FormFlashgrabber();
            Run(() => Application.Run(form), steps.Select(step => (Action)(() => step(form))).ToArray());
            return form;
        }

        public static Form Top()
        {
            return Application.OpenForms[Application.OpenForms.Count - 1];
        }

        public static T Find<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().Last();
        }

        /// <summary>
        /// Clicks the button with this text in the topmost window (a dialog or message box).
        /// </summary>
        public static void Press(string text)
        {
            Form top = Top();
            Button button = Controls(top).OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == text);
            Assert.True(button != null, "no button " + text + " in " + top.GetType() + " " + top.Text);
            button.PerformClick();
        }

        static IEnumerable<Control> Controls(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandchild in Controls(child))
                    yield return grandchild;
            }
        }

        static void CloseAll()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().Reverse().ToList())
                form.Close();
        }

        /// <summary>
        /// A designer field of a form, private ones included.
        /// </summary>
        public static T Get<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(owner);
        }

        public static string[] Names(FormFlashgrabber form)
        {
            return Get<ListView>(form, "listView").Items.Cast<ListViewItem>().Select(item => item.Text).ToArray();
        }

        public static void Select(FormFlashgrabber form, params string[] names)
        {
            foreach (ListViewItem item in Get<ListView>(form, "listView").Items)
                item.Selected = names.Contains(item.Text);
        }

        public static void Click(object owner, string name)
        {
            object control = Get<object>(owner, name);
            if (control is ToolStripItem)
                ((ToolStripItem)control).PerformClick();
            else
                ((Button)control).PerformClick();
        }
    }
}
