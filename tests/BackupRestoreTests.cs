using System.IO;
using System.Windows.Forms;
using NUnit.Framework;
using TF2_AddOn.Properties;

namespace TF2_AddOn.Tests
{
    [TestFixture, RequiresSTA]
    public class BackupRestoreTests
    {
        string custom;
        string backup;

        [SetUp]
        public void SetUp()
        {
            custom = Ui.NewFolder();
            backup = Ui.NewFolder();
            File.WriteAllBytes(Path.Combine(custom, "hud.vpk"), new byte[] { 1, 2, 3 });
            File.WriteAllBytes(Path.Combine(custom, "sounds.vpk"), new byte[3000000]);
            File.WriteAllText(Path.Combine(custom, "readme.txt"), "not a vpk");

            Settings.Default.Reset();
            Settings.Default.TF2CustomDir = custom;
            Settings.Default.BackupSch = 3;
            Settings.Default.Save();
            Ui.Restart();
        }

        [Test]
        public void OpensListingTheVpkFilesOfTheCustomFolder()
        {
            using (BackupRestore form = Ui.Show(new BackupRestore()))
            {
                CollectionAssert.AreEquivalent(new[] { "hud.vpk", "sounds.vpk" }, Ui.Field<ListBox>(form, "listBox1").Items);
            }
        }
    }
}
