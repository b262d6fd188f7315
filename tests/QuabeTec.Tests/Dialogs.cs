/*
 * Runs an action on the test thread while a 50 ms WinForms timer, whose ticks are handled inside
 * whatever modal loop the action enters, finds each modal form, records its text, fills its first
 * text box if input is given and sets its DialogResult. Parallel tests are disabled because they
 * share static application state, and the timer answers any modal form that is open.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace QuabeTec.Tests
{
    /// Runs an action and answers every modal dialog it opens (MessageBox or prompt), recording the texts shown.
    static class Dialogs
    {
        public static List<string> Answer(Action action, DialogResult answer = DialogResult.OK, string input = null)
        {
            var texts = new List<string>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    // Message boxes keep their message in a private msgbox_text field; any other
                    // modal form contributes its title instead.
                    var message = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    texts.Add(message != null ? (string)message.GetValue(form) : form.Text);
                    var box = form.Controls.OfType<TextBox>().FirstOrDefault();
                    if (box != null && input != null)
                        box.Text = input;
                    form.DialogResult = answer;
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return texts;
        }
    }
}
