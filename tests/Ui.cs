using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace cycloedit.Tests
{
    static class Ui
    {
        public static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        // Runs a call that opens windows over the test's own form: each window that shows is
        // handed to look, then closed. Returns the texts of those windows (a message box's message).
        public static List<string> Answer(Form own, Action call, Action<Form> look = null)
        {
            var seen = new List<string>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (f == own || !f.Visible) continue;
                    FieldInfo message = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    seen.Add(message != null ? (string)message.GetValue(f) : f.Text);
                    look?.Invoke(f);
                    f.Close();
                }
            };
            timer.Start();
            try { call(); }
            finally { timer.Dispose(); }
            return seen;
        }

        public static string TempFolder()
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(path);
            return path;
        }
    }
}
