using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Xunit;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace WindowsFormsApplication1.Tests
{
    /// <summary>
    /// Drives the forms as a user does: controls found by name, buttons clicked, and every modal
    /// window that a click opens handed to the test (MessageBoxes are read and closed).
    /// </summary>
    static class Ui
    {
        public static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        public static string Text(Control form, string name)
        {
            return Find<Control>(form, name).Text;
        }

        public static void Type(Control form, string name, string text)
        {
            Find<Control>(form, name).Text = text;
        }

        public static bool Enabled(Control form, string name)
        {
            return Find<Control>(form, name).Enabled;
        }

        /// <summary>The texts of the MessageBoxes that the latest Click showed.</summary>
        public static List<string> Texts = new List<string>();

        /// <summary>
        /// Clicks the button and returns the captions of the MessageBoxes it showed. A modal form
        /// that the click opens goes to onForm, and is closed after it.
        /// </summary>
        public static List<string> Click(Control form, string button, Action<Form> onForm = null)
        {
            var captions = new List<string>();
            var texts = Texts = new List<string>();
            var seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            ExceptionDispatchInfo failure = null;
            var timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => !seen.Contains(f)).ToList())
                {
                    seen.Add(open);
                    if (open.GetType().Name == "MessageBoxForm")
                    {
                        captions.Add(open.Text);
                        texts.Add((string)open.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(open));
                        open.Close();
                        continue;
                    }
                    timer.Stop();
                    try { if (onForm != null) onForm(open); }
                    catch (Exception e) { failure = ExceptionDispatchInfo.Capture(e); }
                    finally { open.Close(); if (failure != null) open.Dispose(); timer.Start(); }
                }
            };
            timer.Start();
            try { Find<Button>(form, button).PerformClick(); }
            finally { timer.Dispose(); }
            if (failure != null) failure.Throw();
            return captions;
        }

        /// <summary>
        /// Shows the main window as the login does and clicks one of its buttons; the form that
        /// opens goes to body.
        /// </summary>
        public static void FromMain(string button, Action<Form> body)
        {
            var main = new Form1();
            main.Show();
            Form opened = null;
            try { Click(main, button, form => body(opened = form)); }
            finally { main.Dispose(); }
            Assert.NotNull(opened);
        }
    }
}
