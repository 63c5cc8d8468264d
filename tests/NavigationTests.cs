using System.Linq;
using System.Windows.Forms;
using iSearch;
using Xunit;

namespace Tests
{
    public class NavigationTests
    {
        // B2: an address typed into the main window loads in the tab, which shows what it loaded.
        [Fact]
        public void TypedAddressLoadsAndTheWindowsFollow()
        {
            Ui.Run(() =>
            {
                MAinform main = Browser.Open();
                GeckoFX tab = Browser.Go(main, Site.Root.ToUpper() + "INDEX.HTML");

                Assert.Equal(Site.Root + "index.html", tab.address.Text);
                Assert.Equal(Site.Root + "index.html", main.mAddress.Text);
                Assert.Equal("Index Page", tab.Text);
                Assert.Equal("Insecure", tab.Security.Text);
                Browser.Mouse(tab._browser, "other.html");
                Assert.Equal(Site.Root + "other.html", tab.Label1.Text);

                main.mAddress.Text = "plain words";
                main.mGo.PerformClick();
                Browser.Loaded(tab._browser);
                Assert.Equal("http://www.google.com/search?q=plain%20words&hl=en_iSearchExplorer2", tab._browser.Url.AbsoluteUri);
            });
        }

        // B3: the start panel's button works only for a real search text.
        [Fact]
        public void StartPanelSearchesOnlyRealText()
        {
            Ui.Run(() =>
            {
                GeckoFX tab = Browser.Tab(Browser.Open());
                foreach (string text in new[] { "", "Search in iSearch" })
                {
                    tab.QTextBox1.Text = text;
                    Assert.False(tab.QButton1.Enabled);
                }

                tab.QTextBox1.Text = "kittens";
                Assert.True(tab.QButton1.Enabled);
                Ui.Press(tab.QTextBox1, Keys.Enter);
                Assert.Equal("http://www.google.com/search?q=kittens&hl=en_iSearchExplorer2", tab.address.Text);
                Assert.False(tab.xPanel.Visible);
            });
        }

        // B4: back, forward, stop and refresh act on the active tab and follow its history.
        [Fact]
        public void MainButtonsFollowTheTabsHistory()
        {
            Ui.Run(() =>
            {
                MAinform main = Browser.Open();
                Browser.Go(main, Site.Root + "b4-one.html");
                GeckoFX tab = Browser.Go(main, Site.Root + "b4-two.html");
                Assert.True(main.mBack.Enabled);
                Assert.False(main.mForward.Enabled);

                main.mBack.PerformClick();
                Browser.Loaded(tab._browser);
                Assert.Equal(Site.Root + "b4-one.html", tab.address.Text);
                Assert.False(main.mBack.Enabled);
                Assert.True(main.mForward.Enabled);

                main.mForward.PerformClick();
                Browser.Loaded(tab._browser);
                Assert.Equal(Site.Root + "b4-two.html", tab.address.Text);

                int hits = Site.Hits["/b4-two.html"];
                main.mRefresh.PerformClick();
                Browser.Loaded(tab._browser);
                Assert.Equal(hits + 1, Site.Hits["/b4-two.html"]);

                main.mAddress.Text = Site.Root + "slow.html";
                main.mGo.PerformClick();
                Assert.True(main.mStop.Enabled);
                main.mStop.PerformClick();
                Assert.False(tab._browser.IsBusy);
                Assert.False(main.mStop.Enabled);
                Assert.True(main.mRefresh.Enabled);
                Assert.Equal(Site.Root + "b4-two.html", tab._browser.Url.AbsoluteUri);
            });
        }

        // B5: the history lists each address once, browses to the selected one and clears.
        [Fact]
        public void HistoryListsBrowsesAndClears()
        {
            Ui.Run(() =>
            {
                MAinform main = Browser.Open();
                Browser.Go(main, Site.Root + "b5-one.html");
                Browser.Go(main, Site.Root + "b5-two.html");
                GeckoFX tab = Browser.Go(main, Site.Root + "b5-one.html");
                Assert.Equal(new[] { Site.Root + "b5-two.html", Site.Root + "b5-one.html" }, tab.History.Items.Cast<string>());
                Assert.Equal("Clear History (2)", tab.Clear.Text);

                main.mOptions.PerformClick();
                Assert.True(tab.ToolStripX.Visible);
                tab.History.SelectedIndex = 0;
                Ui.Press(tab.History.Control, Keys.Enter);
                Browser.Loaded(tab._browser);
                Assert.Equal(Site.Root + "b5-two.html", tab.address.Text);
                // The loaded page sits between the options bar and the bottom bar.
                Assert.InRange(tab._browser.Top, tab.ToolStripX.Bottom, tab.SplitContainer1.Top);
                Assert.InRange(tab._browser.Bottom, tab.ToolStripX.Bottom, tab.SplitContainer1.Top);

                tab.Clear.PerformClick();
                Assert.Empty(tab.History.Items);
                Assert.False(tab.History.Available);
            });
        }
    }
}
