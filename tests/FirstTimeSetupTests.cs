/*
 * Drives the first-run wizard page by page and checks the Steam lookup behind it. Each test starts
 * from a home folder holding an empty Steam install, no Valve registry key and reset settings;
 * InstallSteam then sets SteamPath, creates TF2 custom folders and writes a libraryfolders file in
 * the newer or older layout. The helpers build on one another: Next clicks the navigation button,
 * Browse presets the folder dialog before clicking its button, and ToVpkFolderPage and
 * ToCustomFolderPage walk the welcome, licence and folder pages. The SteamLocate tests call
 * ReadVDF and SteamReg directly and read the flags and path list they leave in Global.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using NUnit.Framework;
using TF2_AddOn.Properties;

namespace TF2_AddOn.Tests
{
    [TestFixture, RequiresSTA]
    public class FirstTimeSetupTests
    {
        /// <summary>
        /// TF2 custom folder below a Steam library root; Path.Combine appends it to either library
        /// path.
        /// </summary>
        const string TF2 = "steamapps/common/Team Fortress 2/tf/custom";
        string home;
        string steam;
        string library;

        [SetUp]
        public void SetUp()
        {
            home = Ui.NewFolder();
            steam = Path.Combine(home, "Steam");
            // This library path contains a backslash, so the VDF text must carry it escaped.
            library = Path.Combine(home, "Lib\\Games");
            Directory.CreateDirectory(Path.Combine(steam, "steamapps"));
            // The false argument means no error when the key is absent; with the key gone, VDFDir
            // and SteamReg find no Steam until InstallSteam sets SteamPath.
            Registry.CurrentUser.DeleteSubKeyTree(@"Software\Valve", false);
            Settings.Default.Reset();
            Ui.Restart();
        }

        //  Steam installed at home/Steam, its libraryfolders.vdf listing Steam's folder and a second library
        void InstallSteam(bool tf2InSteam, bool tf2InLibrary, string vdf)
        {
            Registry.SetValue(@"HKEY_CURRENT_USER\Software\Valve\Steam", "SteamPath", steam);
            if (tf2InSteam) Directory.CreateDirectory(Path.Combine(steam, TF2));
            if (tf2InLibrary) Directory.CreateDirectory(Path.Combine(library, TF2));
            // SteamPath is set first so VDFDir can point inside the Steam folder. Backslashes are
            // doubled because VDF strings escape them.
            File.WriteAllText(SteamLocate.VDFDir(), string.Format(vdf, steam.Replace("\\", "\\\\"), library.Replace("\\", "\\\\")));
        }

        /// <summary>
        /// {0} is Steam's own folder and {1} the second library; doubled braces are literal braces
        /// for string.Format. The newer layout nests each library under a path key, while the older
        /// one gives each path its own numbered key next to an unrelated entry.
        /// </summary>
        const string NewLayout = "\"libraryfolders\"\n{{\n\t\"0\"\n\t{{\n\t\t\"path\"\t\t\"{0}\"\n\t\t\"apps\"\n\t\t{{\n\t\t\t\"440\"\t\t\"1234\"\n\t\t}}\n\t}}\n\t\"1\"\n\t{{\n\t\t\"path\"\t\t\"{1}\"\n\t}}\n}}\n";
        const string OldLayout = "\"LibraryFolders\"\n{{\n\t\"TimeNextStatsReport\"\t\t\"1234\"\n\t\"1\"\t\t\"{0}\"\n\t\"2\"\t\t\"{1}\"\n}}\n";

        static T Field<T>(FirstTimeSetup form, string name)
        {
            return Ui.Field<T>(form, name);
        }

        /// <summary>
        /// Its result is what the tests inspect as the messages shown after the click.
        /// </summary>
        static List<string> Next(FirstTimeSetup form)
        {
            return Ui.Answer(DialogResult.OK, Field<Button>(form, "btn_Nav0").PerformClick);
        }

        /// <summary>
        /// SelectedPath is set first, so the folder button picks up this folder.
        /// </summary>
        static void Browse(FirstTimeSetup form, string folder)
        {
            Field<FolderBrowserDialog>(form, "folderBrowserDialog1").SelectedPath = folder;
            Ui.Answer(DialogResult.OK, Field<Button>(form, "btn_FBD").PerformClick);
        }

        //  Welcome, licence accepted: the VPK folder page
        static FirstTimeSetup ToVpkFolderPage()
        {
            FirstTimeSetup form = Ui.Show(new FirstTimeSetup());
            Next(form);
            Field<CheckBox>(form, "cbox_EULA").Checked = true;
            Next(form);
            return form;
        }

        //  VPK folder chosen: the TF2 custom folder page, with the messages it showed
        FirstTimeSetup ToCustomFolderPage(out List<string> shown)
        {
            // The VPK folder is home; whatever the custom-folder page shows while it searches for
            // TF2 comes back in shown.
            FirstTimeSetup form = ToVpkFolderPage();
            Browse(form, home);
            shown = Next(form);
            return form;
        }

        [Test]
        public void LicencePageShowsTheTermsAndNextOnlyWhileAccepted()
        {
            using (FirstTimeSetup form = Ui.Show(new FirstTimeSetup()))
            {
                Assert.AreEqual("Getting Started", Field<Label>(form, "Title1").Text);
                Next(form);

                Assert.AreEqual("License Terms", Field<Label>(form, "Title1").Text);
                StringAssert.Contains("without warranty", Field<RichTextBox>(form, "rTB_EULA").Text);
                Button next = Field<Button>(form, "btn_Nav0");
                CheckBox accept = Field<CheckBox>(form, "cbox_EULA");
                // Next stays hidden until the licence box is ticked and hides again when the box
                // is cleared.
                Assert.IsFalse(next.Visible);
                accept.Checked = true;
                Assert.IsTrue(next.Visible);
                accept.Checked = false;
                Assert.IsFalse(next.Visible);
            }
        }

        [Test]
        public void VpkFolderPageTakesTheBrowsedFolder()
        {
            using (FirstTimeSetup form = ToVpkFolderPage())
            {
                // Next stays hidden until a folder is chosen.
                Assert.IsFalse(Field<Button>(form, "btn_Nav0").Visible);

                Browse(form, home);
                Assert.AreEqual(home, Global.CommonVPKString);
                Assert.AreEqual(home, Field<Label>(form, "dirlbl").Text);
                Assert.IsTrue(Field<Button>(form, "btn_Nav0").Visible);
            }
        }

        [Test]
        public void CustomFolderPageFindsOneInstall()
        {
            // TF2 exists only in the second library.
            InstallSteam(false, true, NewLayout);
            List<string> shown;
            using (FirstTimeSetup form = ToCustomFolderPage(out shown))
            {
                string custom = Path.Combine(library, TF2);
                // With one install there is no message, the folder is taken at once and Next
                // shows.
                CollectionAssert.IsEmpty(shown);
                Assert.AreEqual(custom, Global.TF2VPKString);
                Assert.AreEqual(custom, Field<Label>(form, "dirlbl").Text);
                Assert.IsTrue(Field<Button>(form, "btn_Nav0").Visible);
            }
        }

        [Test]
        public void CustomFolderPageOffersBothInstalls()
        {
            // TF2 in both Steam's folder and the library: one message, and both installs are
            // offered, library first.
            InstallSteam(true, true, NewLayout);
            List<string> shown;
            using (FirstTimeSetup form = ToCustomFolderPage(out shown))
            {
                CollectionAssert.AreEqual(new[] { "Multiple Team Fortress 2 directories detected!" }, shown);
                ComboBox installs = Field<ComboBox>(form, "mdir_Cbox");
                CollectionAssert.AreEqual(new[] { Path.Combine(library, TF2), Path.Combine(steam, TF2) }, installs.Items);

                installs.SelectedIndex = 1;
                // Setting SelectedIndex does not raise DropDownClosed, so the protected
                // OnDropDownClosed is invoked by reflection; only after that is the second install
                // expected in TF2VPKString.
                typeof(ComboBox).GetMethod("OnDropDownClosed", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(installs, new object[] { EventArgs.Empty });
                Assert.AreEqual(Path.Combine(steam, TF2), Global.TF2VPKString);
            }
        }

        [Test]
        public void CustomFolderPageWithoutSteamIsBrowsedByHand()
        {
            // No SteamPath in the registry: the page reports that it cannot find TF2 and waits for
            // a folder picked by hand.
            List<string> shown;
            using (FirstTimeSetup form = ToCustomFolderPage(out shown))
            {
                StringAssert.StartsWith("Unable to locate your Team Fortress 2 install!", shown[0]);
                Assert.IsFalse(Field<Button>(form, "btn_Nav0").Visible);

                Browse(form, library);
                Assert.AreEqual(library, Global.TF2VPKString);
                Assert.IsTrue(Field<Button>(form, "btn_Nav0").Visible);
            }
        }

        [Test]
        public void BackUpPageTakesFolderAndScheduleAndTheReviewListsAllFour()
        {
            List<string> shown;
            using (FirstTimeSetup form = ToCustomFolderPage(out shown))
            {
                Browse(form, library);
                Next(form);
                ComboBox schedule = Field<ComboBox>(form, "cb_sch");
                // The schedule choices are Global.schList; index 1 appears as Weekly in the review
                // text.
                CollectionAssert.AreEqual(Global.schList, schedule.Items);
                Browse(form, steam);
                schedule.SelectedIndex = 1;
                Next(form);

                // The review label lists the VPK, custom and back-up folders and the schedule
                // name, one per line after a blank line.
                Assert.AreEqual("Review your settings before finalising:\n\nVPK Folder - " + home + "\nTF2 Custom Folder - " + library
                    + "\nVPK Back-up Folder - " + steam + "\nBack-up Schedule - Weekly", Field<Label>(form, "finallbl").Text);
            }
        }

        [Test]
        public void FinishingSavesTheSettingsAndTheStartGoesOnToBackupRestore()
        {
            string custom = Path.Combine(library, TF2);
            Directory.CreateDirectory(custom);
            File.WriteAllText(Path.Combine(custom, "hud.vpk"), "hud");
            string backup = Ui.NewFolder();
            bool backupOpened = false;
            // Called for each form the program opens: the wizard is finished at once, and the next
            // form must be BackupRestore.
            Ui.RunProgram(form =>
            {
                if (form is FirstTimeSetup)
                {
                    Global.CommonVPKString = home;
                    Global.TF2VPKString = custom;
                    Global.BackUpString = backup;
                    Global.BSchedule = 1;
                    // The values are placed straight in Global, and the private page field is set
                    // to 5 so that one click of Next finishes the wizard.
                    form.GetType().GetField("page", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, 5);
                    Field<Button>((FirstTimeSetup)form, "btn_Nav0").PerformClick();
                }
                else
                {
                    backupOpened = form is BackupRestore;
                    form.Close();
                }
            });

            Assert.IsTrue(backupOpened);
            // Schedule 1 with no earlier snapshot backs up on the first opening, so today's
            // snapshot holds hud.vpk.
            Assert.IsTrue(File.Exists(Path.Combine(backup, DateTime.Today.ToString("yyyy_MM_dd"), "hud.vpk")));
            // After a restart, HasRunSetup and all four values must come back from disk.
            Ui.Restart();
            Assert.IsTrue(Settings.Default.HasRunSetup);
            Assert.AreEqual(new object[] { home, custom, backup, 1 },
                new object[] { Settings.Default.CustomDir, Settings.Default.TF2CustomDir, Settings.Default.BackupDir, Settings.Default.BackupSch });
        }

        [Test]
        public void ClosingEarlyAsksAndYesEndsWithNothingSaved()
        {
            using (FirstTimeSetup form = Ui.Show(new FirstTimeSetup()))
            {
                Next(form);
                // Answering No keeps the wizard open on the page it was showing.
                var shown = Ui.Answer(DialogResult.No, form.Close);
                StringAssert.StartsWith("Are you sure you want to cancel", shown[0]);
                Assert.IsTrue(form.Visible);
                Assert.AreEqual("License Terms", Field<Label>(form, "Title1").Text);
            }

            bool backupOpened = false;
            // Answering Yes to the close question ends the program: BackupRestore never opens, and
            // the folder placed in Global is not saved.
            Ui.RunProgram(form =>
            {
                backupOpened |= form is BackupRestore;
                Global.CommonVPKString = home;
                Ui.Answer(DialogResult.Yes, form.Close);
            });
            Assert.IsFalse(backupOpened);
            Ui.Restart();
            Assert.IsFalse(Settings.Default.HasRunSetup);
            Assert.AreEqual("", Settings.Default.CustomDir);
        }

        /// <summary>
        /// Both layouts must lead ReadVDF to the same library.
        /// </summary>
        [TestCase(NewLayout)]
        [TestCase(OldLayout)]
        public void ReadVDFFindsTheLibraryHoldingTF2InEitherLayout(string layout)
        {
            InstallSteam(false, true, layout);
            SteamLocate.ReadVDF(SteamLocate.VDFDir());
            Assert.IsTrue(Global.FoundSteam0);
            // TF2DirList ends each folder found with a semicolon.
            Assert.AreEqual(Path.Combine(library, TF2) + ";", Global.TF2DirList);
        }

        [Test]
        public void SteamsOwnFolderIsFoundOnlyBySteamReg()
        {
            // TF2 only in Steam's own folder: ReadVDF leaves FoundSteam0 false even though the
            // file lists that folder, and SteamReg sets FoundSteam1 with the path and no trailing
            // semicolon.
            InstallSteam(true, false, NewLayout);
            SteamLocate.ReadVDF(SteamLocate.VDFDir());
            SteamLocate.SteamReg();
            Assert.IsFalse(Global.FoundSteam0);
            Assert.IsTrue(Global.FoundSteam1);
            Assert.AreEqual(Path.Combine(steam, TF2), Global.TF2DirList);
        }

        [Test]
        public void NothingIsFoundWithoutSteamOrItsLibraryFile()
        {
            // Without a SteamPath value, VDFDir returns an empty string and neither lookup finds
            // anything.
            Assert.AreEqual("", SteamLocate.VDFDir());
            SteamLocate.ReadVDF(SteamLocate.VDFDir());
            SteamLocate.SteamReg();
            Assert.IsFalse(Global.FoundSteam0 || Global.FoundSteam1);

            // With SteamPath set but no libraryfolders file written, ReadVDF still finds nothing
            // and leaves the list empty.
            Registry.SetValue(@"HKEY_CURRENT_USER\Software\Valve\Steam", "SteamPath", steam);
            SteamLocate.ReadVDF(SteamLocate.VDFDir());
            Assert.IsFalse(Global.FoundSteam0);
            Assert.AreEqual("", Global.TF2DirList);
        }
    }
}
