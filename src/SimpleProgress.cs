using System.Drawing;
using System.Windows.Forms;

namespace TF2_AddOn
{
    //  A small window with a progress bar, running on its own (marquee) or filled by its caller
    public class SimpleProgress : Form
    {
        public SimpleProgress(bool marquee)
        {
            ProgressBar bar = new ProgressBar();
            bar.Dock = DockStyle.Fill;
            bar.Style = marquee ? ProgressBarStyle.Marquee : ProgressBarStyle.Blocks;
            Controls.Add(bar);

            Text = "Please wait...";
            ClientSize = new Size(300, 24);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterScreen;
        }
    }
}
