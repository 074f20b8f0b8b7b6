using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace EasyTime.Tests
{
    /// <summary>
    /// Drives windows as a user would: clicks controls by name, and answers each message box that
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
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Find<Control>(form, name), new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Runs the action while a timer closes every message box with the given answer; returns
        /// the texts the boxes showed.
        /// </summary>
        public static List<string> AnsweringBoxes(DialogResult answer, Action action)
        {
            var texts = new List<string>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    texts.Add(string.Join("|", box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box)));
                    box.DialogResult = answer;
                    box.Close();
                }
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
            return texts;
        }
    }
}
