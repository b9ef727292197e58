/*
 * Runs test bodies on one long-lived STA thread: each body is queued through a BlockingCollection
 * while the calling thread waits, so controls are only touched on the thread that created them. A
 * WinForms timer on that thread looks for a visible message box every 50 ms, records its text in
 * Messages and closes it with the next queued answer. Messages and Answers are shared static
 * lists, cleared at the start of each Run. The other helpers reach the forms' private fields and
 * handlers by name through reflection.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace ZentaZa.Tests
{
    /// <summary>
    /// Runs test bodies on one UI thread, as the program does, and answers the message boxes
    /// the forms raise: each one's text is recorded and it is closed with the next queued answer
    /// (OK when none is queued).
    /// </summary>
    public static class Ui
    {
        /// <summary>
        /// Test bodies wait here, and the worker thread runs them one at a time in the order they
        /// were added.
        /// </summary>
        static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();
        public static readonly List<string> Messages = new List<string>();
        public static readonly Queue<DialogResult> Answers = new Queue<DialogResult>();

        static Ui()
        {
            var thread = new Thread(() =>
            {
                // The timer is created on the worker thread so its ticks arrive there; they fire
                // only while that thread pumps messages, as inside a modal message box or
                // DoEvents.
                var timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, e) => AnswerMessageBoxes();
                timer.Start();
                foreach (var action in work.GetConsumingEnumerable())
                {
                    action();
                }
            });
            // WinForms needs a single-threaded apartment.
            thread.SetApartmentState(ApartmentState.STA);
            // As a background thread, the endless consuming loop does not keep the test process
            // alive.
            thread.IsBackground = true;
            thread.Start();
        }

        static void AnswerMessageBoxes()
        {
            // Only the first visible message box is answered per tick; further boxes are handled
            // on later ticks.
            foreach (Form form in Application.OpenForms)
            {
                if (form.GetType().Name == "MessageBoxForm" && form.Visible)
                {
                    Messages.Add((string)form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
                    // Answers are used in the order the boxes appear, and an empty queue gives OK.
                    form.DialogResult = Answers.Count > 0 ? Answers.Dequeue() : DialogResult.OK;
                    return;
                }
            }
        }

        public static void Run(Action body)
        {
            Exception failure = null;
            using (var done = new ManualResetEventSlim())
            {
                work.Add(() =>
                {
                    // Clearing here, on the worker thread, keeps one test's messages and answers
                    // out of the next.
                    Messages.Clear();
                    Answers.Clear();
                    try { body(); }
                    catch (Exception ex) { failure = ex; }
                    finally { done.Set(); }
                });
                // Blocks the test thread until the body has finished on the worker thread.
                done.Wait();
            }
            if (failure != null)
            {
                // The worker's exception becomes the inner exception and is raised on the test
                // thread, so the test fails with it.
                throw new Exception("UI test body failed", failure);
            }
        }

        public static T Control<T>(object form, string name) where T : class
        {
            // Controls are found by field name at any access level.
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(form);
        }

        /// <summary>Runs a form's event handler, with the form as sender unless one is given.</summary>
        public static void Call(object form, string handler, object sender = null)
        {
            // Every handler gets EventArgs.Empty, so handlers needing other event args are invoked
            // by the tests themselves; DoEvents afterwards lets queued work and timer ticks run.
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { sender ?? form, EventArgs.Empty });
            Application.DoEvents();
        }

        public static string[] Items(ComboBox box)
        {
            return box.Items.Cast<object>().Select(i => i.ToString()).ToArray();
        }

        public static T Open<T>(T form) where T : Form
        {
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>Logs in through frmLogin, as the program starts.</summary>
        public static bool Login(string user, string password)
        {
            // The login form is disposed afterwards, and success is judged by its DialogResult
            // being OK.
            using (var login = Open(new frmLogin()))
            {
                Control<TextBox>(login, "txtUserName").Text = user;
                Control<TextBox>(login, "txtUserPwd").Text = password;
                Call(login, "btnLogin_Click");
                return login.DialogResult == DialogResult.OK;
            }
        }

        public static void LoginDemo()
        {
            if (!Login("demo", "123456"))
            {
                // The recorded messages are included, so a failed login shows the form's reason.
                throw new InvalidOperationException("demo login failed: " + string.Join(";", Messages));
            }
        }
    }
}
