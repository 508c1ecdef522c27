using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DentalNationalInsuranceDate;
using Xunit;

// One X display and one SQLite file a test: the tests run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Opens MainForm as Program does, from a new working folder holding the db folder that the
    /// build leaves beside the program, and reaches its controls by name.
    /// </summary>
    static class App
    {
        public static MainForm Open()
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(Path.Combine(dir, "db"));
            Directory.SetCurrentDirectory(dir);
            MainForm form = new MainForm();
            form.Show();
            return form;
        }

        public static T Find<T>(this Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        public static string TextOf(this Form form, string name)
        {
            return form.Find<Control>(name).Text;
        }

        /// <summary>
        /// Calls a control's protected On... method, as a user's click or key press does.
        /// </summary>
        public static void Raise(this Control control, string method, EventArgs e)
        {
            MethodInfo m = control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance);
            m.Invoke(control, new object[] { e });
        }

        public static void ClickOn(this Form form, string name)
        {
            form.Find<Control>(name).Raise("OnClick", EventArgs.Empty);
        }

        public static void Choose(this Form form, string combo, int index)
        {
            form.Find<ComboBox>(combo).SelectedIndex = index;
        }
    }
}
