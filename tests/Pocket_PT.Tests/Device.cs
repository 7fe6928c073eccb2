using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The forms share one display and the files under /Program Files: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Pocket_PT.Tests
{
    /// <summary>
    /// Runs the forms as the handheld does (working directory at the root, with MONO_IOMAP=all and
    /// the data that ./start.sh install puts in place), and reaches their members by name.
    /// </summary>
    public abstract class Device
    {
        public const string Data = "/Program Files/PTime-Soft/Data/";
        const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        protected Device()
        {
            Directory.SetCurrentDirectory("/");
        }

        protected static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, Members).GetValue(form);
        }

        protected static object Call(object form, string name)
        {
            MethodInfo method = form.GetType().GetMethod(name, Members);
            return method.Invoke(form, method.GetParameters().Length == 0 ? null : new object[] { null, EventArgs.Empty });
        }

        /// <summary>The one form of type T that the action shows.</summary>
        protected static T Opens<T>(Action action) where T : Form
        {
            List<Form> before = Application.OpenForms.Cast<Form>().ToList();
            action();
            return Application.OpenForms.OfType<T>().Single(form => form.Visible && !before.Contains(form));
        }

        /// <summary>Runs the test, then puts back the data file that it changes.</summary>
        protected static void Keeping(string file, Action test)
        {
            string saved = File.ReadAllText(Data + file);
            try
            {
                test();
            }
            finally
            {
                File.WriteAllText(Data + file, saved);
            }
        }
    }
}
