using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace AutoScale.Tests
{
    /// <summary>
    /// Test helper: shows a form as the menu does (ShowDialog), runs the test's steps inside its
    /// message loop, and closes every message box the code under test opens, keeping its text.
    /// </summary>
    public static class Ui
    {
        /// <summary>Texts of the message boxes closed since the last Show.</summary>
        public static readonly List<string> Messages = new List<string>();

        public static void Show(Form form, Action steps)
        {
            Messages.Clear();
            Exception failure = null;
            bool done = false;
            Timer closer = new Timer { Interval = 50 };
            // Mono ignores a close while a message box of another thread is still the active or
            // a disabling modal form, so the form is asked again on each tick until it closes.
            closer.Tick += (s, e) => { CloseMessageBoxes(); if (done) form.Close(); };
            closer.Start();
            form.Shown += (s, e) => form.BeginInvoke(new Action(() =>
            {
                try { steps(); }
                catch (Exception ex) { failure = ex; }
                finally { done = true; form.Close(); }
            }));
            try { form.ShowDialog(); }
            finally { closer.Stop(); closer.Dispose(); form.Dispose(); }
            if (failure != null) throw new Exception(failure.Message, failure);
        }

        /// <summary>Lets the form's pending messages and invokes run.</summary>
        public static void Pump(int milliseconds = 200)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
        }

        /// <summary>Pumps messages until the condition holds or the time runs out.</summary>
        public static bool WaitFor(Func<bool> condition, int milliseconds = 5000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!condition())
            {
                if (DateTime.Now > end) return false;
                Pump(20);
            }
            return true;
        }

        public static T Get<T>(object form, string field)
        {
            for (Type t = form.GetType(); ; t = t.BaseType)
            {
                FieldInfo f = t.GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return (T)f.GetValue(form);
            }
        }

        public static void Call(object form, string method, params object[] args)
        {
            for (Type t = form.GetType(); ; t = t.BaseType)
            {
                MethodInfo m = t.GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (m != null) { m.Invoke(form, args); return; }
            }
        }

        private static void CloseMessageBoxes()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (f.GetType().Name != "MessageBoxForm") continue;
                FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                Messages.Add(text == null ? f.Text : (string)text.GetValue(f));
                f.Close();
            }
        }
    }
}
