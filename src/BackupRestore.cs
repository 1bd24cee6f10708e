/*
 * Copies VPK files from the game's custom directory into a dated snapshot folder under the chosen
 * back-up directory, and copies a chosen snapshot's files back. On load the form builds the
 * schedule list, fills the left list from the custom directory, reads today's date into the stamp
 * fields and may start a back-up by itself through CheckTodayandStamp. The back-up folder text box
 * drives the snapshot combo box, whose text in turn fills the right list. Both copy directions go
 * through CopyFunc, where a side thread pushes Global.CurrentProgress into the progress bar.
 * Schedule, last stamp, back-up folder and window size go to Settings when the form closes.
 */
using System;
using System.Drawing;
using System.Threading;
using System.IO;
using System.Windows.Forms;
using TF2_AddOn.Properties;


namespace TF2_AddOn
{
    public partial class BackupRestore : Form
    {
        /// <summary>
        /// Filled by GetStamps; today and laststamp are integers of the form year, two-digit month,
        /// two-digit day, so day 5 of month 3 ends in 0305.
        /// </summary>
        int year; int month; int day; int today; int laststamp;
        SimpleProgress spro;

        /// <summary>
        /// Day counts for the schedule choices; UILoad copies one into Global.BSchDay, which
        /// CheckTodayandStamp compares with Global.Elapsed.
        /// </summary>
        int daily = 1;
        int weeks = 7;
        int monthly = 30;
        /// <summary>
        /// Set only when a back-up starts; FormClosing writes laststamp to settings only while this
        /// is true.
        /// </summary>
        bool storeStamp;
        /// <summary>
        /// Set by btn_Restore_Click from the overwrite prompt and checked before StartRestore.
        /// </summary>
        bool startRestore;

        /// <summary>
        /// A new thread is made for each copied file, started before Global.copy and stopped right
        /// after it.
        /// </summary>
        Thread progressChangeThread;

        public BackupRestore()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Because &amp;&amp; binds before ||, a back-up runs when the stamp differs and enough
        /// days have elapsed, or when no snapshot exists at all. Example: weekly schedule gives
        /// BSchDay 7, so an Elapsed of 8 with a different stamp starts a back-up. today must
        /// already be set by GetStamps.
        /// </summary>
        public void CheckTodayandStamp()
        {
            try
            {
                // If reading the setting fails, laststamp keeps its previous value.
                laststamp = Settings.Default.LastStamp;
            }
            catch { }

            // A BSchDay of -1 (schedule index 3) turns the automatic back-up off.
            if (Global.BSchDay != -1)
            {
                if ((today != laststamp) && (Global.Elapsed >= Global.BSchDay) || snapshotCBox.Items.Count < 1)
                {
                    if (Settings.Default.BackupDir.Length > 2)
                    {
                        btn_BackUpNow_Click(null, null);
                    }
                }
            }
        }

        /// <summary>
        /// Order matters: UILoad sets BSchDay and fills the snapshot list, and GetStamps sets the
        /// date fields, before CheckTodayandStamp reads them.
        /// </summary>
        private void BackupRestore_Load(object sender, EventArgs e)
        {
            this.Text = "Back-up and Restore";
            
            UILoad();

            backupTB0.Text = Global.BackUpString;

            GetStamps();

            //recalculate the elapsed time based on last stamp
            try
            {
                Global.Elapsed = Global.TimeElapsed();
            }
            catch { }

            // Any exception from the check, including one thrown during the back-up itself, is
            // reported as a missing directory and clears storeStamp so the stamp is not saved on
            // close.
            try
            {
                CheckTodayandStamp();
            }
            catch
            {
                storeStamp = false;

                MessageBox.Show("Back-up directory not set!", Global.NoDirErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Called once so the lists are split and the Global size fields are set even if the
            // window is never resized.
            BackupRestore_SizeChanged(null, null);
        }

        #region LoadUI

        private void UILoad()
        {
            label1.Text = "Schedule";
            // Moves the combo box 5 pixels past the label, whose auto-sized width follows the new
            // text.
            schBox1.Location = new Point(label1.Location.X + label1.Size.Width + 5, schBox1.Location.Y);

            schBox1.Items.Clear();

            foreach (string i in Global.schList)
            {
                schBox1.Items.Add(i);
            }

            // Maps the saved schedule index to a day count and shows the item at that same index,
            // so Global.schList needs at least four entries; FormClosing maps the text back the
            // same way.
            switch (Global.BSchedule)
            {
                case 3: Global.BSchDay = -1; schBox1.Text = schBox1.Items[3].ToString(); break;
                case 2: Global.BSchDay = monthly; schBox1.Text = schBox1.Items[2].ToString(); break;
                case 1: Global.BSchDay = weeks; schBox1.Text = schBox1.Items[1].ToString(); break;
                default: Global.BSchDay = daily; schBox1.Text = schBox1.Items[0].ToString(); break;
            }
            ListCustomVPKDir();

            btn_Browse.Text = "";
            btn_Browse.BackgroundImageLayout = ImageLayout.Zoom;
            btn_Browse.BackgroundImage = Properties.Resources.folder2;

            btn_ViewBF.Text = "";
            btn_ViewBF.BackgroundImageLayout = ImageLayout.Zoom;
            btn_ViewBF.BackgroundImage = Properties.Resources.eye;

            btn_DelSS.Text = "";
            btn_DelSS.BackgroundImageLayout = ImageLayout.Zoom;
            btn_DelSS.BackgroundImage = Properties.Resources.cross;

            backupTB0.Text = Global.BackUpString;
            // Called directly because assigning unchanged text does not raise TextChanged, and the
            // snapshot list must still be filled.
            backupTB0_TextChanged(null, null);

            if (Global.Theme)
            {
                DarkThemeBUPR();
            }
            else
            {
                NormalThemeBUPR();
            }

            if (Settings.Default.BUPR_Max)
            {
                this.WindowState = FormWindowState.Maximized;
            }
            else
            {
                this.WindowState = FormWindowState.Normal;
                this.Size = new Size(Settings.Default.BUPR_w, Settings.Default.BUPR_h);
            }
        }
        /// <summary>
        /// Each path has the directory prefix and every separator removed, so a file directly
        /// inside the directory shows as just its file name. Errors leave the list empty.
        /// </summary>
        private void ListCustomVPKDir()
        {
            listBox1.Items.Clear();
            //TF2 contents listbox
            try {
                foreach (string s in Global.GetVPKFiles(Global.TF2VPKString))
                {
                    listBox1.Items.Add(s.Replace(Global.TF2VPKString, "").Replace(Path.DirectorySeparatorChar.ToString(), ""));
                }
            }
            catch { }

        }
        #endregion

        private void btn_Browse_Click(object sender, EventArgs e)
        {
            // Assigning the text below raises TextChanged, which reloads the snapshot list from
            // the new folder.
            DialogResult f = backupFBD0.ShowDialog();
            if (f == DialogResult.OK || f == DialogResult.Yes)
            {
                backupTB0.Text = backupFBD0.SelectedPath;
                Global.BackUpString = backupTB0.Text;
            }
        }
        private void BackupRestore_FormClosing(object sender, FormClosingEventArgs e)
        {
            Global.BackUpString = backupTB0.Text;
            Settings.Default.BackupDir = Global.BackUpString;

            // Compares the shown text with items 3, 2 and 1 in turn; anything else, including
            // typed text, becomes index 0.
            if (schBox1.Text == schBox1.Items[3].ToString())
            {
                Global.BSchedule = 3;
            }
            else
                if (schBox1.Text == schBox1.Items[2].ToString())
                {
                    Global.BSchedule = 2;
                }
                else
                    if (schBox1.Text == schBox1.Items[1].ToString())
                    {
                        Global.BSchedule = 1;
                    }
                    else
                    {
                        Global.BSchedule = 0;
                    }

            Settings.Default.BackupSch = Global.BSchedule;
                     
            // At least eight digits means a full stamp was built by a back-up, not the default 0.
            if (laststamp.ToString().Length >= 8 && storeStamp)
            {
                Settings.Default.LastStamp = laststamp;
            }

            Settings.Default.BUPR_h = Global.BUPR_H;
            Settings.Default.BUPR_w = Global.BUPR_W;
            Settings.Default.BUPR_Max = Global.IsMax1;

            Settings.Default.Save();

        }
        /// <summary>
        /// The folder name uses underscores between parts and the stamp the same digits without
        /// them, e.g. month 3 and day 5 end in _03_05 and 0305. Depends on GetStamps having run;
        /// CheckTodayandStamp calls it with null arguments.
        /// </summary>
        public void btn_BackUpNow_Click(object sender, EventArgs e)
        {
            string todaydir = year.ToString() + "_" + month.ToString("00") + "_" + day.ToString("00");
            laststamp = int.Parse(year.ToString() + month.ToString("00") + day.ToString("00"));

            if (Global.BackUpString.Length > 2)
            {
                storeStamp = true;

                // CreateDirectory leaves an existing folder in place, so a second back-up on the
                // same day writes into the same snapshot.
                Directory.CreateDirectory(Global.BackUpString + Path.DirectorySeparatorChar + todaydir);
                StartBackUp(todaydir);

                // Reloads the snapshot list so the new folder appears.
                backupTB0_TextChanged(null, null);
                listBox1.ClearSelected(); listBox2.ClearSelected();

                Settings.Default.LastStamp = laststamp;
            }
            else
            {
                MessageBox.Show("No back-up directory set!\n\nSet a back-up directory before backing up!",
                    Global.NoDirErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        public void GetStamps()
        {
            year = DateTime.Today.Year;
            month = DateTime.Today.Month;
            day = DateTime.Today.Day;

            today = int.Parse(year.ToString() + month.ToString("00") + day.ToString("00"));
        }

        private void backupTB0_TextChanged(object sender, EventArgs e)
        {
            SnapShotUpdate();
        }
        
        private void SnapShotUpdate()
        {
            snapshotCBox.Items.Clear();
            
            try
            {
                SnapShotDir();
            }
            catch { }
        }

        /// <summary>
        /// Lists subfolders of the path in the text box by name only. GetDirectories throws for an
        /// empty or missing path; SnapShotUpdate swallows that, leaving the list cleared.
        /// </summary>
        private void SnapShotDir()
        {
            snapshotCBox.Items.Clear();

            string[] dirs = Directory.GetDirectories(backupTB0.Text);

            foreach (string s in dirs)
            {
                snapshotCBox.Items.Add(s.Replace(backupTB0.Text + Path.DirectorySeparatorChar, ""));
            }

            try
            {
                // Selecting the first entry raises TextChanged, which fills the right list; on an
                // empty list Items[0] throws and the text stays as it was.
                snapshotCBox.Text = snapshotCBox.Items[0].ToString();
            }
            catch { }

            if (snapshotCBox.Items.Count >= 1)
            {
                snapshotCBox.Enabled = true;
            }
            else
            {
                snapshotCBox.Enabled = false;
            }
        }

        private void btn_DelSS_Click(object sender, EventArgs e)
        {
            //Delete the current displayed snapshot and its contents
            DialogResult delres = MessageBox.Show("Are you sure you want to delete this snapshot?", 
                "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            // Built before the check, but used only when the text matches an existing snapshot
            // entry.
            DirectoryInfo di = new DirectoryInfo(Global.BackUpString + Path.DirectorySeparatorChar + snapshotCBox.Text);

            if (delres == DialogResult.Yes && snapshotCBox.Items.Contains(snapshotCBox.Text))
            {
                // Deletes each file directly inside the snapshot folder, then the folder.
                foreach (FileInfo file in di.GetFiles())
                {
                    file.Delete();
                }

                di.Delete();
                backupTB0_TextChanged(null,null);
                listBox2.Items.Clear();
                try
                {
                    // Shows the first remaining snapshot, or blank text if none is left.
                    snapshotCBox.Text = snapshotCBox.Items[0].ToString();
                }
                catch
                {
                    snapshotCBox.Text = "";
                }
                // Called directly so the right list follows the new selection.
                snapshotCBox_TextChanged(null,null);
            }
        }

        private void snapshotCBox_TextUpdate(object sender, EventArgs e)
        {
            SnapShotUpdate();
        }

        private void tsb_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BackupRestore_SizeChanged(object sender, EventArgs e)
        {
            // Splits panel2 in two; with width 788 the half is 394, each list gets 364 and the
            // right list starts at x 394.
            Global.panelHalf = panel2.Size.Width / 2;

            listBox1.Size = new Size(Global.panelHalf - 30, listBox1.Size.Height);
            listBox2.Location = new Point(Global.panelHalf, 0);
            listBox2.Size = new Size(Global.panelHalf - 30, listBox2.Size.Height);

            // Recorded here so FormClosing can save the size and maximized flag.
            Global.BUPR_H = this.Size.Height;
            Global.BUPR_W = this.Size.Width;

            if (this.WindowState == FormWindowState.Maximized)
            {
                Global.IsMax1 = true;
            }
            else
            {
                Global.IsMax1 = false;
            }
        }

        /// <summary>
        /// Selecting every item makes SelectedItems cover the whole list. Each entry is copied from
        /// srcDir to the same file name in tgtDir, with a fresh progress thread around each copy.
        /// </summary>
        private void CopyFunc(string srcDir, string tgtDir, bool isBackup)
        {
            Global.CurrentProgress = 0;
            bool ErrMsg = false;

            if (isBackup)
            {
                for (int i = 0; i < listBox1.Items.Count; i++)
                {
                    listBox1.SetSelected(i, true);
                }
                
                Global.FullProgress = listBox1.Items.Count;

                // A back-up needs a custom directory longer than two characters; otherwise nothing
                // is copied and the error shows after the branch.
                if (Global.TF2VPKString.Length > 2)
                {
                    foreach (var targetItem in listBox1.SelectedItems)
                    {
                        // Invoke runs the reset on the UI thread that owns the bar.
                        progressBar1.Invoke(new MethodInvoker(delegate { progressBar1.Value = 0; }));
                        progressChangeThread = new Thread(ProgressFxnThread);
                        progressChangeThread.Start();

                        Global.copy(Path.Combine(srcDir, (string)targetItem),
                                        Path.Combine(tgtDir, Path.GetFileName((string)targetItem)));

                        progressChangeThread.Abort();
                    }
                }
                else
                {
                    ErrMsg = true;
                }



            }
            else
            {
                for (int i = 0; i < listBox2.Items.Count; i++)
                {
                    listBox2.SetSelected(i, true);
                }

                Global.FullProgress = listBox1.Items.Count;

                foreach (var targetItem in listBox2.SelectedItems)
                {
                    progressBar1.Invoke(new MethodInvoker(delegate { progressBar1.Value = 0; }));
                    progressChangeThread = new Thread(ProgressFxnThread);
                    progressChangeThread.Start();

                    Global.copy(Path.Combine(srcDir, (string)targetItem),
                                    Path.Combine(tgtDir, Path.GetFileName((string)targetItem)));

                    progressChangeThread.Abort();
                }

            }

            if (ErrMsg)
            {
                MessageBox.Show(Global.NoDirErrorMsg, Global.NoDirErrorTitle,MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Copies Global.CurrentProgress into the bar through Invoke until the bar reaches Maximum
        /// or CopyFunc stops the thread.
        /// </summary>
        private void ProgressFxnThread()
        {
            while (progressBar1.Value < progressBar1.Maximum)
            {
                progressBar1.Invoke(new MethodInvoker(delegate { progressBar1.Value = Global.CurrentProgress; }));
            }
        }

        private void StartBackUp(string todaydir)
        {
            // The target is the dated folder that btn_BackUpNow_Click just created.
            CopyFunc(Global.TF2VPKString, Global.BackUpString + Path.DirectorySeparatorChar + todaydir, true);
        }

        private void btn_ViewBF_Click(object sender, EventArgs e)
        {
            Global.ViewFolder(2);
        }

        private void StartRestore()
        {
            // The source is the snapshot folder named by the combo box text; the target is the
            // custom directory.
            CopyFunc(Global.BackUpString + Path.DirectorySeparatorChar + snapshotCBox.Text, Global.TF2VPKString, false);
        }

        /// <summary>
        /// Wired to four combo box events. Clears the right list and refills it only when the text
        /// matches an existing snapshot, stripping paths the same way as ListCustomVPKDir.
        /// </summary>
        private void snapshotCBox_TextChanged(object sender, EventArgs e)
        {
            listBox2.Items.Clear();

            if (!snapshotCBox.Items.Contains(snapshotCBox.Text))
            {
                return;
            }

            string current = Global.BackUpString + Path.DirectorySeparatorChar + snapshotCBox.Text;

            try
            {
                foreach (string s in Global.GetVPKFiles(current))
                {
                    listBox2.Items.Add(s.Replace(current, "").Replace(Path.DirectorySeparatorChar.ToString(), ""));
                }
            }
            catch { }
        }

        private void btn_Restore_Click(object sender, EventArgs e)
        {
            // A restore needs at least one file in the chosen snapshot; if the custom directory
            // already lists files, the user must confirm the overwrite.
            if (listBox2.Items.Count > 0)
            {
                //overwrite existing warning
                if (listBox1.Items.Count > 0)
                {
                    DialogResult ow = MessageBox.Show("One or more VPK files detected in the TF2 Custom directory.\n\nDo you wish to overwrite this?"
                        , "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (ow == DialogResult.Yes)
                    {
                        startRestore = true;
                    }
                    else
                    {
                        MessageBox.Show("Restoration cancelled!", "Information",MessageBoxButtons.OK, MessageBoxIcon.Information);
                        startRestore = false;
                    }
                }
                else
                {
                    startRestore = true;
                }

                // Also needs a non-empty schedule text before copying.
                if (schBox1.Text.Length > 0 && startRestore)
                {
                    StartRestore();

                    // Reloads the left list so restored files show.
                    ListCustomVPKDir();

                    listBox1.ClearSelected(); listBox2.ClearSelected();
                }
            }

            else
            {
                MessageBox.Show("There's no back-up folder and its files!", Global.NoDirErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region Theme
        private void NormalThemeBUPR()
        {
            panel1.BackColor = SystemColors.Control;
            panel2.BackColor = SystemColors.Control;

            listBox1.BackColor = SystemColors.Window;
            listBox2.BackColor = SystemColors.Window;

            listBox1.ForeColor = SystemColors.WindowText;
            listBox2.ForeColor = SystemColors.WindowText;
            
            backupTB0.BackColor = SystemColors.Window;
            snapshotCBox.BackColor = SystemColors.Window;
            schBox1.BackColor = SystemColors.Window;

            backupTB0.ForeColor = SystemColors.WindowText;
            snapshotCBox.ForeColor = SystemColors.WindowText;
            schBox1.ForeColor = SystemColors.WindowText;

            label1.ForeColor = SystemColors.WindowText;
            // Copied from panel1 after its color is set, so this line must stay below the panel
            // assignment.
            label1.BackColor = panel1.BackColor;

            
        }
        private void DarkThemeBUPR()
        {
            panel1.BackColor = Color.FromArgb(45, 45, 45);

            panel2.BackColor = Color.FromArgb(30, 30, 30);

            listBox1.BackColor = Color.FromArgb(30, 30, 30);
            listBox2.BackColor = Color.FromArgb(30, 30, 30);

            listBox1.ForeColor = Color.White;
            listBox2.ForeColor = Color.White;
            
            backupTB0.BackColor = Color.FromArgb(30, 30, 30);
            snapshotCBox.BackColor = Color.FromArgb(30, 30, 30);
            schBox1.BackColor = Color.FromArgb(30, 30, 30);


            backupTB0.ForeColor = Color.LightCyan;
            snapshotCBox.ForeColor = Color.LightCyan;
            schBox1.ForeColor = Color.LightCyan;

            label1.ForeColor = Color.Cyan;
            // Same order rule as the normal theme: panel1's dark color must be set first.
            label1.BackColor = panel1.BackColor;
            
            
        }
        #endregion
    }
}
