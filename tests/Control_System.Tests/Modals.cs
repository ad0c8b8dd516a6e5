using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Control_System.PL;
using Xunit.Sdk;

namespace Control_System.Tests
{
    /// <summary>Answers the modal windows that a test's action opens.</summary>
    static class Modals
    {
        /// <summary>
        /// Sends this thread's await continuations through its message loop, as Application.Run does on the program's UI
        /// thread; else they go to the test runner's context, on pool threads.
        /// </summary>
        public static void UseMessageLoop()
        {
            System.Threading.SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
        }

        [ThreadStatic] static Control threadTarget;

        /// <summary>
        /// On every test class. Mono's WindowsFormsSynchronizationContext, which it installs on each
        /// thread that makes a handle, posts through one static control made on the first such thread; xunit runs the tests
        /// on pool threads, so those posts would wait for another thread and run inside a later test there. Before each
        /// test the control is one made on the test's own thread, as on the program's one UI thread.
        /// </summary>
        [AttributeUsage(AttributeTargets.Class)]
        public sealed class ThreadContextAttribute : BeforeAfterTestAttribute
        {
            public override void Before(MethodInfo methodUnderTest)
            {
                FieldInfo target = typeof(WindowsFormsSynchronizationContext).GetField("invoke_control", BindingFlags.Static | BindingFlags.NonPublic);
                if (target == null) return;
                if (threadTarget == null)
                {
                    threadTarget = new Control();
                    threadTarget.CreateControl();
                }
                target.SetValue(null, threadTarget);
                // Making a control installs that context on the thread, and an earlier test may have left it there: the test
                // starts without one, as xunit starts it, so that awaits in the test itself need no message loop.
                System.Threading.SynchronizationContext.SetSynchronizationContext(null);
            }

            /// <summary>
            /// An invoice form loads from a background worker that Invokes back into the form: it is let finish before the
            /// test's forms are disposed, else it fails on the disposed form and shows its message from the worker's thread.
            /// </summary>
            public override void After(MethodInfo methodUnderTest)
            {
                FieldInfo load = typeof(BillBay_frm).GetField("backgroundWorker1", BindingFlags.Instance | BindingFlags.NonPublic);
                for (DateTime until = DateTime.Now.AddSeconds(20); DateTime.Now < until
                    && Application.OpenForms.OfType<BillBay_frm>().Any(f => ((BackgroundWorker)load.GetValue(f)).IsBusy);)
                    Application.DoEvents();
            }
        }

        /// <summary>
        /// Runs the action while answering the modal windows it opens: the first time a window is on top, a message box
        /// gives its text and any other dialog goes to the next of <paramref name="pickers"/>; from the next tick on it is
        /// closed on every tick until it is really gone, so a Close that is lost is sent again. Returns the texts of the
        /// message boxes, each counted once it has closed.
        /// </summary>
        public static List<string> Answering(Action action, params Action<Form>[] pickers)
        {
            return Answering(DialogResult.None, action, pickers);
        }

        /// <summary>As above, but each message box is answered with <paramref name="answer"/> (None: closed).</summary>
        public static List<string> Answering(DialogResult answer, Action action, params Action<Form>[] pickers)
        {
            var texts = new List<string>();
            var answered = new List<KeyValuePair<Form, string>>();
            int next = 0;
            Action count = () =>
            {
                foreach (var a in answered.Where(a => a.Key.IsDisposed || !a.Key.Visible).ToList())
                {
                    answered.Remove(a);
                    if (a.Value != null) texts.Add(a.Value);
                }
            };
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    count();
                    Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Modal && x.Visible);
                    if (f == null) return;
                    if (!answered.Any(a => a.Key == f))
                    {
                        string text = null;
                        if (f.GetType().Name == "MessageBoxForm")
                            text = (string)f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
                        else if (next < pickers.Length)
                            pickers[next++](f);
                        answered.Add(new KeyValuePair<Form, string>(f, text));
                        return;
                    }
                    if (answer != DialogResult.None && f.GetType().Name == "MessageBoxForm") f.DialogResult = answer;
                    else f.Close();
                };
                timer.Start();
                action();
            }
            count();
            return texts;
        }
    }
}
