using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace PW11G.Tests
{
    /// <summary>
    /// Runs window tests on a fresh UI thread (the main window names its thread) under Xvfb.
    /// </summary>
    internal static class Ui
    {
        public static void Run(Action action)
        {
            Exception error = null;
            Thread thread = new Thread(() =>
            {
                try { action(); }
                catch (Exception e) { error = e; }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (error != null)
                throw new Exception("UI thread failed", error);
        }

        /// <summary>
        /// Pumps messages until the condition holds or the time is up.
        /// </summary>
        public static bool Pump(Func<bool> until, int ms)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!until() && sw.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return until();
        }

        /// <summary>
        /// A private instance field of target, declared on type (target's own type by default).
        /// </summary>
        public static T Get<T>(object target, string name, Type type = null)
        {
            return (T)(type ?? target.GetType()).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Answers the dialogs that open while a test runs: each window of type T gets its
        /// AcceptButton pressed.
        /// </summary>
        public static System.Windows.Forms.Timer Accept<T>() where T : Form
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 100;
            timer.Tick += (s, e) =>
            {
                foreach (T form in Application.OpenForms.OfType<T>().ToArray())
                    if (form.Visible && form.AcceptButton != null)
                        form.AcceptButton.PerformClick();
            };
            timer.Start();
            return timer;
        }

        /// <summary>
        /// Answers a window's file dialog and message boxes: the path is typed into the dialog's
        /// name box, each AcceptButton pressed and the other dialogs' captions noted.
        /// </summary>
        public static System.Windows.Forms.Timer Answer<TWindow>(Func<string> path, List<string> captions) where TWindow : Form
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 100;
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                {
                    if (form is TWindow || !form.Visible || form.AcceptButton == null)
                        continue;
                    if (form.ActiveControl is ComboBox)
                        form.ActiveControl.Text = path();
                    else
                        captions.Add(form.Text);
                    form.AcceptButton.PerformClick();
                }
            };
            timer.Start();
            return timer;
        }
    }
}
