/*
 * Looks for TF2's custom folder in the Steam libraries and records the result in Global. ReadVDF
 * clears TF2DirList and records at most one library other than Steam's own, ending it with a
 * semicolon. SteamReg then appends Steam's own folder, so it must run after ReadVDF, or ReadVDF
 * wipes its entry.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using Microsoft.Win32;

namespace TF2_AddOn
{
    static class SteamLocate
    {
        //  Steam's own folder, or "" when Steam is not installed
        private static string SteamFolder()
        {
            // Registry.GetValue returns null when the key is missing and the given default when
            // only the value is missing, so both cases end as "".
            return Registry.GetValue(@"HKEY_CURRENT_USER\Software\Valve\Steam", "SteamPath", "") as string ?? "";
        }

        private static string CustomFolder(string library)
        {
            return Path.Combine(library, "steamapps", "common", "Team Fortress 2", "tf", "custom");
        }

        public static string VDFDir()
        {
            string steam = SteamFolder();
            // With no Steam path this returns "", and ReadVDF then stops at its File.Exists check.
            return steam.Length > 0 ? Path.Combine(steam, "steamapps", "libraryfolders.vdf") : "";
        }

        //  Finds TF2 in the libraries listed by libraryfolders.vdf, Steam's own folder left to SteamReg
        public static void ReadVDF(string path)
        {
            Global.FoundSteam0 = false;
            Global.TF2DirList = "";
            if (!File.Exists(path))
            {
                return;
            }

            // The file sits in Steam\steamapps, so going one level up gives Steam's own folder.
            // Trailing separators are trimmed so the comparison below matches.
            string steam = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(path), "..")).TrimEnd('/', '\\');
            foreach (string line in File.ReadAllLines(path))
            {
                // Matches a quoted key, either "path" or all digits, followed by a quoted value.
                // For example, "path"  "D:\\Games" gives D:\\Games, which the next line unescapes
                // to D:\Games.
                Match m = Regex.Match(line, "^\\s*\"(path|\\d+)\"\\s+\"(.+)\"\\s*$");
                if (!m.Success)
                {
                    continue;
                }
                string library = m.Groups[2].Value.Replace(@"\\", @"\");
                string custom = CustomFolder(library);
                // Skips relative entries and Steam's own folder, which SteamReg handles. The first
                // match wins.
                if (Path.IsPathRooted(library) && Directory.Exists(custom)
                    && !string.Equals(Path.GetFullPath(library).TrimEnd('/', '\\'), steam, StringComparison.OrdinalIgnoreCase))
                {
                    Global.FoundSteam0 = true;
                    Global.TF2DirList = custom + ";";
                    return;
                }
            }
        }

        //  Finds TF2 in Steam's own folder
        public static void SteamReg()
        {
            string steam = SteamFolder();
            string custom = CustomFolder(steam);
            Global.FoundSteam1 = steam.Length > 0 && Directory.Exists(custom);
            if (Global.FoundSteam1)
            {
                Global.TF2DirList += custom;
            }
        }
    }
}
