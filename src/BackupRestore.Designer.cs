namespace TF2_AddOn
{
    partial class BackupRestore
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BackupRestore));
            this.schBox1 = new System.Windows.Forms.ComboBox();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.snapshotCBox = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_Browse = new System.Windows.Forms.Button();
            this.backupFBD0 = new System.Windows.Forms.FolderBrowserDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btn_DelSS = new System.Windows.Forms.Button();
            this.backupTB0 = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.panel2 = new System.Windows.Forms.Panel();
            this.listBox2 = new System.Windows.Forms.ListBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsb_backup = new System.Windows.Forms.ToolStripButton();
            this.tsb_Close = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsb_Restore = new System.Windows.Forms.ToolStripButton();
            this.btn_ViewBF = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // schBox1
            // 
            this.schBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.schBox1.FormattingEnabled = true;
            this.schBox1.Location = new System.Drawing.Point(106, 63);
            this.schBox1.Name = "schBox1";
            this.schBox1.Size = new System.Drawing.Size(183, 25);
            this.schBox1.TabIndex = 7;
            // 
            // listBox1
            // 
            this.listBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.listBox1.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.listBox1.FormattingEnabled = true;
            this.listBox1.ItemHeight = 21;
            this.listBox1.Location = new System.Drawing.Point(0, 0);
            this.listBox1.Name = "listBox1";
            this.listBox1.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listBox1.Size = new System.Drawing.Size(363, 454);
            this.listBox1.TabIndex = 0;
            // 
            // snapshotCBox
            // 
            this.snapshotCBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.snapshotCBox.FormattingEnabled = true;
            this.snapshotCBox.Location = new System.Drawing.Point(522, 16);
            this.snapshotCBox.Name = "snapshotCBox";
            this.snapshotCBox.Size = new System.Drawing.Size(232, 25);
            this.snapshotCBox.TabIndex = 6;
            this.snapshotCBox.TextUpdate += new System.EventHandler(this.snapshotCBox_TextChanged);
            this.snapshotCBox.DropDownClosed += new System.EventHandler(this.snapshotCBox_TextChanged);
            this.snapshotCBox.SelectedValueChanged += new System.EventHandler(this.snapshotCBox_TextChanged);
            this.snapshotCBox.TextChanged += new System.EventHandler(this.snapshotCBox_TextChanged);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(16, 66);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(45, 19);
            this.label1.TabIndex = 4;
            this.label1.Text = "label1";
            // 
            // btn_Browse
            // 
            this.btn_Browse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_Browse.Location = new System.Drawing.Point(16, 3);
            this.btn_Browse.Name = "btn_Browse";
            this.btn_Browse.Size = new System.Drawing.Size(48, 48);
            this.btn_Browse.TabIndex = 2;
            this.btn_Browse.Text = "button1";
            this.toolTip1.SetToolTip(this.btn_Browse, "Browse Back-up Folder");
            this.btn_Browse.UseVisualStyleBackColor = true;
            this.btn_Browse.Click += new System.EventHandler(this.btn_Browse_Click);
            // 
            // btn_DelSS
            // 
            this.btn_DelSS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_DelSS.Location = new System.Drawing.Point(484, 11);
            this.btn_DelSS.Name = "btn_DelSS";
            this.btn_DelSS.Size = new System.Drawing.Size(32, 32);
            this.btn_DelSS.TabIndex = 5;
            this.btn_DelSS.Text = "button1";
            this.toolTip1.SetToolTip(this.btn_DelSS, "Delete This Snapshot");
            this.btn_DelSS.UseVisualStyleBackColor = true;
            this.btn_DelSS.Click += new System.EventHandler(this.btn_DelSS_Click);
            // 
            // backupTB0
            // 
            this.backupTB0.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.backupTB0.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::TF2_AddOn.Properties.Settings.Default, "BackupDir", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.backupTB0.Location = new System.Drawing.Point(123, 16);
            this.backupTB0.Name = "backupTB0";
            this.backupTB0.Size = new System.Drawing.Size(311, 25);
            this.backupTB0.TabIndex = 4;
            this.backupTB0.Text = global::TF2_AddOn.Properties.Settings.Default.BackupDir;
            this.backupTB0.TextChanged += new System.EventHandler(this.backupTB0_TextChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btn_ViewBF);
            this.panel1.Controls.Add(this.progressBar1);
            this.panel1.Controls.Add(this.btn_DelSS);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btn_Browse);
            this.panel1.Controls.Add(this.schBox1);
            this.panel1.Controls.Add(this.snapshotCBox);
            this.panel1.Controls.Add(this.backupTB0);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 454);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(788, 111);
            this.panel1.TabIndex = 9;
            // 
            // progressBar1
            // 
            this.progressBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.progressBar1.Location = new System.Drawing.Point(0, 99);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(788, 12);
            this.progressBar1.TabIndex = 7;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.listBox2);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Controls.Add(this.listBox1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(788, 454);
            this.panel2.TabIndex = 10;
            // 
            // listBox2
            // 
            this.listBox2.Dock = System.Windows.Forms.DockStyle.Right;
            this.listBox2.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.listBox2.FormattingEnabled = true;
            this.listBox2.ItemHeight = 21;
            this.listBox2.Location = new System.Drawing.Point(370, 0);
            this.listBox2.Name = "listBox2";
            this.listBox2.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listBox2.Size = new System.Drawing.Size(363, 454);
            this.listBox2.TabIndex = 1;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.toolStrip1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(733, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(55, 454);
            this.panel3.TabIndex = 1;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Right;
            this.toolStrip1.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(48, 48);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsb_backup,
            this.tsb_Close,
            this.toolStripSeparator1,
            this.tsb_Restore});
            this.toolStrip1.Location = new System.Drawing.Point(2, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(53, 454);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsb_backup
            // 
            this.tsb_backup.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_backup.Image = global::TF2_AddOn.Properties.Resources.copy;
            this.tsb_backup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_backup.Name = "tsb_backup";
            this.tsb_backup.Size = new System.Drawing.Size(50, 52);
            this.tsb_backup.Text = "Back-Up";
            this.tsb_backup.ToolTipText = "Back-Up Now!";
            this.tsb_backup.Click += new System.EventHandler(this.btn_BackUpNow_Click);
            // 
            // tsb_Close
            // 
            this.tsb_Close.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsb_Close.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_Close.Image = global::TF2_AddOn.Properties.Resources.exit;
            this.tsb_Close.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_Close.Name = "tsb_Close";
            this.tsb_Close.Size = new System.Drawing.Size(50, 52);
            this.tsb_Close.Text = "Exit";
            this.tsb_Close.ToolTipText = "Exit Back-up and Restore";
            this.tsb_Close.Click += new System.EventHandler(this.tsb_Close_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Margin = new System.Windows.Forms.Padding(0, 10, 0, 10);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(50, 6);
            // 
            // tsb_Restore
            // 
            this.tsb_Restore.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_Restore.Image = global::TF2_AddOn.Properties.Resources.restore;
            this.tsb_Restore.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_Restore.Name = "tsb_Restore";
            this.tsb_Restore.Size = new System.Drawing.Size(50, 52);
            this.tsb_Restore.Text = "Restore";
            this.tsb_Restore.ToolTipText = "Restore VPKs";
            this.tsb_Restore.Click += new System.EventHandler(this.btn_Restore_Click);
            // 
            // btn_ViewBF
            // 
            this.btn_ViewBF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_ViewBF.Location = new System.Drawing.Point(69, 3);
            this.btn_ViewBF.Name = "btn_ViewBF";
            this.btn_ViewBF.Size = new System.Drawing.Size(48, 48);
            this.btn_ViewBF.TabIndex = 3;
            this.btn_ViewBF.Text = "button1";
            this.toolTip1.SetToolTip(this.btn_ViewBF, "View Back-up Folder");
            this.btn_ViewBF.UseVisualStyleBackColor = true;
            this.btn_ViewBF.Click += new System.EventHandler(this.btn_ViewBF_Click);
            // 
            // BackupRestore
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(788, 565);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MinimumSize = new System.Drawing.Size(800, 430);
            this.Name = "BackupRestore";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "BackupRestore";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BackupRestore_FormClosing);
            this.Load += new System.EventHandler(this.BackupRestore_Load);
            this.SizeChanged += new System.EventHandler(this.BackupRestore_SizeChanged);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ComboBox schBox1;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.ComboBox snapshotCBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btn_Browse;
        private System.Windows.Forms.FolderBrowserDialog backupFBD0;
        private System.Windows.Forms.TextBox backupTB0;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btn_DelSS;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ListBox listBox2;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsb_backup;
        private System.Windows.Forms.ToolStripButton tsb_Restore;
        private System.Windows.Forms.ToolStripButton tsb_Close;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.Button btn_ViewBF;
    }
}
