/*
 * Exercises the windows opened from the main window's menu: the sandbox launcher, the HMS tab
 * window and the preview, plus the local address lookup. The UI tests run through Ui.Run and
 * register message box or file dialog answers before the click that opens them. The sandbox test
 * starts a stub firefox.exe from beside the test output and checks the machine's process list
 * through FirefoxRuns.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using iSearch;
using Xunit;

namespace Tests
{
    public class WindowsTests
    {
        private static bool FirefoxRuns()
        {
            // Matches by name anywhere in the process name, not by the stub's path.
            return Process.GetProcesses().Any(process => !process.HasExited && process.ProcessName.Contains("firefox"));
        }

        // B12: the sandbox window starts only firefox, shows the kill entry while it runs and ends it.
        [Fact]
        public void SandBoxStartsAndKillsOnlyFirefox()
        {
            // The stub lies one directory above the test output, under stubs/Firefox.
            string firefox = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "stubs", "Firefox", "firefox.exe"));
            Ui.Run(() =>
            {
                MAinform main = Browser.Open();
                main.SandBoxToolStripMenuItem.PerformClick();
                MDIParent1 sandbox = iSearch.My.MyProject.Forms.MDIParent1;
                string said = null;
                Ui.CloseMessageBox(text => said = text);
                // Both answers wait together; each matches only its own window, the file dialog or
                // a form with msgbox_text, so the rejected iSearch.exe ends in the message box.
                Ui.ChooseFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "iSearch.exe"));
                sandbox.NewToolStripMenuItem.PerformClick();
                Assert.Equal("Program not allowed. Please use firefox.", said);
                Assert.False(FirefoxRuns());

                Ui.ChooseFile(firefox);
                sandbox.NewToolStripMenuItem.PerformClick();
                Assert.Equal("Loading Firefox...", sandbox.stat.Text);
                // The kill entry appears only once the window's timer sees firefox running, so it
                // is awaited with messages pumped.
                Ui.WaitFor(() => sandbox.KillFirefoxProcessToolStripMenuItem.Available);
                sandbox.KillFirefoxProcessToolStripMenuItem.PerformClick();
                Assert.Equal("Firefox Process Terminated!", sandbox.stat.Text);
                // Both the process ending and the entry hiding can lag the click, so both are
                // awaited.
                Ui.WaitFor(() => !FirefoxRuns() && !sandbox.KillFirefoxProcessToolStripMenuItem.Available);

                // Short processes start and end while the window's timer reads the process list.
                var others = new Thread(() => { for (int run = 0; run < 30; run++) using (Process process = Process.Start("true")) process.WaitForExit(); });
                others.Start();
                // WaitFor pumps messages while the thread runs, so the sandbox timer keeps ticking
                // through the churn of short processes; the window must survive it.
                Ui.WaitFor(() => !others.IsAlive);
                Assert.False(sandbox.IsDisposed);

                // Starts firefox again through the other menu entry, then ends it so no stub is
                // left running.
                sandbox.AddFirefoxToSANDBOXToolStripMenuItem.PerformClick();
                Ui.WaitFor(() => sandbox.KillFirefoxProcessToolStripMenuItem.Available);
                sandbox.KillFirefoxProcessToolStripMenuItem.PerformClick();
                Ui.WaitFor(() => !FirefoxRuns());
            });
        }

        // B13: the HMS window opens maximized on the portal and adds and removes tabs.
        [Fact]
        public void HmsWindowAddsAndRemovesTabs()
        {
            Ui.Run(() =>
            {
                Browser.Open().HMSToolStripMenuItem.PerformClick();
                HMS_PI hms = iSearch.My.MyProject.Forms.HMS_PI;
                // The state asked for: Xvfb has no window manager to carry it out.
                Assert.Equal(FormWindowState.Maximized, typeof(Form).GetField("window_state", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(hms));
                Assert.Equal(new[] { "http://portal.example/HMS" }, hms.HMSTAB.TabPages.Cast<TabPage>().Select(page => page.Text));

                MethodInfo doubleClick = typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance);
                // A double-click on the form adds a tab and selects it; one on the tab strip
                // removes a tab, and the menu entry adds one again.
                doubleClick.Invoke(hms, new object[] { EventArgs.Empty });
                Assert.Equal(2, hms.HMSTAB.TabCount);
                Assert.Equal(1, hms.HMSTAB.SelectedIndex);
                doubleClick.Invoke(hms.HMSTAB, new object[] { EventArgs.Empty });
                Assert.Equal(1, hms.HMSTAB.TabCount);
                hms.OpenLinkInTabToolStripMenuItem.PerformClick();
                Assert.Equal(2, hms.HMSTAB.TabCount);
            });
        }

        // B14: the preview window shows its progress, then the address; closing it stops it.
        [Fact]
        public void PreviewShowsProgressThenTheAddress()
        {
            Ui.Run(() =>
            {
                Browser.Open();
                Preview preview = iSearch.My.MyProject.Forms.Preview;
                preview.Show();
                bool progress = false;
                // |= keeps the flag once any title change matched, since later changes replace the
                // title with the address.
                preview.TextChanged += (sender, e) => progress |= preview.Text.StartsWith("100 % Completed! -  Page /b14.html");
                preview.GeckoWebBrowser1.Navigate(Site.Root + "b14.html");
                // The progress bar must show right after Navigate, before loading finishes.
                Assert.True(preview.PageloadProgress.Visible);
                Browser.Loaded(preview.GeckoWebBrowser1);
                Assert.True(progress);
                Assert.False(preview.PageloadProgress.Visible);
                Assert.Equal(Site.Root + "b14.html", preview.Text);

                // Site holds slow.html for four seconds, so the form closes mid-load.
                preview.GeckoWebBrowser1.Navigate(Site.Root + "slow.html");
                // Kept before Close, since the browser is checked after its form is disposed.
                Gecko.GeckoWebBrowser browser = preview.GeckoWebBrowser1;
                preview.Close();
                Assert.True(preview.IsDisposed);
                Assert.False(browser.IsBusy);
            });
        }

        // B15: the machine's last IPv4 address.
        [Fact]
        public void LocalIpIsTheLastIPv4Address()
        {
            // LastOrDefault gives null when there is no IPv4 address, and last?.ToString() then
            // expects null from GetLocalIP.
            IPAddress last = Dns.GetHostEntry(Dns.GetHostName()).AddressList.LastOrDefault(address => address.AddressFamily == AddressFamily.InterNetwork);
            Assert.Equal(last?.ToString(), new MacAddress().GetLocalIP());
        }
    }
}
