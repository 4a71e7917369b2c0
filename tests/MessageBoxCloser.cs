using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace VELNELIN.CommonLib.Tests
{
    /// <summary>
    /// Runs an action on the calling thread and closes every message box it shows, returning their
    /// texts. A WinForms timer on the same thread fires inside the message box's modal loop.
    /// </summary>
    internal static class MessageBoxCloser
    {
        public static List<string> Run(Action action)
        {
            var texts = new List<string>();
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (form.GetType().Name.Contains("MessageBox"))
                        {
                            texts.Add(string.Join(" ", form.Controls.Cast<Control>().Select(c => c.Text).Concat(new[] { MessageText(form) })));
                            form.Close();
                        }
                    }
                };
                timer.Start();
                action();
                timer.Stop();
            }
            return texts;
        }

        // Mono's message box draws its text itself and keeps it in a private field.
        private static string MessageText(Form form)
        {
            var field = form.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            return field?.GetValue(form) as string ?? "";
        }
    }
}
