/*
 * Lets the user pick a Firefox executable, starts it, and then moves the first listed firefox
 * process's main window into TableLayoutPanel1 so it shows inside this form. The Open entry and
 * the relaunch entry both start the process, wait for it to go idle, and then start
 * BackgroundWorker1. The worker's job does the re-parenting on the UI thread through Invoke, and
 * its completion handler starts it again. Timer1 polls the process list to show or hide the Kill
 * entry, and that entry ends every process whose name contains "firefox". The chosen path is also
 * written to the FireFoxDir setting, which the relaunch entry and Load read.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace iSearch {
    /// <summary>
    /// The Firefox sandbox window: it starts firefox and re-parents firefox's main window into
    /// TableLayoutPanel1.
    /// </summary>
    public class MDIParent1 : Form {
        private IContainer components;
        internal ToolStripMenuItem HelpMenu;
        internal ToolStripSeparator ToolStripSeparator8;
        internal ToolStripMenuItem AboutToolStripMenuItem;
        internal ToolTip ToolTip;
        internal ToolStripMenuItem ExitToolStripMenuItem;
        internal ToolStripMenuItem NewToolStripMenuItem;
        internal ToolStripMenuItem FileMenu;
        internal MenuStrip MenuStrip;
        internal System.Windows.Forms.Timer Timer1;
        internal ToolStripMenuItem AddFirefoxToSANDBOXToolStripMenuItem;
        internal ToolStripSeparator ToolStripSeparator1;
        internal BackgroundWorker BackgroundWorker1;
        internal StatusStrip StatusStrip1;
        internal ToolStripStatusLabel stat;
        internal ToolStripMenuItem KillFirefoxProcessToolStripMenuItem;
        internal TableLayoutPanel TableLayoutPanel1;

        /// <summary>
        /// Path last accepted by the Open dialog; both Process.Start and the FireFoxDir setting
        /// take it from here.
        /// </summary>
        private string firefoxPath;
        /// <summary>
        /// Last process started by Open or relaunch. Only its WaitForInputIdle result is used; the
        /// window that gets embedded is found by process name instead.
        /// </summary>
        private Process app;
        /// <summary>
        /// ShowWindow command that activates the window and shows it at its normal size and
        /// position.
        /// </summary>
        private const int SW_NORMAL = 1;

        [DllImport("user32", EntryPoint = "ShowWindow", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);

        /// <summary>
        /// Called with TableLayoutPanel1.Handle, whose getter creates the panel's native window if
        /// it does not exist yet.
        /// </summary>
        [DllImport("user32", EntryPoint = "SetParent", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern IntPtr SetParent(IntPtr hWndChild, IntPtr hWndNewParent);

        [DllImport("user32", EntryPoint = "SetForegroundWindow", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int SetForegroundWindow(IntPtr hwnd);

        public MDIParent1() {
            Load += MDIParent1_Load;
            StyleChanged += MDIParent1_StyleChanged;
            InitializeComponent();
        }

        /// <summary>
        /// The finally makes the base Form dispose even if disposing the container throws. ToolTip
        /// and Timer1 were created with components and are disposed here; BackgroundWorker1 was not
        /// added to it.
        /// </summary>
        protected override void Dispose(bool disposing) {
            try {
                if (disposing && components != null) {
                    components.Dispose();
                }
            } finally {
                base.Dispose(disposing);
            }
        }

        private void InitializeComponent() {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MDIParent1));
            MenuStrip = new MenuStrip();
            FileMenu = new ToolStripMenuItem();
            NewToolStripMenuItem = new ToolStripMenuItem();
            AddFirefoxToSANDBOXToolStripMenuItem = new ToolStripMenuItem();
            ToolStripSeparator1 = new ToolStripSeparator();
            KillFirefoxProcessToolStripMenuItem = new ToolStripMenuItem();
            ExitToolStripMenuItem = new ToolStripMenuItem();
            HelpMenu = new ToolStripMenuItem();
            ToolStripSeparator8 = new ToolStripSeparator();
            AboutToolStripMenuItem = new ToolStripMenuItem();
            ToolTip = new ToolTip(components);
            Timer1 = new System.Windows.Forms.Timer(components);
            BackgroundWorker1 = new BackgroundWorker();
            StatusStrip1 = new StatusStrip();
            stat = new ToolStripStatusLabel();
            TableLayoutPanel1 = new TableLayoutPanel();
            MenuStrip.SuspendLayout();
            StatusStrip1.SuspendLayout();
            SuspendLayout();
            //
            // MenuStrip
            //
            MenuStrip.Items.AddRange(new ToolStripItem[] { FileMenu, HelpMenu });
            MenuStrip.Location = new Point(0, 0);
            MenuStrip.Name = "MenuStrip";
            MenuStrip.Size = new Size(632, 24);
            MenuStrip.TabIndex = 5;
            MenuStrip.Text = "MenuStrip";
            //
            // FileMenu
            //
            FileMenu.DropDownItems.AddRange(new ToolStripItem[] { NewToolStripMenuItem, AddFirefoxToSANDBOXToolStripMenuItem, ToolStripSeparator1, KillFirefoxProcessToolStripMenuItem, ExitToolStripMenuItem });
            FileMenu.Image = (Image)resources.GetObject("FileMenu.Image");
            FileMenu.ImageTransparentColor = SystemColors.ActiveBorder;
            FileMenu.Name = "FileMenu";
            FileMenu.Size = new Size(51, 20);
            FileMenu.Text = "&File";
            //
            // NewToolStripMenuItem
            //
            NewToolStripMenuItem.ImageTransparentColor = Color.Black;
            NewToolStripMenuItem.Name = "NewToolStripMenuItem";
            NewToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.O;
            NewToolStripMenuItem.Size = new Size(232, 22);
            NewToolStripMenuItem.Text = "&Open Firefox Application";
            NewToolStripMenuItem.Click += ShowNewForm;
            //
            // AddFirefoxToSANDBOXToolStripMenuItem
            //
            AddFirefoxToSANDBOXToolStripMenuItem.Name = "AddFirefoxToSANDBOXToolStripMenuItem";
            AddFirefoxToSANDBOXToolStripMenuItem.ShortcutKeys = Keys.Alt | Keys.A;
            AddFirefoxToSANDBOXToolStripMenuItem.Size = new Size(232, 22);
            AddFirefoxToSANDBOXToolStripMenuItem.Text = "&Add Firefox to SandBox";
            AddFirefoxToSANDBOXToolStripMenuItem.Visible = false;
            AddFirefoxToSANDBOXToolStripMenuItem.Click += AddFirefoxToSANDBOXToolStripMenuItem_Click;
            //
            // ToolStripSeparator1
            //
            ToolStripSeparator1.Name = "ToolStripSeparator1";
            ToolStripSeparator1.Size = new Size(229, 6);
            //
            // KillFirefoxProcessToolStripMenuItem
            //
            KillFirefoxProcessToolStripMenuItem.Name = "KillFirefoxProcessToolStripMenuItem";
            KillFirefoxProcessToolStripMenuItem.ShortcutKeys = Keys.Alt | Keys.K;
            KillFirefoxProcessToolStripMenuItem.Size = new Size(232, 22);
            KillFirefoxProcessToolStripMenuItem.Text = "&Kill Firefox Process";
            KillFirefoxProcessToolStripMenuItem.Visible = false;
            KillFirefoxProcessToolStripMenuItem.Click += KillFirefoxProcessToolStripMenuItem_Click;
            //
            // ExitToolStripMenuItem
            //
            ExitToolStripMenuItem.Name = "ExitToolStripMenuItem";
            ExitToolStripMenuItem.ShortcutKeys = Keys.Alt | Keys.F4;
            ExitToolStripMenuItem.Size = new Size(232, 22);
            ExitToolStripMenuItem.Text = "E&xit";
            ExitToolStripMenuItem.Click += ExitToolsStripMenuItem_Click;
            //
            // HelpMenu
            //
            HelpMenu.DropDownItems.AddRange(new ToolStripItem[] { ToolStripSeparator8, AboutToolStripMenuItem });
            HelpMenu.Image = (Image)resources.GetObject("HelpMenu.Image");
            HelpMenu.Name = "HelpMenu";
            HelpMenu.Size = new Size(55, 20);
            HelpMenu.Text = "&Info";
            //
            // ToolStripSeparator8
            //
            ToolStripSeparator8.Name = "ToolStripSeparator8";
            ToolStripSeparator8.Size = new Size(115, 6);
            //
            // AboutToolStripMenuItem
            //
            AboutToolStripMenuItem.Name = "AboutToolStripMenuItem";
            AboutToolStripMenuItem.Size = new Size(118, 22);
            AboutToolStripMenuItem.Text = "&About ...";
            AboutToolStripMenuItem.Click += AboutToolStripMenuItem_Click;
            //
            // Timer1
            //
            Timer1.Enabled = true;
            Timer1.Tick += Timer1_Tick;
            //
            // BackgroundWorker1
            //
            BackgroundWorker1.DoWork += BackgroundWorker1_DoWork;
            BackgroundWorker1.RunWorkerCompleted += BackgroundWorker1_RunWorkerCompleted;
            //
            // StatusStrip1
            //
            StatusStrip1.Items.AddRange(new ToolStripItem[] { stat });
            StatusStrip1.Location = new Point(0, 431);
            StatusStrip1.Name = "StatusStrip1";
            StatusStrip1.Size = new Size(632, 22);
            StatusStrip1.TabIndex = 9;
            StatusStrip1.Text = "StatusStrip1";
            //
            // stat
            //
            stat.Name = "stat";
            stat.Size = new Size(19, 17);
            stat.Text = "...";
            //
            // TableLayoutPanel1
            //
            TableLayoutPanel1.AutoScroll = true;
            TableLayoutPanel1.AutoSize = true;
            TableLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            TableLayoutPanel1.BackColor = Color.Transparent;
            TableLayoutPanel1.ColumnCount = 1;
            TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            TableLayoutPanel1.Dock = DockStyle.Fill;
            TableLayoutPanel1.Location = new Point(0, 24);
            TableLayoutPanel1.Name = "TableLayoutPanel1";
            TableLayoutPanel1.RowCount = 1;
            TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
            TableLayoutPanel1.Size = new Size(632, 407);
            TableLayoutPanel1.TabIndex = 11;
            //
            // MDIParent1
            //
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(632, 453);
            Controls.Add(TableLayoutPanel1);
            Controls.Add(StatusStrip1);
            Controls.Add(MenuStrip);
            DoubleBuffered = true;
            Icon = (Icon)resources.GetObject("$this.Icon");
            IsMdiContainer = true;
            MainMenuStrip = MenuStrip;
            Name = "MDIParent1";
            Text = "SandBox - iSearch Explorer";
            WindowState = FormWindowState.Maximized;
            MenuStrip.ResumeLayout(false);
            MenuStrip.PerformLayout();
            StatusStrip1.ResumeLayout(false);
            StatusStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        private void ShowNewForm(object sender, EventArgs e) {
            // Layout resumes after the catch, so it resumes on success, on cancel and on a
            // swallowed exception alike.
            SuspendLayout();
            try {
                using OpenFileDialog dialog = new OpenFileDialog();
                dialog.Filter = "Firefox Executable Only (*.exe)|*.exe";
                dialog.Title = "Open Firefox Executable File Only";
                dialog.Multiselect = false;
                dialog.AddExtension = true;
                dialog.FileName = "Firefox";
                dialog.RestoreDirectory = true;
                if (dialog.ShowDialog() == DialogResult.OK) {
                    // Case-insensitive substring test on the whole path, folder names included, so
                    // any exe under a folder named Firefox passes.
                    if (dialog.FileName.ToLower().Contains("firefox")) {
                        firefoxPath = dialog.FileName;
                        // The setting is application-scoped; the path set here is what the
                        // relaunch entry starts for the rest of this run.
                        My.MySettingsProperty.Settings.FireFoxDir = firefoxPath;
                        AddFirefoxToSANDBOXToolStripMenuItem.Visible = true;
                        // If the file cannot be started, Process.Start throws and the empty catch
                        // swallows it; the relaunch entry, already made visible above, stays
                        // visible.
                        app = Process.Start(firefoxPath);
                        stat.Text = "Loading Firefox...";
                        // Waits at most 5000 ms for the new process to go idle. On false nothing
                        // is embedded and the status text stays on the loading message.
                        if (app.WaitForInputIdle(5000)) {
                            // RunWorkerAsync throws while the worker is still busy, as when the
                            // restart loop from an earlier launch is running, and the catch below
                            // ignores it.
                            BackgroundWorker1.WorkerSupportsCancellation = true;
                            BackgroundWorker1.RunWorkerAsync();
                            // Cascade arranges only MDI child forms. The firefox window becomes a
                            // child of the panel, not an MDI child.
                            LayoutMdi(MdiLayout.Cascade);
                        }
                    } else {
                        MessageBox.Show("Program not allowed. Please use firefox.");
                        AddFirefoxToSANDBOXToolStripMenuItem.Visible = false;
                    }
                }
            } catch (Exception) {
            }
            ResumeLayout();
        }

        private void ExitToolsStripMenuItem_Click(object sender, EventArgs e) {
            Close();
        }

        private void AboutToolStripMenuItem_Click(object sender, EventArgs e) {
            MessageBox.Show("Created By Jordan Reyes");
        }

        private void AddFirefoxToSANDBOXToolStripMenuItem_Click(object sender, EventArgs e) {
            SuspendLayout();
            try {
                // Starts whatever path the setting holds, which may come from the config rather
                // than from this run's dialog. An empty or missing path throws, and the catch
                // leaves the status text unchanged.
                app = Process.Start(My.MySettingsProperty.Settings.FireFoxDir);
                if (app.WaitForInputIdle(5000)) {
                    BackgroundWorker1.WorkerSupportsCancellation = true;
                    BackgroundWorker1.RunWorkerAsync();
                    LayoutMdi(MdiLayout.Cascade);
                    // Unlike Open, the status text is set only after the wait succeeds.
                    stat.Text = "Loading Firefox";
                }
            } catch (Exception) {
            }
            ResumeLayout();
        }

        private void MDIParent1_Load(object sender, EventArgs e) {
            // The default value "Firefox/firefox.exe" is non-empty, so the relaunch entry shows on
            // every start unless the config sets it empty.
            if (!string.IsNullOrEmpty(My.MySettingsProperty.Settings.FireFoxDir)) {
                AddFirefoxToSANDBOXToolStripMenuItem.Visible = true;
            }
        }

        private void BackgroundWorker1_DoWork(object sender, DoWorkEventArgs e) {
            // This static switch affects every control in the process and stays off after this
            // method returns.
            Control.CheckForIllegalCrossThreadCalls = false;
            // The list is taken before the sleep, so a firefox process started during the 500 ms
            // is seen only on the next run.
            Process[] processes = Process.GetProcessesByName("firefox");
            BackgroundWorker1.WorkerSupportsCancellation = true;
            try {
                // Combined with the restart in the completion handler, this paces the loop at
                // about two re-parent attempts per second.
                Thread.Sleep(500);
                // processes[0] is whichever firefox process the system lists first, not
                // necessarily the one just started. With none running, the index throws and the
                // catch ends this run quietly. The window's own thread does the placing and the
                // status text; Invoke hands its exceptions back here.
                Invoke(new Action(() =>
                {
                    SetParent(processes[0].MainWindowHandle, TableLayoutPanel1.Handle);
                    ShowWindow(processes[0].MainWindowHandle, SW_NORMAL);
                    stat.Text = "Done Loading of  " + processes[0].ProcessName.ToString();
                }));
                // CancelAsync only sets CancellationPending. DoWork never checks it, and it does
                // not stop the completion handler from starting the worker again.
                BackgroundWorker1.CancelAsync();
            } catch (Exception) {
            }
        }

        private bool DetectProcess(string processName) {
            foreach (Process process in Process.GetProcesses()) {
                // Case-sensitive substring match on the process name: "firefox" matches "firefox"
                // but not "Firefox". A process that ends while the list is read is skipped.
                try {
                    if (process.ProcessName.Contains(processName)) {
                        return true;
                    }
                } catch (InvalidOperationException) {
                }
            }
            return false;
        }

        /// <summary>
        /// Kills every process whose name contains processName, using the same case-sensitive match
        /// as DetectProcess, and always returns false. Only InvalidOperationException is caught, so
        /// any other exception from Kill leaves the loop and reaches the caller.
        /// </summary>
        private bool KillProcess(string processName) {
            foreach (Process process in Process.GetProcesses()) {
                try {
                    if (process.ProcessName.Contains(processName)) {
                        process.Kill();
                    }
                } catch (InvalidOperationException) {
                }
            }
            return false;
        }

        private void KillFirefoxProcessToolStripMenuItem_Click(object sender, EventArgs e) {
            // The return value is ignored, and the status text is set whether or not anything was
            // killed. The next Timer1 tick hides this entry once no name matches.
            KillProcess("firefox");
            stat.Text = "Firefox Process Terminated!";
        }

        private void BackgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            // Starting the worker again from its own completion handler keeps the re-parenting
            // step repeating for as long as the form lives.
            BackgroundWorker1.RunWorkerAsync();
        }

        /// <summary>
        /// Timer1 runs at the default 100 ms interval, so the Kill entry shows while a firefox
        /// process runs.
        /// </summary>
        private void Timer1_Tick(object sender, EventArgs e) {
            // Each tick enumerates every process on the machine through DetectProcess.
            KillFirefoxProcessToolStripMenuItem.Visible = DetectProcess("firefox");
        }

        private void MDIParent1_StyleChanged(object sender, EventArgs e) {
            // Reapplies double-buffered user painting on each style change, in addition to
            // DoubleBuffered set in InitializeComponent.
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
        }
    }
}
