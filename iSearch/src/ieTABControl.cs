/*
 * Extends a tab control so that each new tab holds its own docked WebBrowser. That browser is told
 * to load its address once the tab is selected, and closing a tab disposes the selected page.
 */
using System.Windows.Forms;

namespace iSearch
{
    /// <summary>A tab control whose tabs each hold a web browser.</summary>
    public class ieTABControl : TabControl
    {
        public void AddTab()
        {
            // With no address, the new tab opens on about:blank.
            AddTab("about:blank");
        }

        public void AddTab(string address)
        {
            var browser = new WebBrowser();
            var page = new TabPage(address);
            browser.Dock = DockStyle.Fill;
            page.Controls.Add(browser);
            TabPages.Add(page);
            SelectedTab = page;
            browser.Navigate(address);
        }

        public void RemoveCurrentTab()
        {
            TabPage page = SelectedTab;
            if (page != null)
            {
                TabPages.Remove(page);
                // Disposing the page also disposes the browser it contains. When no tab is
                // selected, nothing happens.
                page.Dispose();
            }
        }
    }
}
