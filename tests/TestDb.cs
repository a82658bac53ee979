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
        /// Runs the form's Load handler without showing it.
        /// </summary>
        public static void Load(Form form)
        {
            Call(form, "OnLoad", EventArgs.Empty);
        }
    }
}
