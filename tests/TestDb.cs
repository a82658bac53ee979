using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace PriteRix.Tests
{
    /// <summary>
    /// Test helpers: a fresh database beside the tests, and access to a form's private parts.
    /// </summary>
    public static class TestDb
    {
        public static void Reset()
        {
            File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PriteRix.db"));
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        public static object Call(object owner, string name, params object[] args)
        {
            return owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args);
        }

        /// <summary>
        /// Runs action, which opens a modal window (a MessageBox or a dialog); once that window
        /// is open, onShown gets it on the UI thread and must close it. Returns the window.
        /// </summary>
        public static Form WhileModal(Action action, Action<Form> onShown)
        {
            Form shown = null;
            int before = Application.OpenForms.Count;
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                if (shown == null && Application.OpenForms.Count > before)
                {
                    timer.Stop();
                    shown = Application.OpenForms[Application.OpenForms.Count - 1];
                    onShown(shown);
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
            return shown;
        }

        /// <summary>
        /// Runs action, which shows a MessageBox; answers it and returns its text.
        /// </summary>
        public static string AnswerMessageBox(Action action, DialogResult answer)
        {
            Form box = WhileModal(action, f => f.DialogResult = answer);
            return box == null ? null : Field<string>(box, "msgbox_text");
        }

        /// <summary>
        /// Runs the form's Load handler without showing it.
        /// </summary>
        public static void Load(Form form)
        {
            Call(form, "OnLoad", EventArgs.Empty);
        }
    }
}
