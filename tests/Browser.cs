using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Gecko;
using iSearch;

namespace Tests
{
    /// <summary>Drives the browser as a user does; call on the UI thread.</summary>
    internal static class Browser
    {
        /// <summary>Closes what an earlier test left open; the cache cleaner is not to run.</summary>
        public static void CloseAll()
        {
            iSearch.My.MySettingsProperty.Settings.ClearCache = false;
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
        }

        /// <summary>Shows a new main window with its first tab.</summary>
        public static MAinform Open()
        {
            CloseAll();
            MAinform main = iSearch.My.MyProject.Forms.MAinform;
            main.Show();
            Ui.WaitFor(() => main.ActiveMdiChild is GeckoFX);
            return main;
        }

        public static GeckoFX Tab(MAinform main)
        {
            return (GeckoFX)main.ActiveMdiChild;
        }

        /// <summary>Types an address into the main window's address box and presses Enter.</summary>
        public static GeckoFX Go(MAinform main, string address)
        {
            main.mAddress.Text = address;
            Ui.Press(main.mAddress.Control, Keys.Enter);
            GeckoFX tab = Tab(main);
            Loaded(tab._browser);
            return tab;
        }

        public static void Loaded(GeckoWebBrowser browser)
        {
            Ui.WaitFor(() => !browser.IsBusy);
        }

        public static TextBox View(GeckoWebBrowser browser)
        {
            return (TextBox)browser.Controls[0];
        }

        /// <summary>Moves the mouse onto the text, or a button goes down on it.</summary>
        public static void Mouse(GeckoWebBrowser browser, string text, string what = "OnMouseMove", MouseButtons button = MouseButtons.None)
        {
            TextBox view = View(browser);
            Point at = view.GetPositionFromCharIndex(view.Text.IndexOf(text) + 2);
            typeof(Control).GetMethod(what, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(view, new object[] { new MouseEventArgs(button, 1, at.X + 1, at.Y + 2, 0) });
        }

        /// <summary>Raises one of the engine's events, as the engine does.</summary>
        public static void Raise(GeckoWebBrowser browser, string name, EventArgs e)
        {
            ((Delegate)typeof(GeckoWebBrowser).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(browser)).DynamicInvoke(browser, e);
        }

        /// <summary>The handlers of the engine's static download event.</summary>
        public static Delegate[] DownloadHandlers()
        {
            var download = (Delegate)typeof(LauncherDialog).GetField("Download", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            return download?.GetInvocationList() ?? new Delegate[0];
        }

        /// <summary>Right-clicks the text and hands on the page menu that the browser fills, without showing it.</summary>
        public static MenuItem[] PageMenu(GeckoWebBrowser browser, string text)
        {
            MenuItem[] items = null;
            Control shownOn = null;
            EventHandler<GeckoContextMenuEventArgs> take = (sender, e) =>
            {
                shownOn = e.ContextMenu.SourceControl;
                items = e.ContextMenu.MenuItems.Cast<MenuItem>().ToArray();
                e.ContextMenu.MenuItems.Clear();
            };
            browser.ShowContextMenu += take;
            Mouse(browser, text, "OnMouseDown", MouseButtons.Right);
            browser.ShowContextMenu -= take;
            Xunit.Assert.Null(shownOn); // the engine shows the menu once it is filled
            return items;
        }
    }
}
