using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using iSearch;
using Xunit;

namespace Tests
{
    public class DownloadTests
    {
        // B9: a file's address brings the download bar; Download Now! downloads it to the chosen
        // path in a download window, which the container lists and which opens the folder.
        [Fact]
        public void FileLinkDownloadsToTheChosenFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "isearch-downloads-" + Guid.NewGuid().ToString("N"));
            string opened = Path.Combine(folder, "opened");
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "explorer.exe"), "#!/bin/sh\necho \"$*\" > \"" + opened + "\"\n");
            Process.Start("chmod", "+x " + Path.Combine(folder, "explorer.exe")).WaitForExit();
            Environment.SetEnvironmentVariable("PATH", folder + ":" + Environment.GetEnvironmentVariable("PATH"));
            Ui.Run(() =>
            {
                MAinform main = Browser.Open();
                GeckoFX tab = Browser.Go(main, Site.Root + "index.html");
                Browser.Mouse(tab._browser, "file.zip", "OnMouseClick", MouseButtons.Left);
                Browser.Loaded(tab._browser);
                Assert.True(tab.ToolStrip2.Visible);
                Assert.Equal("Download : FILE.ZIP? ", tab.DLX.Text);
                Ui.WaitFor(() => tab.Dcounter.Text == "1 sec");

                Ui.ChooseFile(Path.Combine(folder, "file.zip"));
                tab.ToolStripButton1.PerformClick();
                DContainer container = iSearch.My.MyProject.Forms.DContainer;
                Assert.True(container.Visible);
                Dloadx window = container.MdiChildren.OfType<Dloadx>().Single();
                Ui.WaitFor(() => window.Text == "Download Completed");
                Assert.Equal(Site.Zip, File.ReadAllBytes(Path.Combine(folder, "file.zip")));
                Assert.Equal("File Downloaded : file.zip //" + folder, container.DLoad.DropDownItems[0].Text);

                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(window.Stat, new object[] { EventArgs.Empty });
                Assert.Equal(folder, File.ReadAllText(opened).Trim());
                File.Delete(opened);
                container.DLoad.DropDownItems[0].PerformClick();
                Assert.Equal(folder, File.ReadAllText(opened).Trim());
                Ui.WaitFor(() => window.IsDisposed, 10);
            });
        }

        // B9: the bar shows in the downloading tab alone and hides itself after 16 s or on Cancel
        // Download; a download window closed before the end only minimizes; a failed download is
        // not reported as done.
        [Fact]
        public void DownloadBarHidesAndAnUnfinishedWindowStays()
        {
            string target = Path.Combine(Path.GetTempPath(), "isearch-slow-" + Guid.NewGuid().ToString("N") + ".zip");
            Ui.Run(() =>
            {
                MAinform main = Browser.Open();
                GeckoFX first = Browser.Tab(main);
                main.NewTabToolStripMenuItem.PerformClick();
                GeckoFX tab = Browser.Go(main, Site.Root + "file.zip");
                Assert.NotSame(first, tab);
                Assert.True(tab.ToolStrip2.Visible);
                Assert.NotEqual(tab.DLX.Text, first.DLX.Text);
                int handlers = Browser.DownloadHandlers().Length;
                first.Close();
                Assert.Equal(handlers - 1, Browser.DownloadHandlers().Length);
                tab.ToolStripButton3.PerformClick();
                Assert.False(tab.ToolStrip2.Visible);

                // A link is downloaded at its own address, upper case kept.
                tab._browser.Navigate(Site.Root + "slow/Big.zip");
                Browser.Loaded(tab._browser);
                Ui.WaitFor(() => !tab.ToolStrip2.Visible, 20);
                Assert.Equal("", tab.DLX.Text ?? "");

                Ui.ChooseFile(target);
                tab.ToolStripButton1.PerformClick();
                DContainer container = iSearch.My.MyProject.Forms.DContainer;
                Dloadx window = container.MdiChildren.OfType<Dloadx>().Single();
                Assert.Equal(Site.Root + "slow/Big.zip", window.urlX.Text);
                window.Close();
                Assert.False(window.IsDisposed);
                Assert.Equal(FormWindowState.Minimized, window.WindowState);
                Ui.WaitFor(() => window.Text == "Download Completed");
                Assert.Equal(Site.Zip, File.ReadAllBytes(target));

                tab._browser.Navigate(Site.Root + "gone.zip");
                Browser.Loaded(tab._browser);
                Ui.ChooseFile(target + ".gone.zip");
                tab.ToolStripButton1.PerformClick();
                window = container.MdiChildren.OfType<Dloadx>().Single(child => child.urlX.Text.EndsWith("gone.zip"));
                Ui.WaitFor(() => window.Text == "Download Failed");
                Assert.DoesNotContain(container.DLoad.DropDownItems.Cast<ToolStripItem>(), item => item.Text.StartsWith("File Downloaded : gone"));
                window.Close();
                Assert.True(window.IsDisposed);
            });
        }
    }
}
