using System;
using System.Collections.Concurrent;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Lib;

namespace Accounting.Tests
{
    /// <summary>
    /// Runs a test on a UI thread of its own, pumps its messages, clicks and reads the program's
    /// message boxes, and reads the database through the program's DataTier.
    /// </summary>
    public static class Ui
    {
        private static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();

        /// <summary>
        /// All tests run on one UI thread, as the program runs on one.
        /// </summary>
        static Ui()
        {
            // Each test starts its own service; the connections the last one's forms kept must not use up the limit.
            System.Net.ServicePointManager.DefaultConnectionLimit = 100;
            var thread = new Thread(() => { foreach (var action in work.GetConsumingEnumerable()) action(); }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        public static void Run(Action body)
        {
            Exception error = null;
            using (var done = new ManualResetEventSlim())
            {
                work.Add(() =>
                {
                    try { body(); }
                    catch (Exception failure) { error = failure; }
                    finally
                    {
                        foreach (var form in Application.OpenForms.Cast<Form>().ToList()) form.Dispose();
                        done.Set();
                    }
                });
                done.Wait();
            }
            if (error != null) throw new Exception(error.Message, error);
        }

        /// <summary>
        /// Pumps messages until <paramref name="done"/> holds, or fails after the timeout.
        /// </summary>
        public static void Until(Func<bool> done, int seconds = 30)
        {
            var end = DateTime.Now.AddSeconds(seconds);
            while (!done())
            {
                if (DateTime.Now > end) throw new TimeoutException("The awaited state did not come.");
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// Runs <paramref name="action"/>, which opens a modal form; <paramref name="work"/> runs on
        /// that form, and on each one it opens after, which is then closed.
        /// </summary>
        public static void Dialog(Action action, Action<Form> work)
        {
            var before = Application.OpenForms.Cast<Form>().ToList();
            Exception error = null;
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (o, e) =>
            {
                var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !before.Contains(f) && f.Visible);
                if (dialog == null) return;
                before.Add(dialog);
                try { work(dialog); }
                catch (Exception failure) { error = failure; }
                finally { dialog.Close(); }
            };
            timer.Start();
            try { action(); }
            finally { timer.Dispose(); }
            if (error != null) throw new Exception(error.Message, error);
        }

        /// <summary>
        /// Runs <paramref name="action"/>, closes the message boxes it shows and returns the first
        /// one's text ("" when none was shown).
        /// </summary>
        public static string Message(Action action)
        {
            return Messages(action).FirstOrDefault() ?? "";
        }

        /// <summary>
        /// Runs <paramref name="action"/> and returns the texts of the message boxes it shows; each is
        /// answered with its button <paramref name="answer"/> (e.g. "Yes"), else closed.
        /// </summary>
        public static string[] Messages(Action action, string answer = null)
        {
            var texts = new System.Collections.Generic.List<string>();
            Dialog(action, box =>
            {
                texts.Add(Text(box));
                box.Controls.OfType<Button>().FirstOrDefault(b => answer != null && b.Text.Replace("&", "") == answer)?.PerformClick();
            });
            return texts.ToArray();
        }

        /// <summary>
        /// The text of a message box; null for another form.
        /// </summary>
        public static string Text(Form box)
        {
            return (string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(box);
        }

        /// <summary>
        /// Presses <paramref name="navigator"/>'s print, takes the print dialog's first report and
        /// returns the pages the viewer shows.
        /// </summary>
        public static string Print(vshNavigator navigator)
        {
            string pages = null;
            Dialog(() => Click(navigator, "چاپ"), dialog =>
            {
                if (dialog is AccountingGold.frmPayIOPrintDialog print) ((Button)print.Controls.Find("btnOk", true)[0]).PerformClick();
                else pages = ((frmShowFReport)dialog).tbPages.Text;
            });
            return pages;
        }

        public static void Click(vshNavigator navigator, string text)
        {
            navigator.Items.Cast<ToolStripItem>().First(i => i.Text == text).PerformClick();
        }

        public static DataTable Query(string sql)
        {
            return DataTier.GetTableData(sql);
        }

        public static object Scalar(string sql)
        {
            return Query(sql).Rows[0][0];
        }
    }
}
