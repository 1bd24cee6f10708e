/*
 * Tests the program's info window page by page: whitelist, licence, settings and about. Tests that
 * check what gets saved drive the window through the program's own start with RunAbout, then read
 * the settings back after it closes. Tests that only check what the window shows open a new
 * InfoBox in process with Ui.Show. SetUp gives every test the same saved state, with the whitelist
 * set to "saved.vpk;".
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using NUnit.Framework;
using TF2_AddOn.Properties;

namespace TF2_AddOn.Tests
{
    [TestFixture, RequiresSTA]
    public class InfoBoxTests
    {
        [SetUp]
        public void SetUp()
        {
            Settings.Default.Reset();
            Settings.Default.HasRunSetup = true;
            Settings.Default.VPK_WhiteList = "saved.vpk;";
            Settings.Default.Save();
            // Reloads the settings just saved and reruns Global's type initializer, so Global's
            // values match the settings for this test.
            Ui.Restart();
        }

        //  The About box as `TF2_AddOn.exe about` opens it; use is done with it before it closes
        static void RunAbout(System.Action<InfoBox> use)
        {
            Ui.RunProgram(form =>
            {
                use((InfoBox)form);
                // Closing the window lets the program's start return, which in turn lets
                // RunProgram return.
                Ui.Field<Button>(form, "btn_Exit").PerformClick();
            }, "about");
            // Restart here means the assertions after RunAbout see only what the run saved to
            // disk.
            Ui.Restart();
        }

        [Test]
        public void WhitelistPageShowsEditsLoadsAndKeepsTheWhitelist()
        {
            string file = Path.Combine(Ui.NewFolder(), "whitelist.txt");
            File.WriteAllLines(file, new[] { "hud.vpk;", "sounds.vpk;" });
            RunAbout(form =>
            {
                RichTextBox whitelist = Ui.Field<RichTextBox>(form, "wl_rtb01");
                Assert.IsTrue(whitelist.Visible);
                Assert.AreEqual("saved.vpk;", whitelist.Text);

                whitelist.Text = "typed.vpk;";
                // Typing into the box updates Global.vpk_wlist at once, before anything is saved.
                Assert.AreEqual("typed.vpk;", Global.vpk_wlist);

                Ui.Field<OpenFileDialog>(form, "openFileDialog1").FileName = file;
                // Answer clicks OK on the file dialog, so the two lines in the file replace the
                // box's text, joined with "\n".
                Ui.Answer(DialogResult.OK, Ui.Field<Button>(form, "wl_LoadTxt").PerformClick);
                Assert.AreEqual("hud.vpk;\nsounds.vpk;", whitelist.Text);
            });

            // The loaded text stays saved after the window closes, and a new window reads it back.
            Assert.AreEqual("hud.vpk;\nsounds.vpk;", Settings.Default.VPK_WhiteList);
            using (InfoBox form = Ui.Show(new InfoBox()))
            {
                Assert.AreEqual("hud.vpk;\nsounds.vpk;", Ui.Field<RichTextBox>(form, "wl_rtb01").Text);
            }
        }

        [Test]
        public void LicencePageFlipsBetweenTheTermsAndTheVersionNotes()
        {
            using (InfoBox form = Ui.Show(new InfoBox()))
            {
                Ui.Field<ListBox>(form, "lstNav").SelectedIndex = 1;
                RichTextBox page = Ui.Field<RichTextBox>(form, "eula_info");
                Button flip = Ui.Field<Button>(form, "eula_btn_Nav");
                StringAssert.Contains("without warranty", page.Text);

                flip.PerformClick();
                // The second page shows the version notes resource word for word, and a second
                // click brings the terms back.
                Assert.AreEqual(Resources.ver_doc, page.Text);

                flip.PerformClick();
                StringAssert.Contains("without warranty", page.Text);
            }
        }

        [Test]
        public void SettingPageKeepsThemeCopyAndRefreshTime()
        {
            RunAbout(form =>
            {
                Ui.Field<ListBox>(form, "lstNav").SelectedIndex = 2;
                Ui.Field<CheckBox>(form, "Set_cbox_Theme").Checked = true;
                // Turning on the theme recolours the open window at once, before anything is
                // saved.
                Assert.AreEqual(Color.FromArgb(45, 45, 45), form.BackColor);
                Ui.Field<CheckBox>(form, "Set_CopyIMove").Checked = true;
                Ui.Field<NumericUpDown>(form, "Set_NumValue").Value = 42;
            });

            Assert.IsTrue(Settings.Default.CopyInstead);
            using (InfoBox form = Ui.Show(new InfoBox()))
            {
                Assert.IsTrue(Ui.Field<CheckBox>(form, "Set_cbox_Theme").Checked);
                Assert.AreEqual(42, Ui.Field<NumericUpDown>(form, "Set_NumValue").Value);
            }
            using (BackupRestore form = Ui.Show(new BackupRestore()))
            {
                // After the restart, a different window also picks up the saved theme colour.
                Assert.AreEqual(Color.FromArgb(45, 45, 45), Ui.Field<Panel>(form, "panel1").BackColor);
            }
        }

        [Test]
        public void AboutPageShowsIconNameVersionAndAuthor()
        {
            using (InfoBox form = Ui.Show(new InfoBox()))
            {
                Ui.Field<ListBox>(form, "lstNav").SelectedIndex = 3;
                PictureBox icon = Ui.Field<PictureBox>(form, "about_AppIcon");
                Assert.IsTrue(icon.Visible && icon.BackgroundImage != null);
                // One label holds the name, version and author on three lines.
                Assert.AreEqual("VPK Manager\nVersion 1.0.0.0\nCreated by: Zenvera", Ui.Field<Label>(form, "about_ver_lbl").Text);
                Assert.IsTrue(Ui.Field<Button>(form, "about_btn_Patreon").Visible);
            }
        }
    }
}
