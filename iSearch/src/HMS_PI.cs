using System;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace iSearch
{
    public partial class HMS_PI
    {
        public HMS_PI()
        {
            FormClosing += HMS_PI_FormClosing;
            Load += HMS_Load;
            DoubleClick += HMS_PI_DoubleClick;
            // Assigned before InitializeComponent so its setter attaches the NewWindow and
            // Navigated handlers.
            HMSBrowser = new WebBrowser();
            InitializeComponent();
        }

        private void HMS_PI_DoubleClick(object sender, EventArgs e)
        {
            HMSTAB.AddTab();
        }

        private void HMS_PI_FormClosing(object sender, FormClosingEventArgs e)
        {
            Dispose();
            Close();
        }

        private void HMS_Load(object sender, EventArgs e)
        {
            HMSTAB.AddTab("http://portal.example/HMS");
            this.WindowState = FormWindowState.Maximized;
        }

        private void HMSTAB_DoubleClick(object sender, EventArgs e)
        {
            HMSTAB.RemoveCurrentTab();
        }

        private void HMSBrowser_Navigated(object sender, WebBrowserNavigatedEventArgs e)
        {
            // Each navigation swaps the built-in browser menu for ContextMenuStrip1, which offers
            // Open Link in Tab.
            HMSBrowser.IsWebBrowserContextMenuEnabled = false;
            HMSBrowser.ContextMenuStrip = ContextMenuStrip1;
        }

        private void HMSBrowser_NewWindow(object sender, CancelEventArgs e)
        {
        }

        private void OpenLinkInTabToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string url;
            // The link address comes from the shown tab's browser's status text, so the new tab
            // opens whatever that text holds at click time.
            url = HMSBrowser.StatusText;
            HMSTAB.AddTab(url);
        }

        private void HMSTAB_SelectedIndexChanged(object sender, EventArgs e)
        {
            // HMSBrowser is the browser of the tab on show, so its menu and status text are the page's.
            if (HMSTAB.SelectedTab != null)
                HMSBrowser = (WebBrowser)HMSTAB.SelectedTab.Controls[0];
        }
    }
}
