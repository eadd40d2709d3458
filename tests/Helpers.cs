/*
 * Serializes every UI test through Run, which hands the body to one background STA thread and
 * blocks until that thread has run it and disposed the tracked and still-open forms. The handoff
 * uses the pending, failure, work and done fields, so the assembly attribute keeps tests from
 * running in parallel. A WinForms timer on that thread answers modal forms, but only while
 * messages are being pumped, inside a modal loop or in WaitFor. Field and Call reach private
 * members by reflection for the tests.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace smartagent.Tests
{
    /// <summary>
    /// Runs test bodies on one long-lived STA thread, as the program runs its window on one UI
    /// thread, and answers the modal boxes the program's code shows: every MessageBox is recorded
    /// in Messages and closed; any other modal form goes to the next handler queued in Dialogs
    /// (which fills and closes it), or is cancelled.
    /// </summary>
    public static class Ui
    {
        /// <summary>
        /// Text of every message box closed since the last Run began.
        /// </summary>
        public static readonly List<string> Messages = new List<string>();
        public static readonly Queue<Action<Form>> Dialogs = new Queue<Action<Form>>();
        static readonly List<IDisposable> tracked = new List<IDisposable>();
        static Thread thread;
        static readonly AutoResetEvent work = new AutoResetEvent(false);
        /// <summary>
        /// The body to run next, set by Run and read by Loop.
        /// </summary>
        static Action pending;
        /// <summary>
        /// The exception from the last body, or null.
        /// </summary>
        static Exception failure;
        static readonly ManualResetEvent done = new ManualResetEvent(false);

        public static void Run(Action body)
        {
            // Locking on work keeps a second Run from overwriting pending while a body is still
            // running.
            lock (work)
            {
                if (thread == null)
                {
                    thread = new Thread(Loop) { IsBackground = true };
                    // The apartment state has to be set before Start, and the thread is background
                    // so it never keeps the process alive.
                    thread.SetApartmentState(ApartmentState.STA);
                    thread.Start();
                }
                Messages.Clear();
                Dialogs.Clear();
                failure = null;
                done.Reset();
                pending = body;
                work.Set();
                // Waits up to 120000 ms for the thread to finish the body and its cleanup.
                if (!done.WaitOne(120000)) throw new TimeoutException("UI test did not finish");
                // Rethrows on the calling thread, keeping the original as the inner exception.
                if (failure != null) throw new Exception(failure.Message, failure);
            }
        }

        static void Loop()
        {
            // The timer is created on the STA thread, so its Tick fires there whenever that thread
            // pumps messages.
            System.Windows.Forms.Timer watcher = new System.Windows.Forms.Timer { Interval = 100 };
            watcher.Tick += delegate { Answer(); };
            watcher.Start();
            while (true)
            {
                work.WaitOne();
                try { pending(); }
                catch (Exception e) { failure = e; }
                // Tracked objects are disposed newest first, then any forms left open are
                // disposed, and only then is done set, so the next test starts with no forms.
                for (int i = tracked.Count - 1; i >= 0; i--)
                {
                    try { tracked[i].Dispose(); } catch (Exception) { }
                }
                tracked.Clear();
                // The forms are copied to a list first because disposing a form removes it from
                // OpenForms.
                foreach (Form f in new List<Form>(Application.OpenForms.Cast()))
                {
                    try { f.Dispose(); } catch (Exception) { }
                }
                done.Set();
            }
        }

        static IEnumerable<Form> Cast(this FormCollection forms)
        {
            foreach (Form f in forms) yield return f;
        }

        static void Answer()
        {
            foreach (Form f in new List<Form>(Application.OpenForms.Cast()))
            {
                if (!f.Modal || !f.Visible) continue;
                if (f.GetType().Name == "MessageBoxForm")
                {
                    // A message box's text is read from its private msgbox_text field when
                    // present, and its caption is used otherwise.
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    Messages.Add(text != null ? (string)text.GetValue(f) : f.Text);
                    f.Close();
                }
                else if (Dialogs.Count > 0)
                {
                    // The queued handler gets the form and is expected to fill and close it.
                    Dialogs.Dequeue()(f);
                }
                else
                {
                    // Setting DialogResult closes the modal form as cancelled.
                    f.DialogResult = DialogResult.Cancel;
                }
            }
        }

        /// <summary>Disposes the form when the test ends, so its timers stop even if it was never shown.</summary>
        public static T Track<T>(T form) where T : IDisposable
        {
            tracked.Add(form);
            return form;
        }

        /// <summary>Pumps the UI thread's messages until cond holds or ms pass.</summary>
        public static bool WaitFor(Func<bool> cond, int ms = 5000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            // cond is checked before the deadline, so a condition that already holds returns true
            // without pumping. Otherwise messages are pumped about every 20 ms, and false is
            // returned after ms milliseconds, 5000 by default.
            while (!cond())
            {
                if (DateTime.Now > end) return false;
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return true;
        }

        public static void Pump(int ms)
        {
            WaitFor(() => false, ms);
        }

        public static T Field<T>(object owner, string name)
        {
            // Looks the field up on the runtime type, by name, as public or non-public.
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        public static object Call(object owner, string name, params object[] args)
        {
            // An exception thrown by the invoked method arrives wrapped in
            // TargetInvocationException.
            return owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args);
        }
    }
}
