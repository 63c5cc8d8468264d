/*
 * Lays out a borderless, centred 400 by 200 window that shows the title in large Tahoma. It uses
 * the same cream colour as the main toolbar and stays out of the taskbar.
 */
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace iSearch
{
    /// <summary>Shown by the application framework while the main window starts.</summary>
    [DesignerGenerated()]
    public class SplashScreen1 : Form
    {
        internal Label ApplicationTitle;

        public SplashScreen1()
        {
            InitializeComponent();
        }

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            ApplicationTitle = new Label();
            SuspendLayout();
            ApplicationTitle.Dock = DockStyle.Fill;
            ApplicationTitle.Font = new Font("Tahoma", 20.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ApplicationTitle.Name = "ApplicationTitle";
            ApplicationTitle.Text = "iSearch Explorer";
            ApplicationTitle.TextAlign = ContentAlignment.MiddleCenter;
            BackColor = Color.FromArgb(254, 253, 239);
            ClientSize = new Size(400, 200);
            Controls.Add(ApplicationTitle);
            FormBorderStyle = FormBorderStyle.None;
            Name = "SplashScreen1";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            ResumeLayout(false);
        }
    }
}
