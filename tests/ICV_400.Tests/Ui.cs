using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace ICV_400.Tests
{
    /// <summary>
    /// Runs a test body on an STA thread with a message loop, and answers the message boxes the
    /// program shows meanwhile: their texts are kept in Messages, each is answered with Answer.
    /// </summary>
    public sealed class Ui
    {
        public readonly List<string> Messages = new List<string>();
        public DialogResult Answer = DialogResult.OK;
        /// <summary>Called, from the message loop, with each other modal form that opens (a dialog of the program); it must close it.</summary>
        public Action<Form> OnDialog;
        readonly HashSet<Form> known = new HashSet<Form>();

        public static void Run(Action<Ui> body)
        {
            Exception error = null;
            // The program keeps its settings folders and app.config in the working folder.
            Environment.CurrentDirectory = System.IO.Directory.CreateDirectory(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "icv400-test-" + Guid.NewGuid().ToString("N"))).FullName;
            tcpnic.tcpNicip = "127.0.0.1";
            var t = new Thread(() =>
            {
                var ui = new Ui();
                var timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, e) => ui.Watch();
                timer.Start();
                try { body(ui); }
                catch (Exception ex) { error = ex; }
                finally
                {
                    timer.Stop();
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
                }
            });
            t.SetApartmentState(ApartmentState.STA);
            t.IsBackground = true;
            t.Start();
            if (!t.Join(TimeSpan.FromMinutes(3))) throw new TimeoutException("UI test did not finish");
            if (error != null) throw new Exception("UI test failed: " + error.Message, error);
        }

        void Watch()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (f.GetType().FullName == "System.Windows.Forms.MessageBox+MessageBoxForm")
                {
                    if (!known.Add(f)) continue;
                    var text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    Messages.Add((string)text.GetValue(f));
                    f.DialogResult = Answer;
                }
                else if (f.Modal && OnDialog != null && known.Add(f)) f.BeginInvoke(OnDialog, f); // after the tick: Mono's timer does not tick again while a handler runs
            }
        }

        /// <summary>Pumps messages until the condition holds; false after the timeout.</summary>
        public static bool WaitFor(Func<bool> condition, int milliseconds = 15000)
        {
            var end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                if (condition()) return true;
                Thread.Sleep(20);
            }
            return condition();
        }

        public static void Pump(int milliseconds)
        {
            WaitFor(() => false, milliseconds);
        }

        /// <summary>The main window as the program opens it (16 cameras), shown.</summary>
        public static FrmMain OpenMain()
        {
            var main = new FrmMain(16);
            main.Show();
            Pump(200);
            return main;
        }

        /// <summary>Raises a control's own event (OnClick, OnMouseDown, ...) as the mouse or keyboard does, so the handlers the designer wired run.</summary>
        public static void Raise(Control c, string on, EventArgs e)
        {
            c.GetType().GetMethod(on, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(c, new object[] { e });
        }

        /// <summary>
        /// A message as the message loop hands it on: a mouse button to the window under it, a key
        /// to the focused control, or the window when none has the focus (pre-processing first,
        /// then, unless that used it, its window procedure). A key's modifiers ride in wParam:
        /// Mono adds the pressed ones to it.
        /// </summary>
        public static void Send(Control control, int message, int wParam, int lParam = 0)
        {
            var m = Message.Create(control.Handle, message, (IntPtr)wParam, (IntPtr)lParam);
            if (message < 0x200 && control.PreProcessControlMessage(ref m) == PreProcessControlState.MessageProcessed) return;
            typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { m });
        }

        public static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        }

        public static void Click(object form, string button)
        {
            Field<Button>(form, button).PerformClick();
        }
    }
}
