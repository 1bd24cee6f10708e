/*
 * Runs a paged first-run wizard that gathers a VPK folder, a TF2 custom folder, a backup folder
 * and a backup schedule into Global fields, then writes them to the application settings. The
 * integer page is the only navigation state: the next and previous buttons change it by one, and
 * Page() hides the shared controls and calls the builder for that step. Each builder sets the
 * titles, the folder label and which controls are shown. The folder button stores the chosen path
 * in the Global field that matches the current page. Reaching page 6 saves the settings, marks
 * setup complete and closes the form; closing earlier asks for confirmation and exits the
 * application.
 */
using System;
using System.Windows.Forms;

namespace TF2_AddOn
{
    public partial class FirstTimeSetup : Form
    {

        /// <summary>
        /// Current step: 0 intro, 1 license, 2 VPK folder, 3 TF2 custom folder, 4 backup, 5
        /// summary, 6 save and close; Page() shows the first page for any value outside 1 to 6.
        /// </summary>
        int page;
        /// <summary>
        /// Set just before Close() on the final step so FirstTimeSetup_FormClosing lets the form
        /// close without the cancel prompt.
        /// </summary>
        bool CompleteSetup;

        SimpleProgress SPForm;

        public FirstTimeSetup()
        {
            InitializeComponent();
        }

        private void FirstTimeSetup_Load(object sender, EventArgs e)
        {
            Text = " ";
            page = 0;
            FirstPage();
        }

        private void FirstPage()
        {
            Title1.Text = "Getting Started";
            info1.Text = "Follow the guide in order for you to set up the VPK manager.";

            // The navigation buttons become icon-only here; later pages change only their Visible
            // and Enabled state, never their images.
            btn_Nav0.Text = "";
            btn_Nav1.Text = btn_Nav0.Text;

            btn_Nav0.BackgroundImageLayout = ImageLayout.Zoom;
            btn_Nav1.BackgroundImageLayout = btn_Nav0.BackgroundImageLayout;

            btn_Nav0.BackgroundImage = Properties.Resources.arrow_next;
            btn_Nav1.BackgroundImage = Properties.Resources.arrow_prev;

            btn_FBD.BackgroundImageLayout = ImageLayout.Zoom;
            btn_FBD.BackgroundImage = Properties.Resources.folder2;
            btn_FBD.Text = "";

            // Back stays hidden because there is no earlier step.
            btn_Nav1.Visible = false; btn_Nav1.Enabled = false;

            btn_FBD.Visible = false; btn_FBD.Enabled = false; dirlbl.Visible = false;
            finallbl.Visible = false;
        }

        private void SecondPage()
        {
            Title1.Text = "Locate";
            info1.Text = "Create a new VPK folder.\n\nThis folder is for storing unused or new VPK files.";

            folderBrowserDialog1.ShowNewFolderButton = true;

            // Back is hidden here, so the license page cannot be reopened from this step.
            btn_Nav1.Visible = false; btn_Nav1.Enabled = false;

            btn_FBD.Visible = true; btn_FBD.Enabled = true; dirlbl.Visible = true;
            btn_Nav0.Enabled = false; btn_Nav0.Visible = false;

            try
            {
                dirlbl.Text = Global.CommonVPKString;

                // Next appears only when the stored path has more than two characters: "C:\" (3)
                // passes, an empty value does not, so the user must browse first.
                if (dirlbl.Text.Length > 2)
                {
                    btn_Nav0.Enabled = true;
                    btn_Nav0.Visible = true;
                }
                else
                {
                    btn_Nav0.Enabled = false;
                    btn_Nav0.Visible = false;
                }
            }
            catch { }

            finallbl.Visible = false;
        }

        /// <summary>
        /// Unlike the other builders this one leaves Title1 unchanged, so the title from the
        /// previously shown page remains.
        /// </summary>
        private void ThirdPage()
        {
            SPForm = new SimpleProgress(true);
            info1.Text = "Locate your Team Fortress 2 Custom Folder (Team Fortress/tf/custom).";

            folderBrowserDialog1.ShowNewFolderButton = false;
            
            btn_FBD.Visible = true; btn_FBD.Enabled = true; dirlbl.Visible = true;
            btn_Nav0.Enabled = false; btn_Nav0.Visible = false; 
            btn_Nav1.Visible = true; btn_Nav1.Enabled = true;

            // The Steam lookup runs on every visit to this step; afterwards the code reads
            // Global.FoundSteam0, FoundSteam1 and the semicolon-separated Global.TF2DirList.
            SteamLocate.ReadVDF(SteamLocate.VDFDir());
            SteamLocate.SteamReg();

            // Two installs found: every entry goes into mdir_Cbox and the first is preselected,
            // e.g. "A;B" gives items A and B with A stored in TF2VPKString until
            // mdir_Cbox_DropDownClosed replaces it.
            if (Global.FoundSteam0 && Global.FoundSteam1)
            {
                MessageBox.Show("Multiple Team Fortress 2 directories detected!");

                mdir_Cbox.Visible = true; dirlbl.Visible = false;

                mdir_Cbox.Items.Clear();
                foreach (string s in Global.TF2DirList.Split(';'))
                {
                    mdir_Cbox.Items.Add(s);
                }

                mdir_Cbox.Text = mdir_Cbox.Items[0].ToString();
                Global.TF2VPKString = mdir_Cbox.Text;

                btn_Nav0.Enabled = true;
                btn_Nav0.Visible = true;
            }
            else if (Global.FoundSteam0 || Global.FoundSteam1)
            {
                // One install found: removing the separators turns a single entry such as "X;"
                // into "X".
                Global.TF2VPKString = Global.TF2DirList.Replace(";", "");
                dirlbl.Text = Global.TF2VPKString;

                btn_Nav0.Enabled = true;
                btn_Nav0.Visible = true;
            }
            else
            { //Nothing found, manual it is!
                // Nothing found: Next stays hidden until btn_FBD_Click stores a path.
                MessageBox.Show("Unable to locate your Team Fortress 2 install!\n\nLocate manually!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            cb_sch.Visible = false;
            bk_lbl.Visible = false;
            finallbl.Visible = false;
        }

        private void FourthPage()
        {
            Title1.Text = "Optional";
            info1.Text = "While it's optional, a VPK Back-Up folder can be setup.";

            btn_FBD.Visible = true; btn_FBD.Enabled = true;
            // Next is available at once because this step is optional.
            btn_Nav0.Enabled = true; btn_Nav0.Visible = true;
            btn_Nav1.Enabled = true; btn_Nav1.Visible = true; dirlbl.Visible = true;
            dirlbl.Text = "";
            cb_sch.Visible = true;
            bk_lbl.Visible = true;

            // Rebuilt on each visit so returning here does not duplicate entries; Items[0] needs
            // Global.schList to hold at least one value, and cb_sch_DropDownClosed reads Items[3],
            // so four entries are expected.
            cb_sch.Items.Clear();
            foreach (string s in Global.schList)
            {
                cb_sch.Items.Add(s);
            }
            cb_sch.Text = cb_sch.Items[0].ToString();
            bk_lbl.Text = "Schedule: ";
            // Because BSchedule is reset to 0 here, the switch below takes its default branch:
            // BSchDay becomes 1 and the first entry is shown, so an earlier choice must be picked
            // again.
            Global.BSchedule = 0;

            folderBrowserDialog1.ShowNewFolderButton = true;
            try
            {
                dirlbl.Text = Global.BackUpString;
                switch (Global.BSchedule)
                {
                    case 3:
                        Global.BSchDay = -1;
                        cb_sch.Text = cb_sch.Items[3].ToString();
                        break;
                    case 2:
                        Global.BSchDay = 30;
                        cb_sch.Text = cb_sch.Items[2].ToString();
                        break;
                    case 1:
                        Global.BSchDay = 7;
                        cb_sch.Text = cb_sch.Items[1].ToString();
                        break;
                    default:
                        Global.BSchDay = 1;
                        cb_sch.Text = cb_sch.Items[0].ToString();
                        break;
                }
            }
            catch { }
            finallbl.Visible = false;
        }

        private void FifthPage()
        {
            Title1.Text = "You're Ready!";
            info1.Text = "You have completed the First-Run Set-Up, you may proceed in managing your VPK files!";

            btn_FBD.Visible = false; btn_FBD.Enabled = false; dirlbl.Visible = false;
            btn_Nav1.Visible = true;
            btn_Nav1.Enabled = true;
            cb_sch.Visible = false;
            bk_lbl.Visible = false;
            finallbl.Visible = true;
            finallbl.Text = "Review your settings before finalising:";
            finallbl.Text += "\n\nVPK Folder - " + Global.CommonVPKString;
            finallbl.Text += "\nTF2 Custom Folder - " + Global.TF2VPKString;
            finallbl.Text += "\nVPK Back-up Folder - " + Global.BackUpString;

            // Maps BSchedule 0 to 3 onto the cb_sch entry of the same index; cb_sch still holds
            // the list filled on the backup step.
            switch (Global.BSchedule)
            {
                case 3:
                    finallbl.Text += "\nBack-up Schedule - " + cb_sch.Items[3].ToString();
                    break;
                case 2:
                    finallbl.Text += "\nBack-up Schedule - " + cb_sch.Items[2].ToString();
                    break;
                case 1:
                    finallbl.Text += "\nBack-up Schedule - " + cb_sch.Items[1].ToString();
                    break;
                default:
                    finallbl.Text += "\nBack-up Schedule - " + cb_sch.Items[0].ToString();
                    break;
            }
        }

        private void EULAPage()
        {
            Title1.Text = "License Terms";
            info1.Text = "Application notice and license terms";
            
            // Next stays hidden until cbox_EULA_CheckedChanged sees the box checked; unchecking
            // the box on every visit means the terms must be accepted again after coming back.
            btn_Nav0.Visible = false;

            // The RTF text is loaded once and kept in Global.rtf for later visits.
            if (string.IsNullOrEmpty(Global.rtf))
            {
                Global.RTFLoad();
            }
            rTB_EULA.Rtf = Global.rtf;
            btn_FBD.Visible = false; dirlbl.Visible = false;
            rTB_EULA.Visible = true; cbox_EULA.Visible = true;
            cbox_EULA.CheckState = CheckState.Unchecked;
            cbox_EULA.Text = "I accept the lincese terms";

            finallbl.Visible = false;
        }

        private void btn_Nav0_Click(object sender, EventArgs e)
        {
            page = page + 1;
            
            // Pre-fills the folder label for steps 2 and 3 from the stored paths before Page()
            // runs the builder, which then decides the final visibility of Next.
            if(page == 2)
            {
                dirlbl.Text = Global.CommonVPKString;
                if (dirlbl.Text.Length > 2)
                {
                    btn_Nav0.Enabled = true;
                    btn_Nav0.Visible = true;
                }
            }
            else if (page == 3)
            {
                dirlbl.Text = Global.TF2VPKString;
                if (dirlbl.Text.Length > 2)
                {
                    btn_Nav0.Enabled = true;
                    btn_Nav0.Visible = true;
                }
            }

            try
            {
                // progressBar1.Maximum is 5, so on step 6 setting Value throws
                // ArgumentOutOfRangeException and the catch pins the bar at its maximum before
                // Page() saves and closes.
                progressBar1.Value = page;
            }
            catch
            {
                progressBar1.Value = progressBar1.Maximum;
            }

            Page();
        }

        private void btn_Nav1_Click(object sender, EventArgs e)
        {
            try
            {
                page = page - 1;
            }
            catch { page = 0; }
            // Back is visible only on steps 3 to 5, so the new page is 2 to 4 and stays within the
            // bar's 0 to 5 range.
            progressBar1.Value = page;
            Page();
        }

        private void Page()
        {
            // Controls used by a single step are hidden first; only EULAPage and ThirdPage turn
            // them back on.
            rTB_EULA.Visible = false; cbox_EULA.Visible = false;
            mdir_Cbox.Visible = false;

            switch (page)
            {
                case 6:
                    // Final step: copies the Global values into the user settings; Save() persists
                    // them and Reload() rereads the saved values.
                    Properties.Settings.Default.CustomDir = Global.CommonVPKString;
                    Properties.Settings.Default.TF2CustomDir = Global.TF2VPKString;
                    try
                    {
                        Properties.Settings.Default.BackupDir = Global.BackUpString;
                    }
                    catch { }
                    try
                    {
                        Properties.Settings.Default.BackupSch = Global.BSchedule;
                    }
                    catch { }
                    Properties.Settings.Default.HasRunSetup = true;
                    Properties.Settings.Default.Save();
                    // Must be set before Close(), because calling Close() raises FormClosing with
                    // CloseReason.UserClosing, which would otherwise show the cancel prompt.
                    CompleteSetup = true;
                    Properties.Settings.Default.Reload();
                    Close();
                    break;

                case 5:
                    FifthPage();
                    break;

                case 4:
                    FourthPage();
                    break;

                case 3:
                    ThirdPage();
                    break;

                case 2:
                    SecondPage();
                    break;

                case 1:
                    EULAPage();
                    break;

                default:
                    FirstPage();
                    break;
            }
        }

        private void btn_FBD_Click(object sender, EventArgs e)
        {
            var result = folderBrowserDialog1.ShowDialog();
            
            if(result == DialogResult.OK || result == DialogResult.Yes)
            {
                dirlbl.Text = folderBrowserDialog1.SelectedPath;
                // The current step decides which Global path receives the selection; on any other
                // step only the label changes.
                if (page == 2)
                {
                    Global.CommonVPKString = dirlbl.Text;
                    Console.WriteLine(Global.CommonVPKString + "\n");
                }
                else if(page == 3)
                {
                    Global.TF2VPKString = dirlbl.Text;
                    Console.WriteLine(Global.TF2VPKString + "\n");
                }
                else if(page == 4)
                {
                    Global.BackUpString = dirlbl.Text;
                    Console.WriteLine(Global.BackUpString + "\n");
                }

                // Any accepted choice shows Next, including on step 3 after detection found
                // nothing.
                btn_Nav0.Enabled = true;
                btn_Nav0.Visible = true;
            }
        }

        private void FirstTimeSetup_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing for other reasons, or after setup completes, passes with no prompt; Button2
            // makes No the default answer.
            if (e.CloseReason == CloseReason.UserClosing && !CompleteSetup)
            {
                if (MessageBox.Show("Are you sure you want to cancel the first-time setup? This will close the application", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    try
                    {
                        Application.Exit();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Problem while closing the application. Error: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                }
                else
                {
                    // Answering No keeps the wizard open on its current step.
                    e.Cancel = true;
                }
            }
        }

        private void cbox_EULA_CheckedChanged(object sender, EventArgs e)
        {
            // Next follows the checkbox, shown while checked and hidden otherwise; its Enabled
            // state is not changed here.
            if (cbox_EULA.CheckState == CheckState.Checked)
            {
                btn_Nav0.Visible = true;
            }
            else
            {
                btn_Nav0.Visible = false;
            }
        }

        private void cb_sch_DropDownClosed(object sender, EventArgs e)
        {
            // Wired to both SelectedIndexChanged and DropDownClosed; maps the shown text back to a
            // schedule index by comparing it with Items 3, 2 and 1, and any other text, typed text
            // included, becomes 0.
            if(cb_sch.Text == cb_sch.Items[3].ToString())
            {
                Global.BSchedule = 3;
            }
            else if(cb_sch.Text == cb_sch.Items[2].ToString())
            {
                Global.BSchedule = 2;
            }
            else if(cb_sch.Text == cb_sch.Items[1].ToString())
            {
                Global.BSchedule = 1;
            }
            else
            {
                Global.BSchedule = 0;
            }
        }

        private void mdir_Cbox_DropDownClosed(object sender, EventArgs e)
        {
            // The picked detected folder becomes the TF2 custom folder; this handler is hooked
            // only to DropDownClosed.
            Global.TF2VPKString = mdir_Cbox.Text;
        }
    }
}
