using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using FastLearner;

namespace FastLearner.Tests
{
    /// <summary>
    /// Starts the program as Program.Main does, on a data folder of its own, with an autoload
    /// profile so that no dialog waits for a user.
    /// </summary>
    internal static class ProgramHost
    {
        internal static string NewDataFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "fl-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", dir);
            return dir;
        }

        /// <summary>
        /// A fresh data folder with the program's database and one current autoload profile,
        /// whose settings are read as at the program's start.
        /// </summary>
        internal static long NewProfile(string name = "Tester")
        {
            NewDataFolder();
            common.Init();
            common.mainDB.Initialize();
            long id = common.mainDB.InsertUser(name);
            common.mainDB.SetUserToAutoload(id);
            common.mainDB.currentUser = id;
            common.ReadConfig(common.GetCurrentConfigFilename());
            return id;
        }

        internal static frmMain Start()
        {
            frmMain main = new frmMain();
            main.Show();
            Application.DoEvents();
            return main;
        }

        internal static frmMain StartNew()
        {
            NewProfile();
            return Start();
        }

        /// <summary>
        /// Answers the next modal window (a dialog of the program or a message box) as soon as it
        /// is open, from a timer that runs inside that window's message loop.
        /// </summary>
        internal static void WhenOpen(Func<Form, bool> isIt, Action<Form> answer)
        {
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f.Visible && isIt(f))
                    {
                        timer.Stop();
                        answer(f);
                        return;
                    }
                }
            };
            timer.Start();
        }

        internal static void AnswerMessageBox(DialogResult result)
        {
            WhenOpen(f => f.GetType().Name.Contains("MessageBox"), f => f.DialogResult = result);
        }

        internal static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        internal static void Click(Control parent, string name)
        {
            Find<Button>(parent, name).PerformClick();
            Application.DoEvents();
        }

        /// <summary>A menu item of a window, context menus included, by its name.</summary>
        internal static ToolStripItem MenuItem(Form form, string name)
        {
            return (ToolStripItem)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        internal static ListViewItem Group(Control page, string name)
        {
            foreach (ListViewItem item in Find<ListView>(page, "lvGroups").Items)
                if (item.Text == name)
                    return item;
            return null;
        }
    }
}
