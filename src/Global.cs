/*
 * Holds the program's shared state as static fields, most of them read once from the saved
 * settings when the class is first used, plus a few helpers that work on that state. SteamLocate
 * writes the Steam detection fields, copy keeps CurrentProgress updated while it runs so a
 * progress display can read it, and RTFLoad fills rtf from an embedded resource. Changing a field
 * here does not write it back to the settings.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Reflection;
using TF2_AddOn.Properties;

namespace TF2_AddOn
{
    static class Global
    {
        //  Values kept in the settings
        public static string CommonVPKString = Settings.Default.CustomDir;
        public static string TF2VPKString = Settings.Default.TF2CustomDir;
        public static string BackUpString = Settings.Default.BackupDir;
        public static int BSchedule = Settings.Default.BackupSch;
        public static bool Theme = Settings.Default.Theme;
        public static bool IsMax1 = Settings.Default.BUPR_Max;
        public static int BUPR_W = Settings.Default.BUPR_w;
        public static int BUPR_H = Settings.Default.BUPR_h;
        public static int TimeOut = Settings.Default.SleepTime;
        public static string vpk_wlist = Settings.Default.VPK_WhiteList;

        //  Back-up schedule: 0 daily, 1 weekly, 2 monthly, 3 never
        public static string[] schList = { "Daily", "Weekly", "Monthly", "Never" };
        public static int BSchDay;
        public static int Elapsed;

        public static int panelHalf;
        public static int CurrentProgress;
        public static int FullProgress;

        //  Steam detection
        public static bool FoundSteam0;
        public static bool FoundSteam1;
        public static string TF2DirList = "";

        public static string rtf;

        public static string NoDirErrorTitle = "Directory Not Set";
        public static string NoDirErrorMsg = "No TF2 custom directory set!\n\nSet your Team Fortress 2 custom folder first!";

        /// <summary>
        /// Takes the version from the running assembly's metadata.
        /// </summary>
        public static string VerString = "Version " + Assembly.GetExecutingAssembly().GetName().Version;

        //  Whole days since the last back-up; throws when no stamp was saved
        public static int TimeElapsed()
        {
            // LastStamp is turned into text and must be exactly eight digits in year, month, day
            // order, or parsing throws FormatException. A stamp from yesterday gives 1, and a
            // stamp in the future gives a negative count.
            DateTime last = DateTime.ParseExact(Settings.Default.LastStamp.ToString(), "yyyyMMdd", CultureInfo.InvariantCulture);
            return (DateTime.Today - last).Days;
        }

        public static string[] GetVPKFiles(string dir)
        {
            return Directory.GetFiles(dir, "*.vpk");
        }

        //  Copies one file in blocks, keeping CurrentProgress at the percentage done
        public static void copy(string source, string target)
        {
            // Reset first, so a reader never sees the previous file's 100 while this copy starts.
            CurrentProgress = 0;
            using (FileStream src = File.OpenRead(source))
            using (FileStream tgt = File.Create(target))
            {
                byte[] buffer = new byte[1024 * 1024];
                long done = 0;
                int read;
                while ((read = src.Read(buffer, 0, buffer.Length)) > 0)
                {
                    tgt.Write(buffer, 0, read);
                    done += read;
                    // The product is computed as a long before the cast, so large files don't
                    // overflow. For example, 512 MiB done of 2048 MiB gives 25. An empty source
                    // never enters the loop, so there is no division by zero.
                    CurrentProgress = (int)(done * 100 / src.Length);
                }
            }
            // Set only after both streams are disposed, so 100 means the target file is closed.
            CurrentProgress = 100;
        }

        //  0 VPK folder, 1 TF2 custom folder, 2 back-up folder
        public static void ViewFolder(int i)
        {
            // The index must follow this order. Any value outside 0 to 2 throws
            // IndexOutOfRangeException. The quotes keep a path with spaces as one argument.
            string[] folders = { CommonVPKString, TF2VPKString, BackUpString };
            Process.Start("explorer.exe", "\"" + folders[i] + "\"");
        }

        public static void RTFLoad()
        {
            // If no resource has this name, GetManifestResourceStream returns null and the
            // StreamReader constructor throws.
            using (StreamReader reader = new StreamReader(Assembly.GetExecutingAssembly().GetManifestResourceStream("TF2_AddOn.Resources.License.rtf")))
            {
                rtf = reader.ReadToEnd();
            }
        }
    }
}
