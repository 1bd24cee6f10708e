using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using TF2_AddOn.Properties;

namespace TF2_AddOn.Tests
{
    //  Drives the program's windows as a person would: shows them, clicks their controls, answers their dialogs
    static class Ui
    {
        public static T Field<T>(object owner, string name)
        {
            // Only private fields declared on the runtime type are found; a wrong name gives a
            // null FieldInfo and a NullReferenceException.
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        public static T Show<T>(T form) where T : Form
        {
            form.Show();
            // DoEvents lets Load and the first layout run before a test reads the controls.
            Application.DoEvents();
            return form;
        }

        //  Runs action, answering each message box with answer and each file or folder dialog with its
        //  OK or Open button; returns the text of every message box that was shown
        public static List<string> Answer(DialogResult answer, Action action)
        {
            List<string> shown = new List<string>();
            List<Form> answered = new List<Form>();
            // A Forms timer ticks on the UI thread and keeps ticking inside the modal loop that
            // action blocks in, which is how its dialogs get answered.
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form f in OpenForms())
                {
                    // Each dialog is answered once, though it may still be open on later ticks.
                    if (!f.Modal || answered.Contains(f))
                    {
                        continue;
                    }
                    answered.Add(f);
                    // A form with a msgbox_text field is taken as the program's message box;
                    // setting DialogResult closes a modal form.
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (text != null)
                    {
                        shown.Add((string)text.GetValue(f));
                        f.DialogResult = answer;
                    }
                    else
                    {
                        // Other modal windows are closed by the first button captioned OK or Open,
                        // searched through nested controls.
                        Click(f, "OK", "Open");
                    }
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

        //  Runs the program's start with args, handing each window that it opens to onOpen
        public static void RunProgram(Action<Form> onOpen, params string[] args)
        {
            List<Form> seen = new List<Form>();
            bool busy = false;
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                // onOpen can pump messages, for example by closing the window, so the timer may
                // tick again inside it; busy stops that nested run.
                if (busy)
                {
                    return;
                }
                busy = true;
                foreach (Form f in OpenForms())
                {
                    // Modal windows are left to Answer, and each window is handed over only once.
                    if (!f.Modal && f.Visible && !seen.Contains(f))
                    {
                        seen.Add(f);
                        onOpen(f);
                    }
                }
                busy = false;
            };
            timer.Start();
            try
            {
                // Main is private, so it is reached by reflection; args is wrapped so it arrives
                // as the one string[] parameter and is not spread as several arguments.
                typeof(Global).Assembly.GetType("TF2_AddOn.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { args });
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
        }

        //  A copy of the open windows, safe to change them through
        static List<Form> OpenForms()
        {
            List<Form> open = new List<Form>();
            foreach (Form f in Application.OpenForms)
            {
                open.Add(f);
            }
            return open;
        }

        static bool Click(Control parent, params string[] texts)
        {
            foreach (Control c in parent.Controls)
            {
                if (c is Button && Array.IndexOf(texts, c.Text) >= 0)
                {
                    ((Button)c).PerformClick();
                    return true;
                }
                if (Click(c, texts))
                {
                    return true;
                }
            }
            return false;
        }

        public static string NewFolder()
        {
            // Each call makes a new, uniquely named folder under the user's documents; nothing
            // here removes it.
            string dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "vpk-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        //  A new start of the program: settings read back from disk, Global's values taken from them again
        public static void Restart()
        {
            // Reload comes first so that running Global's type initializer again reads the values
            // from disk.
            Settings.Default.Reload();
            typeof(Global).TypeInitializer.Invoke(null, null);
        }
    }
}
