/*
 * Exercises the back-up window end to end against real folders: each test writes a custom folder
 * and a back-up folder, saves settings the way a fresh start would find them, opens BackupRestore
 * and drives its controls by their field names. Snapshots are sub-folders of the back-up folder
 * named yyyy_MM_dd, and LastStamp holds the day of the last back-up as a yyyyMMdd integer, so the
 * helpers build both forms from today's date. Settings are saved before each window is created,
 * because the tests expect the window to read them when it opens.
 */
using System;
using System.IO;
using System.Linq;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;
using TF2_AddOn.Properties;

namespace TF2_AddOn.Tests
{
    /// <summary>
    /// RequiresSTA runs the fixture on a single-threaded apartment thread, which WinForms controls
    /// and common dialogs need.
    /// </summary>
    [TestFixture, RequiresSTA]
    public class BackupRestoreTests
    {
        string custom;
        string backup;
        /// <summary>
        /// Today's snapshot folder name, with underscores between year, month and day; DaysAgo(0)
        /// gives the same day as the plain integer used for LastStamp.
        /// </summary>
        string today = DateTime.Today.ToString("yyyy_MM_dd");

        [SetUp]
        public void SetUp()
        {
            custom = Ui.NewFolder();
            backup = Ui.NewFolder();
            // Two VPK files, one tiny and one of 3,000,000 zero bytes, plus a non-VPK file that
            // both the listing and the back-up must leave out.
            File.WriteAllBytes(Path.Combine(custom, "hud.vpk"), new byte[] { 1, 2, 3 });
            File.WriteAllBytes(Path.Combine(custom, "sounds.vpk"), new byte[3000000]);
            File.WriteAllText(Path.Combine(custom, "readme.txt"), "not a vpk");
            // Schedule 3 with stamp 0 does not back up on opening (case 3, 0, false, false below),
            // so no test starts with today's snapshot already made.
            Start(backup, 3, 0);
        }

        //  Saved settings as a new start of the program finds them
        void Start(string backupDir, int schedule, int stamp)
        {
            // Reset first, so a value changed by an earlier test cannot carry into this one.
            Settings.Default.Reset();
            Settings.Default.TF2CustomDir = custom;
            Settings.Default.BackupDir = backupDir;
            Settings.Default.BackupSch = schedule;
            Settings.Default.LastStamp = stamp;
            Settings.Default.Save();
            Ui.Restart();
        }

        /// <summary>
        /// Each file holds the snapshot name followed by the file name, e.g. Snapshot("2020_01_01",
        /// "hud.vpk") writes the text 2020_01_01hud.vpk, so a restored file can be traced back to
        /// its snapshot.
        /// </summary>
        string Snapshot(string name, params string[] files)
        {
            string dir = Path.Combine(backup, name);
            Directory.CreateDirectory(dir);
            foreach (string f in files)
            {
                File.WriteAllText(Path.Combine(dir, f), name + f);
            }
            return dir;
        }

        /// <summary>
        /// LastStamp form of a past day: the date formatted yyyyMMdd and parsed as an int;
        /// DaysAgo(10) is ten days before today and DaysAgo(0) is today.
        /// </summary>
        static int DaysAgo(int days)
        {
            return int.Parse(DateTime.Today.AddDays(-days).ToString("yyyyMMdd"));
        }

        [Test]
        public void OpensListingTheVpkFilesOfTheCustomFolder()
        {
            using (BackupRestore form = Ui.Show(new BackupRestore()))
            {
                // Only the .vpk files are listed; readme.txt is skipped.
                CollectionAssert.AreEquivalent(new[] { "hud.vpk", "sounds.vpk" }, Ui.Field<ListBox>(form, "listBox1").Items);
            }
        }

        [Test]
        public void BackUpNowCopiesTheVpkFilesIntoTodaysSnapshot()
        {
            using (BackupRestore form = Ui.Show(new BackupRestore()))
            {
                Ui.Field<ToolStripButton>(form, "tsb_backup").PerformClick();

                string snapshot = Path.Combine(backup, today);
                // Exactly the two VPK files land in today's snapshot, and the loop below checks
                // them byte for byte, the 3 MB one included.
                CollectionAssert.AreEquivalent(new[] { "hud.vpk", "sounds.vpk" }, Directory.GetFiles(snapshot).Select(Path.GetFileName));
                foreach (string f in new[] { "hud.vpk", "sounds.vpk" })
                {
                    CollectionAssert.AreEqual(File.ReadAllBytes(Path.Combine(custom, f)), File.ReadAllBytes(Path.Combine(snapshot, f)));
                }
                CollectionAssert.Contains(Ui.Field<ComboBox>(form, "snapshotCBox").Items, today);
                form.Close();
            }
            // LastStamp is read only after a restart, so the close must have saved it to disk, not
            // just set it in memory.
            Ui.Restart();
            Assert.AreEqual(DaysAgo(0), Settings.Default.LastStamp);
        }

        [Test]
        public void BackUpNowWithoutFoldersSaysWhichIsMissing()
        {
            // An empty back-up folder setting: the first message must name that folder, and
            // nothing may be written into the back-up folder.
            Start("", 3, 0);
            using (BackupRestore form = Ui.Show(new BackupRestore()))
            {
                var shown = Ui.Answer(DialogResult.OK, () => Ui.Field<ToolStripButton>(form, "tsb_backup").PerformClick());
                StringAssert.StartsWith("No back-up directory set!", shown[0]);
                Assert.AreEqual(0, Directory.GetFileSystemEntries(backup).Length);
            }

            // An empty TF2 custom folder: the only message is Global.NoDirErrorMsg.
            custom = "";
            Start(backup, 3, 0);
            using (BackupRestore form = Ui.Show(new BackupRestore()))
            {
                var shown = Ui.Answer(DialogResult.OK, () => Ui.Field<ToolStripButton>(form, "tsb_backup").PerformClick());
                CollectionAssert.AreEqual(new[] { Global.NoDirErrorMsg }, shown);
                // Directory.GetFiles throws if the folder is missing, so this also requires
                // today's snapshot folder to exist, just with no files in it.
                Assert.AreEqual(0, Directory.GetFiles(Path.Combine(backup, today)).Length);
            }
        }

        /// <summary>
        /// Each case is the schedule, the days since LastStamp, whether an older snapshot exists,
        /// and whether opening makes today's snapshot. With a snapshot present, schedule 0 backs up
        /// after 1 day, schedule 1 after 7, schedule 2 after 30, and schedule 3 not even after 365.
        /// With none, schedule 1 backs up at once on day 0, while schedule 3 still does not.
        /// </summary>
        [TestCase(0, 1, true, true)]
        [TestCase(0, 0, true, false)]
        [TestCase(1, 7, true, true)]
        [TestCase(1, 6, true, false)]
        [TestCase(2, 30, true, true)]
        [TestCase(2, 29, true, false)]
        [TestCase(3, 365, true, false)]
        [TestCase(3, 0, false, false)]
        [TestCase(1, 0, false, true)]
        public void OpeningBacksUpBySchedule(int schedule, int daysSinceLast, bool hasSnapshot, bool backsUp)
        {
            if (hasSnapshot)
            {
                // The elapsed days come from LastStamp and not from this folder's old name, as the
                // 0-day case with a snapshot shows.
                Snapshot("2020_01_01", "old.vpk");
            }
            Start(backup, schedule, DaysAgo(daysSinceLast));
            using (Ui.Show(new BackupRestore()))
            {
                Assert.AreEqual(backsUp, Directory.Exists(Path.Combine(backup, today)));
            }
        }

        [Test]
        public void TimeElapsedCountsDaysSinceTheSavedStamp()
        {
            // Ten days back gives 10; a stamp of 0 cannot be read as a date, and TimeElapsed is
            // expected to throw FormatException.
            Settings.Default.LastStamp = DaysAgo(10);
            Assert.AreEqual(10, Global.TimeElapsed());

            Settings.Default.LastStamp = 0;
            Assert.Throws<FormatException>(() => Global.TimeElapsed());
        }

        [Test]
        public void SnapshotsAreListedShownAndDeletedOnYes()
        {
            Snapshot("2020_01_01", "a.vpk");
            string picked = Snapshot("2020_02_01", "b.vpk", "c.txt");
            // A loose file at the top level of the back-up folder must not be taken for a
            // snapshot.
            File.WriteAllText(Path.Combine(backup, "loose.vpk"), "not a snapshot");
            using (BackupRestore form = Ui.Show(new BackupRestore()))
            {
                ComboBox snapshots = Ui.Field<ComboBox>(form, "snapshotCBox");
                CollectionAssert.AreEquivalent(new[] { "2020_01_01", "2020_02_01" }, snapshots.Items);

                snapshots.SelectedItem = "2020_02_01";
                // Only b.vpk is listed: c.txt sits in the snapshot but is not a VPK.
                CollectionAssert.AreEqual(new[] { "b.vpk" }, Ui.Field<ListBox>(form, "listBox2").Items);

                Button delete = Ui.Field<Button>(form, "btn_DelSS");
                // Answering No keeps the folder; answering Yes deletes it and drops it from the
                // snapshot list.
                Ui.Answer(DialogResult.No, delete.PerformClick);
                Assert.IsTrue(Directory.Exists(picked));

                var shown = Ui.Answer(DialogResult.Yes, delete.PerformClick);
                StringAssert.Contains("delete this snapshot", shown[0]);
                Assert.IsFalse(Directory.Exists(picked));
                CollectionAssert.AreEqual(new[] { "2020_01_01" }, snapshots.Items);

                //  With no snapshot left, the back-up folder's own files are neither listed nor deleted
                Ui.Answer(DialogResult.Yes, delete.PerformClick);
                Assert.AreEqual("", snapshots.Text);
                CollectionAssert.IsEmpty(Ui.Field<ListBox>(form, "listBox2").Items);
                Ui.Answer(DialogResult.Yes, delete.PerformClick);
                CollectionAssert.AreEqual(new[] { Path.Combine(backup, "loose.vpk") }, Directory.GetFileSystemEntries(backup));
            }
        }

        [Test]
        public void RestoreAsksBeforeOverwritingThenCopiesTheSnapshot()
        {
            // hud.vpk in the snapshot clashes with the custom folder's copy; new.vpk does not.
            Snapshot("2020_01_01", "hud.vpk", "new.vpk");
            using (BackupRestore form = Ui.Show(new BackupRestore()))
            {
                ToolStripButton restore = Ui.Field<ToolStripButton>(form, "tsb_Restore");
                // Declining the overwrite question: shown[1] must be the cancel notice, and the
                // custom hud.vpk keeps its bytes 1, 2, 3.
                var shown = Ui.Answer(DialogResult.No, restore.PerformClick);
                Assert.AreEqual("Restoration cancelled!", shown[1]);
                CollectionAssert.AreEqual(new byte[] { 1, 2, 3 }, File.ReadAllBytes(Path.Combine(custom, "hud.vpk")));

                // On Yes, the snapshot's text replaces hud.vpk and the new file shows up in the
                // custom listing.
                Ui.Answer(DialogResult.Yes, restore.PerformClick);
                Assert.AreEqual("2020_01_01hud.vpk", File.ReadAllText(Path.Combine(custom, "hud.vpk")));
                CollectionAssert.Contains(Ui.Field<ListBox>(form, "listBox1").Items, "new.vpk");
            }
        }

        [Test]
        public void RestoreOfAnEmptySnapshotSaysSo()
        {
            // A snapshot folder with no files in it.
            Snapshot("2020_01_01");
            using (BackupRestore form = Ui.Show(new BackupRestore()))
            {
                var shown = Ui.Answer(DialogResult.OK, Ui.Field<ToolStripButton>(form, "tsb_Restore").PerformClick);
                CollectionAssert.AreEqual(new[] { "There's no back-up folder and its files!" }, shown);
            }
        }

        [Test]
        public void ViewBackUpFolderOpensItInTheFileManager()
        {
            // A fresh folder for the log, so the file can only exist once the button has acted.
            string log = Path.Combine(Ui.NewFolder(), "explorer.log");
            Environment.SetEnvironmentVariable("EXPLORER_LOG", log);
            using (BackupRestore form = Ui.Show(new BackupRestore()))
            {
                Ui.Field<Button>(form, "btn_ViewBF").PerformClick();
            }
            // The launch is not waited on, so the test polls up to 100 times at 50 ms intervals,
            // about 5 seconds, before reading the log for the back-up folder path.
            for (int i = 0; i < 100 && !File.Exists(log); i++)
            {
                Thread.Sleep(50);
            }
            StringAssert.Contains(backup, File.ReadAllText(log));
        }

        [Test]
        public void ClosingSavesFolderScheduleAndSizeForTheNextOpening()
        {
            string other = Ui.NewFolder();
            using (BackupRestore form = Ui.Show(new BackupRestore()))
            {
                // Folder, schedule and size are changed in one window and read back by a second
                // window after a restart, so Close must have saved all three.
                Ui.Field<TextBox>(form, "backupTB0").Text = other;
                Ui.Field<ComboBox>(form, "schBox1").Text = "Monthly";
                form.Size = new Size(900, 500);
                form.Close();
            }
            Ui.Restart();
            using (BackupRestore form = Ui.Show(new BackupRestore()))
            {
                Assert.AreEqual(other, Ui.Field<TextBox>(form, "backupTB0").Text);
                Assert.AreEqual("Monthly", Ui.Field<ComboBox>(form, "schBox1").Text);
                Assert.AreEqual(new Size(900, 500), form.Size);
            }

            //  Mono reads a maximised window back as Normal: the saved state is set here as a close would save it
            Settings.Default.BUPR_Max = true;
            Settings.Default.Save();
            Ui.Restart();
            FormWindowState opened = FormWindowState.Normal;
            using (BackupRestore form = new BackupRestore())
            {
                // The handler is attached before Show, so it records WindowState as the window
                // opens.
                form.Load += delegate { opened = form.WindowState; };
                Ui.Show(form);
            }
            Assert.AreEqual(FormWindowState.Maximized, opened);
        }

        [Test]
        public void DarkThemeColoursTheWindow()
        {
            Settings.Default.Theme = true;
            Settings.Default.Save();
            Ui.Restart();
            using (BackupRestore form = Ui.Show(new BackupRestore()))
            {
                // The dark theme paints listBox1 with RGB 30, 30, 30.
                Assert.AreEqual(Color.FromArgb(30, 30, 30), Ui.Field<ListBox>(form, "listBox1").BackColor);
            }
        }
    }
}
