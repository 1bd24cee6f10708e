namespace TF2_AddOn
{
    partial class InfoBox
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InfoBox));
            this.about_AppIcon = new System.Windows.Forms.PictureBox();
            this.about_ver_lbl = new System.Windows.Forms.Label();
            this.eula_info = new System.Windows.Forms.RichTextBox();
            this.eula_btn_Nav = new System.Windows.Forms.Button();
            this.btn_Exit = new System.Windows.Forms.Button();
            this.about_btn_Patreon = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.lstNav = new System.Windows.Forms.ListBox();
            this.wl_rtb01 = new System.Windows.Forms.RichTextBox();
            this.wl_label = new System.Windows.Forms.Label();
            this.Set_LblTime = new System.Windows.Forms.Label();
            this.Set_NumValue = new System.Windows.Forms.NumericUpDown();
            this.Set_CopyIMove = new System.Windows.Forms.CheckBox();
            this.Set_cbox_Theme = new System.Windows.Forms.CheckBox();
            this.wl_LoadTxt = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.about_AppIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Set_NumValue)).BeginInit();
            this.SuspendLayout();
            // 
            // about_AppIcon
            // 
            this.about_AppIcon.BackColor = System.Drawing.Color.Transparent;
            this.about_AppIcon.Location = new System.Drawing.Point(182, 12);
            this.about_AppIcon.Name = "about_AppIcon";
            this.about_AppIcon.Size = new System.Drawing.Size(160, 160);
            this.about_AppIcon.TabIndex = 0;
            this.about_AppIcon.TabStop = false;
            // 
            // about_ver_lbl
            // 
            this.about_ver_lbl.AutoSize = true;
            this.about_ver_lbl.Location = new System.Drawing.Point(358, 28);
            this.about_ver_lbl.Name = "about_ver_lbl";
            this.about_ver_lbl.Size = new System.Drawing.Size(59, 57);
            this.about_ver_lbl.TabIndex = 0;
            this.about_ver_lbl.Text = "label1\r\nVersion \r\nCreator\r\n";
            // 
            // eula_info
            // 
            this.eula_info.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.eula_info.HideSelection = false;
            this.eula_info.Location = new System.Drawing.Point(182, 12);
            this.eula_info.Name = "eula_info";
            this.eula_info.ReadOnly = true;
            this.eula_info.ShortcutsEnabled = false;
            this.eula_info.Size = new System.Drawing.Size(434, 287);
            this.eula_info.TabIndex = 3;
            this.eula_info.Text = "";
            this.eula_info.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.eula_info_LinkClicked);
            // 
            // eula_btn_Nav
            // 
            this.eula_btn_Nav.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.eula_btn_Nav.FlatAppearance.BorderSize = 0;
            this.eula_btn_Nav.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.eula_btn_Nav.Location = new System.Drawing.Point(562, 303);
            this.eula_btn_Nav.Margin = new System.Windows.Forms.Padding(1);
            this.eula_btn_Nav.Name = "eula_btn_Nav";
            this.eula_btn_Nav.Size = new System.Drawing.Size(50, 50);
            this.eula_btn_Nav.TabIndex = 1;
            this.eula_btn_Nav.Text = "eula_btn_Nav";
            this.toolTip1.SetToolTip(this.eula_btn_Nav, "Flip Page");
            this.eula_btn_Nav.UseVisualStyleBackColor = true;
            this.eula_btn_Nav.Click += new System.EventHandler(this.btn_Nav_Click);
            // 
            // btn_Exit
            // 
            this.btn_Exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_Exit.FlatAppearance.BorderSize = 0;
            this.btn_Exit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Exit.Location = new System.Drawing.Point(7, 301);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(50, 50);
            this.btn_Exit.TabIndex = 2;
            this.btn_Exit.Text = "button1";
            this.toolTip1.SetToolTip(this.btn_Exit, "Exit About");
            this.btn_Exit.UseVisualStyleBackColor = true;
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // about_btn_Patreon
            // 
            this.about_btn_Patreon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.about_btn_Patreon.FlatAppearance.BorderSize = 0;
            this.about_btn_Patreon.Location = new System.Drawing.Point(182, 187);
            this.about_btn_Patreon.MaximumSize = new System.Drawing.Size(160, 40);
            this.about_btn_Patreon.MinimumSize = new System.Drawing.Size(160, 40);
            this.about_btn_Patreon.Name = "about_btn_Patreon";
            this.about_btn_Patreon.Size = new System.Drawing.Size(160, 40);
            this.about_btn_Patreon.TabIndex = 0;
            this.about_btn_Patreon.Text = "about_btn_Patreon";
            this.toolTip1.SetToolTip(this.about_btn_Patreon, "Support Me!");
            this.about_btn_Patreon.UseVisualStyleBackColor = true;
            this.about_btn_Patreon.Click += new System.EventHandler(this.btn_Patreon_Click);
            // 
            // lstNav
            // 
            this.lstNav.FormattingEnabled = true;
            this.lstNav.ItemHeight = 17;
            this.lstNav.Location = new System.Drawing.Point(12, 12);
            this.lstNav.Name = "lstNav";
            this.lstNav.Size = new System.Drawing.Size(160, 276);
            this.lstNav.TabIndex = 5;
            this.lstNav.SelectedIndexChanged += new System.EventHandler(this.lstNav_SelectedIndexChanged);
            // 
            // wl_rtb01
            // 
            this.wl_rtb01.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wl_rtb01.HideSelection = false;
            this.wl_rtb01.Location = new System.Drawing.Point(182, 12);
            this.wl_rtb01.Name = "wl_rtb01";
            this.wl_rtb01.ShortcutsEnabled = false;
            this.wl_rtb01.Size = new System.Drawing.Size(434, 287);
            this.wl_rtb01.TabIndex = 6;
            this.wl_rtb01.Text = "";
            this.wl_rtb01.TextChanged += new System.EventHandler(this.wl_rtb01_TextChanged);
            // 
            // wl_label
            // 
            this.wl_label.AutoSize = true;
            this.wl_label.Location = new System.Drawing.Point(187, 303);
            this.wl_label.Name = "wl_label";
            this.wl_label.Size = new System.Drawing.Size(56, 19);
            this.wl_label.TabIndex = 7;
            this.wl_label.Text = "wl_label";
            // 
            // Set_LblTime
            // 
            this.Set_LblTime.AutoSize = true;
            this.Set_LblTime.Location = new System.Drawing.Point(187, 37);
            this.Set_LblTime.Name = "Set_LblTime";
            this.Set_LblTime.Size = new System.Drawing.Size(77, 19);
            this.Set_LblTime.TabIndex = 8;
            this.Set_LblTime.Text = "lblSet_Time";
            // 
            // Set_NumValue
            // 
            this.Set_NumValue.Location = new System.Drawing.Point(270, 35);
            this.Set_NumValue.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.Set_NumValue.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.Set_NumValue.Name = "Set_NumValue";
            this.Set_NumValue.Size = new System.Drawing.Size(120, 25);
            this.Set_NumValue.TabIndex = 9;
            this.Set_NumValue.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.Set_NumValue.ValueChanged += new System.EventHandler(this.Set_NumValue_ValueChanged);
            // 
            // Set_CopyIMove
            // 
            this.Set_CopyIMove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Set_CopyIMove.AutoSize = true;
            this.Set_CopyIMove.Checked = global::TF2_AddOn.Properties.Settings.Default.CopyInstead;
            this.Set_CopyIMove.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::TF2_AddOn.Properties.Settings.Default, "CopyInstead", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Set_CopyIMove.Location = new System.Drawing.Point(191, 109);
            this.Set_CopyIMove.Name = "Set_CopyIMove";
            this.Set_CopyIMove.Size = new System.Drawing.Size(124, 23);
            this.Set_CopyIMove.TabIndex = 10;
            this.Set_CopyIMove.Text = "Set_CopyIMove";
            this.Set_CopyIMove.UseVisualStyleBackColor = true;
            // 
            // Set_cbox_Theme
            // 
            this.Set_cbox_Theme.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Set_cbox_Theme.AutoSize = true;
            this.Set_cbox_Theme.Checked = global::TF2_AddOn.Properties.Settings.Default.Theme;
            this.Set_cbox_Theme.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::TF2_AddOn.Properties.Settings.Default, "Theme", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Set_cbox_Theme.Location = new System.Drawing.Point(191, 80);
            this.Set_cbox_Theme.Name = "Set_cbox_Theme";
            this.Set_cbox_Theme.Size = new System.Drawing.Size(128, 23);
            this.Set_cbox_Theme.TabIndex = 4;
            this.Set_cbox_Theme.Text = "Set_cbox_Theme";
            this.Set_cbox_Theme.UseVisualStyleBackColor = true;
            this.Set_cbox_Theme.CheckedChanged += new System.EventHandler(this.cbox_Theme_CheckedChanged);
            // 
            // wl_LoadTxt
            // 
            this.wl_LoadTxt.FlatAppearance.BorderSize = 0;
            this.wl_LoadTxt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.wl_LoadTxt.Location = new System.Drawing.Point(566, 303);
            this.wl_LoadTxt.Name = "wl_LoadTxt";
            this.wl_LoadTxt.Size = new System.Drawing.Size(50, 50);
            this.wl_LoadTxt.TabIndex = 11;
            this.wl_LoadTxt.Text = "wl_LoadTxt";
            this.toolTip1.SetToolTip(this.wl_LoadTxt, "Load Whitelist");
            this.wl_LoadTxt.UseVisualStyleBackColor = true;
            this.wl_LoadTxt.Click += new System.EventHandler(this.wl_LoadTxt_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.DefaultExt = "txt";
            this.openFileDialog1.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
            this.openFileDialog1.Title = "Whitelist Data";
            // 
            // InfoBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 361);
            this.Controls.Add(this.wl_LoadTxt);
            this.Controls.Add(this.Set_CopyIMove);
            this.Controls.Add(this.Set_NumValue);
            this.Controls.Add(this.Set_LblTime);
            this.Controls.Add(this.wl_label);
            this.Controls.Add(this.lstNav);
            this.Controls.Add(this.Set_cbox_Theme);
            this.Controls.Add(this.about_btn_Patreon);
            this.Controls.Add(this.btn_Exit);
            this.Controls.Add(this.eula_btn_Nav);
            this.Controls.Add(this.about_ver_lbl);
            this.Controls.Add(this.about_AppIcon);
            this.Controls.Add(this.eula_info);
            this.Controls.Add(this.wl_rtb01);
            this.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InfoBox";
            this.Text = ".";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.InfoBox_FormClosing);
            this.Load += new System.EventHandler(this.InfoBox_Load);
            ((System.ComponentModel.ISupportInitialize)(this.about_AppIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Set_NumValue)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox about_AppIcon;
        private System.Windows.Forms.Label about_ver_lbl;
        private System.Windows.Forms.RichTextBox eula_info;
        private System.Windows.Forms.Button eula_btn_Nav;
        private System.Windows.Forms.Button btn_Exit;
        private System.Windows.Forms.Button about_btn_Patreon;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.CheckBox Set_cbox_Theme;
        private System.Windows.Forms.ListBox lstNav;
        private System.Windows.Forms.RichTextBox wl_rtb01;
        private System.Windows.Forms.Label wl_label;
        private System.Windows.Forms.Label Set_LblTime;
        private System.Windows.Forms.NumericUpDown Set_NumValue;
        private System.Windows.Forms.CheckBox Set_CopyIMove;
        private System.Windows.Forms.Button wl_LoadTxt;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
    }
}
