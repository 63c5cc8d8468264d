/*
 * Builds the main MDI window with its menus and toolbar, and opens a first tab when it loads. The
 * Back, Forward, Stop, Refresh and Options buttons each click the matching button on the active
 * GeckoFX child, so navigation logic stays in the tab. Go first copies the address box into the
 * tab's own address field. The Tools menu items open other forms through My.MyProject.Forms, and
 * closing the window may start the cache cleaner.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace iSearch
{
    /// <summary>
    /// The browser's main window: the MDI parent of the tabs (GeckoFX), which enable and fill its
    /// toolbar. Its buttons act on the active tab through that tab's own buttons.
    /// </summary>
    public class MAinform : Form
    {
        internal MenuStrip MenuStrip;
        internal ToolStripMenuItem FileMenu;
        internal ToolStripMenuItem NewTabToolStripMenuItem;
        internal ToolStripMenuItem ExitToolStripMenuItem;
        internal ToolStripMenuItem ToolsMenu;
        internal ToolStripMenuItem ProxyToolStripMenuItem;
        internal ToolStripMenuItem PrefsToolStripMenuItem;
        internal ToolStripMenuItem SandBoxToolStripMenuItem;
        internal ToolStripMenuItem HMSToolStripMenuItem;
        internal ToolStripMenuItem DownloadsToolStripMenuItem;
        internal ToolStrip ToolStrip1;
        internal ToolStripButton mBack;
        internal ToolStripButton mForward;
        internal ToolStripButton mStop;
        internal ToolStripButton mRefresh;
        internal ToolStripComboBox mAddress;
        internal ToolStripButton mGo;
        internal ToolStripButton mOptions;
        /// <summary>
        /// Starts hidden, and this form only ever hides it again, after the proxy is switched off.
        /// </summary>
        internal ToolStripButton DisableProxy;

        public MAinform()
        {
            Load += MAinform_Load;
            FormClosed += MAinform_FormClosed;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MAinform));
            MenuStrip = new MenuStrip();
            FileMenu = new ToolStripMenuItem();
            NewTabToolStripMenuItem = new ToolStripMenuItem();
            ExitToolStripMenuItem = new ToolStripMenuItem();
            ToolsMenu = new ToolStripMenuItem();
            ProxyToolStripMenuItem = new ToolStripMenuItem();
            PrefsToolStripMenuItem = new ToolStripMenuItem();
            SandBoxToolStripMenuItem = new ToolStripMenuItem();
            HMSToolStripMenuItem = new ToolStripMenuItem();
            DownloadsToolStripMenuItem = new ToolStripMenuItem();
            ToolStrip1 = new ToolStrip();
            mBack = new ToolStripButton();
            mForward = new ToolStripButton();
            mStop = new ToolStripButton();
            mRefresh = new ToolStripButton();
            mAddress = new ToolStripComboBox();
            mGo = new ToolStripButton();
            mOptions = new ToolStripButton();
            DisableProxy = new ToolStripButton();
            MenuStrip.SuspendLayout();
            ToolStrip1.SuspendLayout();
            SuspendLayout();
            //
            // MenuStrip
            //
            MenuStrip.Items.AddRange(new ToolStripItem[] { FileMenu, ToolsMenu });
            MenuStrip.Name = "MenuStrip";
            MenuStrip.TabIndex = 0;
            //
            // FileMenu
            //
            FileMenu.DropDownItems.AddRange(new ToolStripItem[] { NewTabToolStripMenuItem, ExitToolStripMenuItem });
            FileMenu.Name = "FileMenu";
            FileMenu.Text = "&File";
            //
            // NewTabToolStripMenuItem
            //
            NewTabToolStripMenuItem.Name = "NewTabToolStripMenuItem";
            NewTabToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.T;
            NewTabToolStripMenuItem.Text = "&New Tab";
            NewTabToolStripMenuItem.Click += NewTabToolStripMenuItem_Click;
            //
            // ExitToolStripMenuItem
            //
            ExitToolStripMenuItem.Name = "ExitToolStripMenuItem";
            ExitToolStripMenuItem.Image = My.Resources.Resources.Close;
            ExitToolStripMenuItem.Text = "E&xit";
            ExitToolStripMenuItem.Click += ExitToolStripMenuItem_Click;
            //
            // ToolsMenu
            //
            ToolsMenu.DropDownItems.AddRange(new ToolStripItem[] { ProxyToolStripMenuItem, PrefsToolStripMenuItem, SandBoxToolStripMenuItem, HMSToolStripMenuItem, DownloadsToolStripMenuItem });
            ToolsMenu.Name = "ToolsMenu";
            ToolsMenu.Text = "&Tools";
            //
            // ProxyToolStripMenuItem
            //
            ProxyToolStripMenuItem.Image = My.Resources.Resources.network;
            ProxyToolStripMenuItem.Name = "ProxyToolStripMenuItem";
            ProxyToolStripMenuItem.Text = "&Proxy Settings";
            ProxyToolStripMenuItem.Click += ProxyToolStripMenuItem_Click;
            //
            // PrefsToolStripMenuItem
            //
            PrefsToolStripMenuItem.Image = My.Resources.Resources.settings;
            PrefsToolStripMenuItem.Name = "PrefsToolStripMenuItem";
            PrefsToolStripMenuItem.Text = "iSearch P&references";
            PrefsToolStripMenuItem.Click += PrefsToolStripMenuItem_Click;
            //
            // SandBoxToolStripMenuItem
            //
            SandBoxToolStripMenuItem.Image = My.Resources.Resources.ultrasurf;
            SandBoxToolStripMenuItem.Name = "SandBoxToolStripMenuItem";
            SandBoxToolStripMenuItem.Text = "Firefox &SandBox";
            SandBoxToolStripMenuItem.Click += SandBoxToolStripMenuItem_Click;
            //
            // HMSToolStripMenuItem
            //
            HMSToolStripMenuItem.Image = My.Resources.Resources.Net2;
            HMSToolStripMenuItem.Name = "HMSToolStripMenuItem";
            HMSToolStripMenuItem.Text = "&HMS";
            HMSToolStripMenuItem.Click += HMSToolStripMenuItem_Click;
            //
            // DownloadsToolStripMenuItem
            //
            DownloadsToolStripMenuItem.Image = My.Resources.Resources.download;
            DownloadsToolStripMenuItem.Name = "DownloadsToolStripMenuItem";
            DownloadsToolStripMenuItem.Text = "&Download Container";
            DownloadsToolStripMenuItem.Click += DownloadsToolStripMenuItem_Click;
            //
            // ToolStrip1
            //
            ToolStrip1.BackColor = Color.FromArgb(254, 253, 239);
            ToolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            ToolStrip1.Items.AddRange(new ToolStripItem[] { mBack, mForward, mStop, mRefresh, mAddress, mGo, mOptions, DisableProxy });
            ToolStrip1.Name = "ToolStrip1";
            ToolStrip1.RenderMode = ToolStripRenderMode.System;
            ToolStrip1.TabIndex = 1;
            //
            // mBack
            //
            mBack.Enabled = false;
            mBack.Image = My.Resources.Resources.back;
            mBack.Name = "mBack";
            mBack.Text = "Back";
            mBack.Click += mBack_Click;
            //
            // mForward
            //
            mForward.Enabled = false;
            mForward.Image = My.Resources.Resources._Next;
            mForward.Name = "mForward";
            mForward.Text = "Forward";
            mForward.Click += mForward_Click;
            //
            // mStop
            //
            mStop.Enabled = false;
            mStop.Image = My.Resources.Resources._stop;
            mStop.Name = "mStop";
            mStop.Text = "Stop";
            mStop.Click += mStop_Click;
            //
            // mRefresh
            //
            mRefresh.Enabled = false;
            mRefresh.Image = My.Resources.Resources.Refresh;
            mRefresh.Name = "mRefresh";
            mRefresh.Text = "Refresh";
            mRefresh.Click += mRefresh_Click;
            //
            // mAddress
            //
            mAddress.AutoSize = false;
            mAddress.Name = "mAddress";
            mAddress.Size = new Size(500, 23);
            mAddress.KeyDown += mAddress_KeyDown;
            //
            // mGo
            //
            mGo.Image = My.Resources.Resources.Go;
            mGo.Name = "mGo";
            mGo.Text = "Go";
            mGo.Click += mGo_Click;
            //
            // mOptions
            //
            mOptions.Image = My.Resources.Resources.mix;
            mOptions.Name = "mOptions";
            mOptions.Text = "Options";
            mOptions.Click += mOptions_Click;
            //
            // DisableProxy
            //
            DisableProxy.Image = My.Resources.Resources.Disconnect;
            DisableProxy.Name = "DisableProxy";
            DisableProxy.Text = "Disable Proxy";
            DisableProxy.Visible = false;
            DisableProxy.Click += DisableProxy_Click;
            //
            // MAinform
            //
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(800, 600);
            Controls.Add(ToolStrip1);
            Controls.Add(MenuStrip);
            Icon = (Icon)resources.GetObject("$this.Icon");
            IsMdiContainer = true;
            MainMenuStrip = MenuStrip;
            Name = "MAinform";
            Text = "iSearch Explorer";
            WindowState = FormWindowState.Maximized;
            MenuStrip.ResumeLayout(false);
            MenuStrip.PerformLayout();
            ToolStrip1.ResumeLayout(false);
            ToolStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>The tab the buttons act on.</summary>
        private GeckoFX ActiveTab
        {
            // Null when no child is active or the active child is another form type; each handler
            // below then does nothing.
            get { return ActiveMdiChild as GeckoFX; }
        }

        private void MAinform_Load(object sender, EventArgs e)
        {
            // Going through the menu item opens the first tab by the same path as Ctrl+T.
            NewTabToolStripMenuItem.PerformClick();
        }

        private void NewTabToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var newTab = new GeckoFX();
            // Setting MdiParent before Show makes the tab open inside this window and become
            // ActiveMdiChild, so the toolbar acts on it.
            newTab.MdiParent = this;
            newTab.Show();
        }

        private void mBack_Click(object sender, EventArgs e)
        {
            ActiveTab?.back.PerformClick();
        }

        private void mForward_Click(object sender, EventArgs e)
        {
            ActiveTab?.forward.PerformClick();
        }

        private void mStop_Click(object sender, EventArgs e)
        {
            ActiveTab?.iStop.PerformClick();
        }

        private void mRefresh_Click(object sender, EventArgs e)
        {
            ActiveTab?.iRefresh.PerformClick();
        }

        private void mGo_Click(object sender, EventArgs e)
        {
            if (ActiveTab != null)
            {
                // The tab's Go reads its own address box, so the text is copied there before the
                // click. For example, typing example.com and pressing Enter sets the tab's address
                // to example.com and then clicks its Go.
                ActiveTab.address.Text = mAddress.Text;
                ActiveTab.iGo.PerformClick();
            }
        }

        private void mAddress_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                mGo.PerformClick();
                // Suppressing the key press keeps the combo box from also handling the Enter after
                // the navigation has started.
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>Shows or hides the active tab's options, history and security bar.</summary>
        private void mOptions_Click(object sender, EventArgs e)
        {
            ActiveTab?.ToolStripButton2.PerformClick();
        }

        private void DisableProxy_Click(object sender, EventArgs e)
        {
            // Gecko preferences belong to the whole engine, so setting network.proxy.type to 0
            // (direct connection) affects every tab, not just the active one.
            Gecko.GeckoPreferences.User["network.proxy.type"] = 0;
            DisableProxy.Visible = false;
        }

        private void ProxyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            My.MyProject.Forms.ProxyForm.Show();
        }

        private void PrefsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            My.MyProject.Forms.sample.Show();
        }

        private void SandBoxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            My.MyProject.Forms.MDIParent1.Show();
        }

        private void HMSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            My.MyProject.Forms.HMS_PI.Show();
        }

        private void DownloadsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            My.MyProject.Forms.DContainer.Show();
        }

        private void ExitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Close raises FormClosed, so Exit also goes through the cache-cleaner check below.
            Close();
        }

        /// <summary>With "Clear Cahe / History on Exit" on, the cache cleaner beside this exe runs.</summary>
        private void MAinform_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The path is built from the application's base directory, not the working directory.
            // Process.Start throws if Cache_Killer.exe is not there.
            if (My.MySettingsProperty.Settings.ClearCache)
                Process.Start(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Cache_Killer.exe"));
        }
    }
}
