/*
 * Builds a four-page dialog: the list box on the left picks a page, and each page method shows its
 * group of controls after UIHide has hidden all page controls. On load, UILoad fills in text,
 * images and the license text, and then selects index 0, so the whitelist page appears first.
 * Edits go straight into shared Global fields (whitelist text, refresh timeout, theme). On
 * closing, the whitelist and timeout are copied into the application settings. The designer also
 * binds the theme and copy checkboxes to settings, so their values follow those settings directly.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;

namespace TF2_AddOn
{
    public partial class InfoBox : Form
    {
        //  Variable Declaration
        string[] lst_items = { "Uninstall Whitelist", "License", "Setting", "About"};
        /// <summary>
        /// Toggle for the license page's flip button. At 0, the next click shows the ver_doc text
        /// and sets it to 1. At 1, the next click restores Global.rtf and sets it back to 0.
        /// </summary>
        int page;

        public InfoBox()
        {
            InitializeComponent();
        }

        private void InfoBox_Load(object sender, EventArgs e)
        {           
            UILoad();
        }

        private void UILoad()
        {
            //  Grab Embeded Resources
            Text = "About";
            about_AppIcon.BackgroundImage = Properties.Resources.box_highres;
            about_AppIcon.BackgroundImageLayout = ImageLayout.Zoom;

            about_ver_lbl.Text = "VPK Manager\n" + Global.VerString + "\nCreated by: Zenvera";

            btn_Exit.BackgroundImage = Properties.Resources.exit;
            eula_btn_Nav.BackgroundImage = Properties.Resources.arrow_next;
            about_btn_Patreon.BackgroundImage = Properties.Resources.patreon;

            btn_Exit.BackgroundImageLayout = ImageLayout.Zoom;
            eula_btn_Nav.BackgroundImageLayout = ImageLayout.Zoom;
            about_btn_Patreon.BackgroundImageLayout = ImageLayout.Zoom;

            btn_Exit.Text = "";
            eula_btn_Nav.Text = "";
            about_btn_Patreon.Text = "";

            //  Set EULA file
            Global.RTFLoad();

            //  Setting Template
            Set_cbox_Theme.Text = "Enable Dark Theme";
            Set_CopyIMove.Text = "DnD, Copy instead of Move";
            Set_LblTime.Text = "Refresh Time (in seconds)";
            // Places the number box 5 pixels past the label's right edge, using the label's
            // current width; for example, a label at X 187 that is 160 wide puts the box at X 352.
            Set_NumValue.Location = new System.Drawing.Point(Set_LblTime.Location.X + Set_LblTime.Size.Width + 5, Set_NumValue.Location.Y);
            // Global.TimeOut must lie within the designer range of 5 to 60, because NumericUpDown
            // throws when Value is set outside its Minimum and Maximum.
            Set_NumValue.Value = Global.TimeOut;

            //  Whitelist Template
            wl_LoadTxt.Text = "";
            wl_LoadTxt.BackgroundImage = Properties.Resources.diskette;
            wl_LoadTxt.BackgroundImageLayout = ImageLayout.Zoom;
            wl_label.Text = "To exclude a VPK from uninstallation, type 'Package.VPK'.";
            wl_label.Text += "\nAdd semi-colon ';' at the back for multiple exclusion.";

            // Runs after the designer has already set the checkbox from the saved Theme setting,
            // so the colors match the stored choice.
            ThemeSet();
            LstSet();
            // Hides everything before the first selection, so only one page's controls are ever
            // visible.
            UIHide();

            // Setting the index raises SelectedIndexChanged, which runs lstPage and shows the
            // whitelist page.
            lstNav.SelectedIndex = 0;
        }

        private void ThemeSet()
        {
            // Reads the checkbox state instead of a stored flag, so the checkbox must be changed
            // before this runs. Global.Theme is then set to match it.
            if (Set_cbox_Theme.CheckState == CheckState.Checked)
            {
                Global.Theme = true;
                BackColor = System.Drawing.Color.FromArgb(45, 45, 45);
                Set_cbox_Theme.BackColor = System.Drawing.Color.FromArgb(45, 45, 45);
                about_ver_lbl.ForeColor = System.Drawing.Color.White;
                Set_cbox_Theme.ForeColor = System.Drawing.Color.White;
                wl_label.ForeColor = System.Drawing.Color.White;

                Set_LblTime.ForeColor = System.Drawing.Color.White;
                Set_CopyIMove.ForeColor = System.Drawing.Color.White;

            }
            else
            {
                Global.Theme = false;
                BackColor = System.Drawing.SystemColors.Control;
                Set_cbox_Theme.BackColor = System.Drawing.SystemColors.Control;
                about_ver_lbl.ForeColor = System.Drawing.SystemColors.ControlText;
                Set_cbox_Theme.ForeColor = System.Drawing.SystemColors.ControlText;
                wl_label.ForeColor = System.Drawing.SystemColors.ControlText;

                Set_LblTime.ForeColor = System.Drawing.SystemColors.ControlText;
                Set_CopyIMove.ForeColor = System.Drawing.SystemColors.ControlText;
            }
        }

        private void LstSet()
        {
            // Clearing first stops the four entries from doubling if this runs again. The order of
            // lst_items fixes the indexes that lstPage switches on.
            lstNav.Items.Clear();
            foreach (String s in lst_items)
            {
                lstNav.Items.Add(s);
            }
        }

        private void UIHide()
        {
            // Hides every page control but leaves the list and the exit button visible. lstPage
            // calls this before showing a single page.
            about_AppIcon.Visible = false;
            about_btn_Patreon.Visible = false;
            about_ver_lbl.Visible = false;
            Set_cbox_Theme.Visible = false;
            eula_btn_Nav.Visible = false;
            eula_info.Visible = false;

            wl_rtb01.Visible = false;
            wl_label.Visible = false;

            Set_LblTime.Visible = false;
            Set_NumValue.Visible = false;
            Set_CopyIMove.Visible = false;
            wl_LoadTxt.Visible = false;
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btn_Nav_Click(object sender, EventArgs e)
        {
            if (page == 0)
            {
                //  Page 2
                page++;
                eula_info.Text = Properties.Resources.ver_doc;
            }
                   
            else
            {
                //  Page 1
                page--;
                eula_info.Rtf = Global.rtf;
            }

            ThemeSet();
            Refresh();
        }

        private void btn_Patreon_Click(object sender, EventArgs e)
        {
            Process.Start("https://www.patreon.com/Zenvera");  
        }

        private void cbox_Theme_CheckedChanged(object sender, EventArgs e)
        {
            ThemeSet();

            Global.Theme = Set_cbox_Theme.Checked;

            Refresh();
        }

        private void Page_About()
        {
            //  Provide Structured Page of About
            about_AppIcon.Show();
            about_btn_Patreon.Show();
            about_ver_lbl.Show();
        }

        private void Page_EULA()
        {
            // Reloads the license RTF each time the page opens, which replaces any ver_doc text
            // left over from a flip.
            eula_info.Rtf = Global.rtf;

            eula_btn_Nav.Show();
            eula_info.Show();
        }

        private void Page_Whitelist()
        {
            // Filling the box raises its TextChanged event, which writes the same text back to
            // Global.vpk_wlist.
            wl_rtb01.Text = Global.vpk_wlist;

            wl_rtb01.Show();
            wl_label.Show();
            wl_LoadTxt.Show();
        }

        private void Page_Setting()
        {
            Set_cbox_Theme.Show();
            Set_NumValue.Show();
            Set_LblTime.Show();
            Set_CopyIMove.Show();
        }

        private void lstNav_SelectedIndexChanged(object sender, EventArgs e)
        {
            lstPage();
        }

        private void lstPage()
        {
            UIHide();
            // Index 0, and also -1 when nothing is selected, falls through to the default
            // whitelist page.
            switch(lstNav.SelectedIndex)
            {
                case 3:
                    Page_About();
                    break;

                case 2:
                    Page_Setting();
                    break;

                case 1:
                    Page_EULA();
                    break;

                default:
                    Page_Whitelist();
                    break;
            }
        }


        private void InfoBox_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Copies the values into Settings.Default in memory only; no Save call is made here.
            Properties.Settings.Default.VPK_WhiteList = Global.vpk_wlist;
            Properties.Settings.Default.SleepTime = Global.TimeOut;
        }

        private void wl_rtb01_TextChanged(object sender, EventArgs e)
        {
            // Each keystroke or file load updates the shared whitelist at once, so the close
            // handler always copies the latest text.
            Global.vpk_wlist = wl_rtb01.Text;
        }

        private void Set_NumValue_ValueChanged(object sender, EventArgs e)
        {
            // The decimal-to-int cast is exact, because the box has no decimal places and only
            // allows values from 5 to 60.
            Global.TimeOut = (int)Set_NumValue.Value;
        }

        private void wl_LoadTxt_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // Assigning Lines joins the file's lines with newlines, and the resulting
                // TextChanged event stores them in Global.vpk_wlist. Cancelling the dialog leaves
                // the text as it was.
                wl_rtb01.Lines = System.IO.File.ReadAllLines(openFileDialog1.FileName);
            }
        }

        private void eula_info_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            // Passes the clicked link text to the shell, which opens it with the system's default
            // handler.
            Process.Start(e.LinkText);
        }
    }
}
