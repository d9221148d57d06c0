using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace QuavoNor.Tests
{
    /// <summary>
    /// Runs form code on its own STA thread and answers the modal dialogs it opens: each answer
    /// is called with the dialog and its text, in order, and clicks what the user would.
    /// </summary>
    static class Ui
    {
        // Mono's Windows Forms keeps one UI thread per process, so every test's form code runs on
        // this same STA thread.
        static readonly System.Collections.Concurrent.BlockingCollection<Action> work =
            new System.Collections.Concurrent.BlockingCollection<Action>();

        static Ui()
        {
            var t = new Thread(() => { foreach (var a in work.GetConsumingEnumerable()) a(); }) { IsBackground = true };
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
        }

        public static void Sta(Action body)
        {
            Exception error = null;
            var done = new ManualResetEventSlim();
            work.Add(() =>
            {
                try { body(); }
                catch (Exception e) { error = e; }
                finally
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
                    done.Set();
                }
            });
            if (!done.Wait(TimeSpan.FromMinutes(2))) throw new TimeoutException("UI thread hung");
            if (error != null) throw new Exception("UI thread failed", error);
        }

        /// <summary>Text a dialog shows: a message box's message, else its controls' texts.</summary>
        public static string TextOf(Form f)
        {
            var field = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            if (field != null) return (string)field.GetValue(f);
            return string.Join("\n", All(f).Select(c => c.Text));
        }

        public static IEnumerable<Control> All(Control c)
        {
            foreach (Control x in c.Controls)
            {
                yield return x;
                foreach (Control y in All(x)) yield return y;
            }
        }

        public static void Click(Form f, string text)
        {
            All(f).OfType<Button>().First(b => b.Text == text).PerformClick();
        }

        /// <summary>An answer that clicks the button with this text.</summary>
        public static Action<Form> Press(string text) => f => f.BeginInvoke((Action)(() => Click(f, text)));

        /// <summary>An answer that types into the named text box, then clicks the button.</summary>
        public static Action<Form> Type(string box, string value, string button) => f => f.BeginInvoke((Action)(() =>
        {
            All(f).First(c => c.Name == box).Text = value;
            Click(f, button);
        }));

        /// <summary>An answer to a save dialog: types the file name and saves.</summary>
        public static Action<Form> SaveAs(string path) => f => f.BeginInvoke((Action)(() =>
        {
            All(f).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
            Click(f, "Save");
        }));

        /// <summary>
        /// Runs act; every modal dialog it opens gets the next answer. Returns the dialogs' texts.
        /// </summary>
        public static List<string> Run(Action act, params Action<Form>[] answers)
        {
            var texts = new List<string>();
            var queue = new Queue<Action<Form>>(answers);
            var seen = new HashSet<Form>();
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Modal && x.Visible && !seen.Contains(x));
                if (f == null) return;
                seen.Add(f);
                texts.Add(TextOf(f));
                if (queue.Count == 0) throw new InvalidOperationException("unexpected dialog: " + TextOf(f));
                queue.Dequeue()(f);
            };
            timer.Start();
            try
            {
                act();
                Pump(() => queue.Count == 0, what: "dialogs so far: " + string.Join(" | ", texts));
            }
            finally { timer.Dispose(); }
            return texts;
        }

        /// <summary>Processes window messages until done() holds (async handlers, timers).</summary>
        public static void Pump(Func<bool> done, int ms = 20000, string what = "")
        {
            var end = DateTime.Now.AddMilliseconds(ms);
            while (!done())
            {
                if (DateTime.Now > end) throw new TimeoutException("condition not reached " + what);
                Application.DoEvents();
                Thread.Sleep(20);
            }
            for (int i = 0; i < 5; i++) { Application.DoEvents(); Thread.Sleep(10); }
        }

        public static T Get<T>(object o, string name) =>
            (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);

        public static object Call(object o, string name, params object[] args) =>
            o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);
    }
}
