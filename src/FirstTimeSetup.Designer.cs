namespace TF2_AddOn
{
    partial class FirstTimeSetup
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FirstTimeSetup));
            this.btn_Nav0 = new System.Windows.Forms.Button();
            this.Title1 = new System.Windows.Forms.Label();
            this.info1 = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btn_Nav1 = new System.Windows.Forms.Button();
            this.btn_FBD = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.dirlbl = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.rTB_EULA = new System.Windows.Forms.RichTextBox();
            this.cbox_EULA = new System.Windows.Forms.CheckBox();
            this.cb_sch = new System.Windows.Forms.ComboBox();
            this.bk_lbl = new System.Windows.Forms.Label();
            this.finallbl = new System.Windows.Forms.Label();
            this.mdir_Cbox = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // btn_Nav0
            // 
            this.btn_Nav0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Nav0.FlatAppearance.BorderSize = 0;
            this.btn_Nav0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Nav0.Location = new System.Drawing.Point(503, 291);
            this.btn_Nav0.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_Nav0.Name = "btn_Nav0";
            this.btn_Nav0.Size = new System.Drawing.Size(48, 48);
            this.btn_Nav0.TabIndex = 0;
            this.btn_Nav0.Text = "btn_Nav0";
            this.toolTip1.SetToolTip(this.btn_Nav0, "Next");
            this.btn_Nav0.UseVisualStyleBackColor = true;
            this.btn_Nav0.Click += new System.EventHandler(this.btn_Nav0_Click);
            // 
            // Title1
            // 
            this.Title1.AutoSize = true;
            this.Title1.Font = new System.Drawing.Font("Segoe UI", 20F);
            this.Title1.Location = new System.Drawing.Point(14, 12);
            this.Title1.Name = "Title1";
            this.Title1.Size = new System.Drawing.Size(83, 37);
            this.Title1.TabIndex = 1;
            this.Title1.Text = "Title1";
            // 
            // info1
            // 
            this.info1.AutoSize = true;
            this.info1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.info1.Location = new System.Drawing.Point(17, 64);
            this.info1.Name = "info1";
            this.info1.Size = new System.Drawing.Size(40, 19);
            this.info1.TabIndex = 2;
            this.info1.Text = "info1";
            // 
            // progressBar1
            // 
            this.progressBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.progressBar1.Location = new System.Drawing.Point(0, 346);
            this.progressBar1.Maximum = 5;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(563, 16);
            this.progressBar1.Step = 1;
            this.progressBar1.TabIndex = 3;
            // 
            // btn_Nav1
            // 
            this.btn_Nav1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_Nav1.FlatAppearance.BorderSize = 0;
            this.btn_Nav1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Nav1.Location = new System.Drawing.Point(12, 291);
            this.btn_Nav1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_Nav1.Name = "btn_Nav1";
            this.btn_Nav1.Size = new System.Drawing.Size(48, 48);
            this.btn_Nav1.TabIndex = 1;
            this.btn_Nav1.Text = "btn_Nav1";
            this.toolTip1.SetToolTip(this.btn_Nav1, "Previous");
            this.btn_Nav1.UseVisualStyleBackColor = true;
            this.btn_Nav1.Click += new System.EventHandler(this.btn_Nav1_Click);
            // 
            // btn_FBD
            // 
            this.btn_FBD.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_FBD.Location = new System.Drawing.Point(21, 159);
            this.btn_FBD.Name = "btn_FBD";
            this.btn_FBD.Size = new System.Drawing.Size(48, 48);
            this.btn_FBD.TabIndex = 4;
            this.btn_FBD.Text = "btn_FBD";
            this.toolTip1.SetToolTip(this.btn_FBD, "Browse Folder");
            this.btn_FBD.UseVisualStyleBackColor = true;
            this.btn_FBD.Click += new System.EventHandler(this.btn_FBD_Click);
            // 
            // dirlbl
            // 
            this.dirlbl.AutoSize = true;
            this.dirlbl.Location = new System.Drawing.Point(84, 175);
            this.dirlbl.Name = "dirlbl";
            this.dirlbl.Size = new System.Drawing.Size(39, 19);
            this.dirlbl.TabIndex = 5;
            this.dirlbl.Text = "dirlbl";
            // 
            // rTB_EULA
            // 
            this.rTB_EULA.HideSelection = false;
            this.rTB_EULA.Location = new System.Drawing.Point(0, 95);
            this.rTB_EULA.Name = "rTB_EULA";
            this.rTB_EULA.ReadOnly = true;
            this.rTB_EULA.ShortcutsEnabled = false;
            this.rTB_EULA.Size = new System.Drawing.Size(563, 189);
            this.rTB_EULA.TabIndex = 6;
            this.rTB_EULA.Text = "";
            this.rTB_EULA.Visible = false;
            // 
            // cbox_EULA
            // 
            this.cbox_EULA.AutoSize = true;
            this.cbox_EULA.Location = new System.Drawing.Point(88, 305);
            this.cbox_EULA.Name = "cbox_EULA";
            this.cbox_EULA.Size = new System.Drawing.Size(92, 23);
            this.cbox_EULA.TabIndex = 7;
            this.cbox_EULA.Text = "checkBox1";
            this.cbox_EULA.UseVisualStyleBackColor = true;
            this.cbox_EULA.Visible = false;
            this.cbox_EULA.CheckedChanged += new System.EventHandler(this.cbox_EULA_CheckedChanged);
            // 
            // cb_sch
            // 
            this.cb_sch.FormattingEnabled = true;
            this.cb_sch.Location = new System.Drawing.Point(115, 226);
            this.cb_sch.Name = "cb_sch";
            this.cb_sch.Size = new System.Drawing.Size(159, 25);
            this.cb_sch.TabIndex = 8;
            this.cb_sch.Visible = false;
            this.cb_sch.SelectedIndexChanged += new System.EventHandler(this.cb_sch_DropDownClosed);
            this.cb_sch.DropDownClosed += new System.EventHandler(this.cb_sch_DropDownClosed);
            // 
            // bk_lbl
            // 
            this.bk_lbl.AutoSize = true;
            this.bk_lbl.Location = new System.Drawing.Point(24, 229);
            this.bk_lbl.Name = "bk_lbl";
            this.bk_lbl.Size = new System.Drawing.Size(44, 19);
            this.bk_lbl.TabIndex = 9;
            this.bk_lbl.Text = "bk_lbl";
            this.bk_lbl.Visible = false;
            // 
            // finallbl
            // 
            this.finallbl.AutoSize = true;
            this.finallbl.Location = new System.Drawing.Point(24, 111);
            this.finallbl.Name = "finallbl";
            this.finallbl.Size = new System.Drawing.Size(48, 19);
            this.finallbl.TabIndex = 10;
            this.finallbl.Text = "finallbl";
            // 
            // mdir_Cbox
            // 
            this.mdir_Cbox.FormattingEnabled = true;
            this.mdir_Cbox.Location = new System.Drawing.Point(88, 172);
            this.mdir_Cbox.Name = "mdir_Cbox";
            this.mdir_Cbox.Size = new System.Drawing.Size(422, 25);
            this.mdir_Cbox.TabIndex = 11;
            this.mdir_Cbox.Visible = false;
            this.mdir_Cbox.DropDownClosed += new System.EventHandler(this.mdir_Cbox_DropDownClosed);
            // 
            // FirstTimeSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(563, 362);
            this.ControlBox = false;
            this.Controls.Add(this.mdir_Cbox);
            this.Controls.Add(this.finallbl);
            this.Controls.Add(this.bk_lbl);
            this.Controls.Add(this.cb_sch);
            this.Controls.Add(this.cbox_EULA);
            this.Controls.Add(this.dirlbl);
            this.Controls.Add(this.btn_FBD);
            this.Controls.Add(this.btn_Nav1);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.info1);
            this.Controls.Add(this.Title1);
            this.Controls.Add(this.btn_Nav0);
            this.Controls.Add(this.rTB_EULA);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FirstTimeSetup";
            this.Text = "FirstTimeSetup";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FirstTimeSetup_FormClosing);
            this.Load += new System.EventHandler(this.FirstTimeSetup_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btn_Nav0;
        private System.Windows.Forms.Label Title1;
        private System.Windows.Forms.Label info1;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button btn_Nav1;
        private System.Windows.Forms.Button btn_FBD;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.Label dirlbl;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.RichTextBox rTB_EULA;
        private System.Windows.Forms.CheckBox cbox_EULA;
        private System.Windows.Forms.ComboBox cb_sch;
        private System.Windows.Forms.Label bk_lbl;
        private System.Windows.Forms.Label finallbl;
        private System.Windows.Forms.ComboBox mdir_Cbox;
    }
}
