using System;
using System.Reflection;
using System.Windows.Forms;

namespace VELNELIN.CommonLib.Tests
{
    /// <summary>
    /// Drives real forms: shows a dialog and runs an action inside its modal loop, and reaches the
    /// designer fields by name.
    /// </summary>
    internal static class FormDriver
    {
        /// <summary>
        /// Shows the form modally, runs inside once it is up, and closes it if inside left it open.
        /// </summary>
        public static DialogResult ShowDialog(Form form, Action inside)
        {
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    timer.Stop();
                    try
                    {
                        inside();
                    }
                    finally
                    {
                        if (form.Visible) form.Close();
                    }
                };
                timer.Start();
                return form.ShowDialog();
            }
        }

        public static T Field<T>(object owner, string name)
        {
            FieldInfo field = owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
            return (T)field.GetValue(owner);
        }
    }
}
