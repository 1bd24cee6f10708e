/*
 * Runs first-time setup until it records success, then opens either the about box or the back-up
 * window depending on the first argument, and saves settings when that window closes.
 */
using System;
using System.Windows.Forms;
using TF2_AddOn.Properties;

namespace TF2_AddOn
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            if (!Settings.Default.HasRunSetup)
            {
                Application.Run(new FirstTimeSetup());
                // If the setup window closed without setting the flag, the program quits without
                // saving settings.
                if (!Settings.Default.HasRunSetup)
                {
                    return;
                }
            }

            // Only an exact lowercase "about" opens the info box.
            if (args.Length > 0 && args[0] == "about")
            {
                Application.Run(new InfoBox());
            }
            else
            {
                Application.Run(new BackupRestore());
            }
            // Reached only after the main window closes. The early return above skips it.
            Settings.Default.Save();
        }
    }
}
