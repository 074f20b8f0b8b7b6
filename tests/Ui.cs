using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using LAYER_PRESENTATION;

namespace EasyTime.Tests
{
    /// <summary>
    /// Drives windows as a user would: clicks controls by name, and answers each modal window that
    /// opens, so that no test waits on a modal box.
    /// </summary>
    public static class Ui
    {
        public static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        public static void Click(Form form, string name)
        {
            Call(Find<Control>(form, name), "OnClick", EventArgs.Empty);
        }

        /// <summary>
        /// Calls the target's private method of that name whose parameters take the arguments, as
        /// the window's own events call its handlers.
        /// </summary>
        public static object Call(object target, string name, params object[] args)
        {
            return target.GetType().GetMethods(BindingFlags.NonPublic | BindingFlags.Instance).Single(m => m.Name == name && m.GetParameters().Length == args.Length
                && m.GetParameters().Zip(args, (p, a) => a == null || p.ParameterType.IsInstanceOfType(a)).All(fits => fits)).Invoke(target, args);
        }

        /// <summary>
        /// Presses Ctrl and the key in the editor.
        /// </summary>
        public static void Shortcut(FormScheduleEditor editor, Keys key)
        {
            Call(editor, "FormScheduleEditor_KeyUp", editor, new KeyEventArgs(Keys.Control | key));
        }

        /// <summary>
        /// A LAYER_PRESENTATION resource string in the current UI culture.
        /// </summary>
        public static string Text(string name)
        {
            return new ResourceManager("LAYER_PRESENTATION.Properties.Resources", typeof(FormScheduleEditor).Assembly).GetString(name);
        }

        /// <summary>
        /// Runs the action while a timer hands every visible window that matches to the answer.
        /// </summary>
        public static void Answering(Func<Form, bool> match, Action<Form> answer, Action action)
        {
            bool busy = false;
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                if (busy) return;
                busy = true;
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && match(f)).ToList())
                    answer(form);
                busy = false;
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
        }

        /// <summary>
        /// Runs the action while every message box is closed with the given answer; returns the
        /// texts the boxes showed.
        /// </summary>
        public static List<string> AnsweringBoxes(DialogResult answer, Action action)
        {
            var texts = new List<string>();
            Answering(f => f.GetType().Name == "MessageBoxForm", box =>
            {
                texts.Add(string.Join("|", box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box)));
                box.DialogResult = answer;
                box.Close();
            }, action);
            return texts;
        }
    }

    /// <summary>
    /// Tests that leave windows open: each test's windows are disposed and the UI culture it
    /// set is restored after it.
    /// </summary>
    public abstract class WindowTests : IDisposable
    {
        private readonly CultureInfo culture = Thread.CurrentThread.CurrentUICulture;

        public void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
            Thread.CurrentThread.CurrentUICulture = culture;
        }
    }
}
