/*
 * Drives the browser's page context menu and its modified clicks against pages served by Site, on
 * the single UI thread that Ui.Run provides. Each test opens a main window and loads index.html
 * into a tab. It then asks Browser.PageMenu for the menu built for one target string, and either
 * checks entries by index or clicks them and reads the effect from the clipboard, the current
 * tab's address box, a saved file or a captured message box. An answer for a modal dialog or
 * message box is registered with Ui before the click, because the click blocks in a modal loop
 * where only Ui's timer can act.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Gecko;
using iSearch;
using Xunit;

namespace Tests
{
    public class PageMenuTests
    {
        // B7: the page menu enables its entries by what is under the pointer and selected.
        [Fact]
        public void PageMenuEnablesByWhatIsUnderThePointer()
        {
            // Runs on the shared STA thread, where My.Forms keeps one set of forms; an assertion
            // failing inside is rethrown here on the test's own thread.
            Ui.Run(() =>
            {
                GeckoFX tab = Browser.Go(Browser.Open(), Site.Root + "index.html");

                // With only a link as target and nothing selected, the selection entries (0, 5)
                // and the download entry (15) stay off, while opening the link and copying it (1,
                // 2) are on.
                MenuItem[] menu = Browser.PageMenu(tab._browser, "other.html");
                Assert.Equal("About:iSearch Explorer", menu[17].Text);
                // Select yields a sequence, which Assert.Equal compares element by element with
                // the expected flags.
                Assert.Equal(new[] { false, true, true, false, false }, new[] { 0, 1, 2, 5, 15 }.Select(i => menu[i].Enabled));

                // A target ending in .zip turns the download entry on.
                menu = Browser.PageMenu(tab._browser, "file.zip");
                Assert.True(menu[15].Enabled);

                TextBox view = Browser.View(tab._browser);
                // Selecting the five letters of Hello in the page's text view is what enables the
                // selection entries, not the target string alone.
                view.Select(view.Text.IndexOf("Hello"), 5);
                menu = Browser.PageMenu(tab._browser, "Hello");
                Assert.True(menu[0].Enabled && menu[5].Enabled && menu[6].Enabled && menu[7].Enabled);
            });
        }

        // B7: the page menu's commands.
        [Fact]
        public void PageMenuCommandsWork()
        {
            Ui.Run(() =>
            {
                MAinform main = Browser.Open();
                GeckoFX tab = Browser.Go(main, Site.Root + "index.html");
                TextBox view = Browser.View(tab._browser);

                // This one array serves every click below until the menu is rebuilt after the
                // selection.
                MenuItem[] menu = Browser.PageMenu(tab._browser, "other.html");
                menu[2].PerformClick();
                Assert.Equal(Site.Root + "other.html", Clipboard.GetText());
                menu[1].PerformClick();
                Assert.Equal(Site.Root + "other.html", Browser.Tab(main).address.Text);

                string saved = Path.Combine(Path.GetTempPath(), "isearch-doc-" + System.Guid.NewGuid().ToString("N") + ".html");
                // Registered before the click: saving opens a modal dialog, and Ui's timer types
                // the unique temp path into it from inside that loop.
                Ui.ChooseFile(saved);
                menu[9].PerformClick();
                Assert.Contains("<title>Index Page</title>", File.ReadAllText(saved));

                string properties = null;
                Ui.CloseMessageBox(text => properties = text);
                menu[10].PerformClick();
                Assert.Contains(Site.Root + "index.html", properties);
                Assert.Contains("Index Page", properties);

                // The Docs window must hold the page's text with the markup stripped.
                menu[11].PerformClick();
                string contents = Application.OpenForms.OfType<Docs>().Single().RichTextBoxEnh1.Text;
                Assert.Contains("Hello from /index.html", contents);
                Assert.DoesNotContain("<a", contents);

                menu[12].PerformClick();
                Assert.Equal(view.Text, view.SelectedText);

                view.Select(view.Text.IndexOf("Hello"), 5);
                menu = Browser.PageMenu(tab._browser, "Hello");
                menu[6].PerformClick();
                Assert.Equal("Hello", Clipboard.GetText());
                menu[0].PerformClick();
                Assert.Equal("http://www.google.com/search?q=Hello&hl=en_iSearchExplorer2", Browser.Tab(main).address.Text);

                // The download bar shows the file name upper-cased, followed by a question mark
                // and a space.
                Browser.PageMenu(tab._browser, "file.zip")[15].PerformClick();
                Assert.True(tab.ToolStrip2.Visible);
                Assert.Equal("Download : FILE.ZIP? ", tab.DLX.Text);

                string shown = null;
                Ui.CloseMessageBox(text => shown = text);
                Browser.PageMenu(tab._browser, "pic.png")[14].PerformClick();
                Assert.Equal(Site.Root + "pic.png", shown);
                Assert.Equal("Download : PIC.PNG? ", tab.DLX.Text);

                menu[17].PerformClick();
                Assert.Equal("http://project-home.example/", Browser.Tab(main).address.Text);
            });
        }

        // B8: Ctrl+click opens a link in a new tab, Ctrl+Shift+click in the preview, a video in
        // the Flash window; a page's new window opens in a new tab.
        [Fact]
        public void ModifiedClicksAndNewWindowsOpenElsewhere()
        {
            Ui.Run(() =>
            {
                MAinform main = Browser.Open();
                GeckoFX tab = Browser.Go(main, Site.Root + "index.html");

                Browser.Mouse(tab._browser, "other.html");
                // Ctrl alone: the link opens in a new tab, which becomes the main window's current
                // tab.
                Browser.Raise(tab._browser, "DomMouseDown", new GeckoDomMouseEventArgs(GeckoMouseButton.Left, true, false));
                GeckoFX opened = Browser.Tab(main);
                Assert.NotSame(tab, opened);
                Browser.Loaded(opened._browser);
                Assert.Equal(Site.Root + "other.html", opened.address.Text);
                // A plain click makes no hidden tab.
                int handlers = Browser.DownloadHandlers().Length;
                // Each tab stays reachable through a download handler, so an extra hidden tab
                // would raise this count.
                Browser.Mouse(tab._browser, "Hello", "OnMouseDown", MouseButtons.Left);
                Assert.Equal(handlers, Browser.DownloadHandlers().Length);

                Browser.Mouse(tab._browser, "other.html");
                Browser.Raise(tab._browser, "DomMouseDown", new GeckoDomMouseEventArgs(GeckoMouseButton.Left, true, true));
                Preview preview = iSearch.My.MyProject.Forms.Preview;
                Browser.Loaded(preview.GeckoWebBrowser1);
                Assert.Equal(Site.Root + "other.html", preview.Text);

                // The watch link must reach the Flash window rewritten to the /v/ form with the
                // same id.
                Browser.Mouse(tab._browser, "youtube.com");
                Browser.Raise(tab._browser, "DomMouseDown", new GeckoDomMouseEventArgs(GeckoMouseButton.Left, true, false));
                Flash flash = iSearch.My.MyProject.Forms.Flash;
                Assert.True(flash.Visible);
                Browser.Loaded(flash.GeckoWebBrowser1);
                Assert.Equal(Site.Root + "youtube.com/v/abc", flash.GeckoWebBrowser1.Url.AbsoluteUri);

                Browser.Mouse(tab._browser, "Hello");
                // A window the page asks for, here popup.html, becomes a new current tab.
                Browser.Raise(tab._browser, "CreateWindow2", new GeckoCreateWindow2EventArgs(Site.Root + "popup.html"));
                opened = Browser.Tab(main);
                Browser.Loaded(opened._browser);
                Assert.Equal(Site.Root + "popup.html", opened.address.Text);
            });
        }
    }
}
