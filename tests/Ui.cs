using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Runs test code on one UI thread, as the program runs: My.Forms keeps one set of forms a
    /// thread. Also pumps messages until a condition holds and answers modal windows.
    /// </summary>
    internal static class Ui
    {
        private static readonly BlockingCollection<Action> Work = new BlockingCollection<Action>();

        static Ui()
        {
            var thread = new Thread(() => { foreach (Action action in Work.GetConsumingEnumerable()) action(); });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            AppDomain.CurrentDomain.DomainUnload += (sender, e) => Run(DisposeAll);
        }

        /// <summary>
        /// Disposes every form while the display is still there: forms that Mono finalizes when
        /// the test domain unloads crash the run. The tabs stay reachable from the engine's
        /// static download event even when they were never shown.
        /// </summary>
        private static void DisposeAll()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().Concat(Browser.DownloadHandlers().Select(handler => handler.Target).OfType<Form>()).ToList())
                form.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        public static void Run(Action action)
        {
            ExceptionDispatchInfo error = null;
            using (var done = new ManualResetEventSlim())
            {
                Work.Add(() =>
                {
                    try { action(); }
                    catch (Exception e) { error = ExceptionDispatchInfo.Capture(e); }
                    finally { done.Set(); }
                });
                done.Wait();
            }
            error?.Throw();
        }

        public static void WaitFor(Func<bool> condition, int seconds = 20)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>Calls answer on each open window, from inside any modal loop, until it returns true.</summary>
        public static void Answer(Func<Form, bool> answer)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                if (Application.OpenForms.Cast<Form>().ToList().Any(answer))
                    timer.Dispose();
            };
            timer.Start();
        }

        /// <summary>Closes the next message box and hands its text on.</summary>
        public static void CloseMessageBox(Action<string> text)
        {
            Answer(form =>
            {
                FieldInfo message = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                if (message == null)
                    return false;
                text((string)message.GetValue(form));
                form.Close();
                return true;
            });
        }

        /// <summary>Answers the next open or save dialog with a file name.</summary>
        public static void ChooseFile(string path)
        {
            Answer(form =>
            {
                if (form.GetType().Name != "DialogForm")
                    return false;
                form.Controls.OfType<ComboBox>().First(box => box.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                form.Controls.OfType<Button>().First(button => button.Text == "Save" || button.Text == "Open").PerformClick();
                return true;
            });
        }

        /// <summary>Sends a key to a control as if typed.</summary>
        public static void Press(Control control, Keys key)
        {
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { new KeyEventArgs(key) });
        }
    }
}
