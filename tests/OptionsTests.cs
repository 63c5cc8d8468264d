using System;
using System.IO;
using System.Windows.Forms;
using Gecko;
using iSearch;
using Xunit;

namespace Tests
{
    public class OptionsTests
    {
        // B6: the option toggles the setting; on, closing the browser runs the cache cleaner.
        [Fact]
        public void ClearCacheOptionTogglesAndCleansOnExit()
        {
            string database = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MyiSearchProfile", "b6.sqlite");
            Directory.CreateDirectory(Path.GetDirectoryName(database));
            File.WriteAllText(database, "data");
            Ui.Run(() =>
            {
                MAinform main = Browser.Open();
                GeckoFX tab = Browser.Tab(main);
                tab.ClearCache.PerformClick();
                Assert.True(iSearch.My.MySettingsProperty.Settings.ClearCache);
                Assert.True(tab.ClearCache.Checked);
                tab.ClearCache.PerformClick();
                Assert.False(iSearch.My.MySettingsProperty.Settings.ClearCache);
                Assert.False(tab.ClearCache.Checked);

                main.ExitToolStripMenuItem.PerformClick();
                Assert.True(main.IsDisposed);
                Assert.True(File.Exists(database));

                main = Browser.Open();
                Browser.Tab(main).ClearCache.PerformClick();
                main.ExitToolStripMenuItem.PerformClick();
                Ui.WaitFor(() => !File.Exists(database));
            });
        }

        // B10: the proxy dialog checks its data, sets the engine's proxy and can be undone.
        [Fact]
        public void ProxyDialogSetsAndDisablesTheProxy()
        {
            Ui.Run(() =>
            {
                MAinform main = Browser.Open();
                string said = null;
                foreach (string[] entry in new[] { new[] { "", "8080" }, new[] { "127.0.0.1", "80" }, new[] { "127.0.0.1", "80a0" }, new[] { "127.0.0.1", "70000" } })
                {
                    main.ProxyToolStripMenuItem.PerformClick();
                    ProxyForm proxy = iSearch.My.MyProject.Forms.ProxyForm;
                    proxy.txtProxy.Text = entry[0];
                    proxy.txtPort.Text = entry[1];
                    Ui.CloseMessageBox(text => said = text);
                    proxy.Button1.PerformClick();
                    Assert.Equal("Incomplete Data!", said);
                    proxy.Button2.PerformClick();
                    Assert.True(proxy.IsDisposed);
                }
                Assert.False(main.DisableProxy.Available);

                main.ProxyToolStripMenuItem.PerformClick();
                ProxyForm form = iSearch.My.MyProject.Forms.ProxyForm;
                form.txtProxy.Text = "127.0.0.1";
                form.txtPort.Text = "8080";
                Ui.CloseMessageBox(text => said = text);
                form.Button1.PerformClick();
                Assert.Equal("Proxy successfully enabled! 127.0.0.1:8080", said);
                foreach (string kind in new[] { "http", "socks", "ssl" })
                {
                    Assert.Equal("127.0.0.1", GeckoPreferences.User["network.proxy." + kind]);
                    Assert.Equal(8080, GeckoPreferences.User["network.proxy." + kind + "_port"]);
                }
                Assert.Equal(1, GeckoPreferences.User["network.proxy.type"]);
                Assert.True(form.IsDisposed);
                Assert.True(main.DisableProxy.Available && main.DisableProxy.Enabled);

                main.DisableProxy.PerformClick();
                Assert.Equal(0, GeckoPreferences.User["network.proxy.type"]);
                Assert.False(main.DisableProxy.Available);
            });
        }

        // B11: the prefs editor creates a missing file, then lists, sets and writes back the prefs.
        [Fact]
        public void PrefsEditorSetsThePreferencesAndWritesTheFile()
        {
            string folder = Path.Combine(Path.GetTempPath(), "isearch-prefs-" + Guid.NewGuid().ToString("N"));
            string file = Path.Combine(folder, "iSearch_Pref.js");
            Directory.CreateDirectory(folder);
            Ui.Run(() =>
            {
                Environment.CurrentDirectory = folder;
                MAinform main = Browser.Open();
                string said = null;
                Ui.CloseMessageBox(text => said = text);
                main.PrefsToolStripMenuItem.PerformClick();
                Assert.Contains("iSearch Prefs is created", said);
                Assert.Equal("", File.ReadAllText(file));
                iSearch.My.MyProject.Forms.sample.Close();

                File.WriteAllText(file, "// iSearch\nuser_pref(\"browser.startup.homepage\", \"about:blank\");\n\nuser_pref(\"app.update.enabled\", false);\nuser_pref(\"network.http.max-connections\", 48);\n");
                main.PrefsToolStripMenuItem.PerformClick();
                sample prefs = iSearch.My.MyProject.Forms.sample;
                Assert.Contains("user_pref(\"app.update.enabled\", false);", prefs.TextBox3.Text);
                prefs.TextBox3.Text = "  " + prefs.TextBox3.Text + "user_pref(\"added\", 1);";
                prefs.Button1.PerformClick();

                Assert.Equal(new[] { "browser.startup.homepage about:blank", "app.update.enabled false", "network.http.max-connections 48", "" }, prefs.TextBox2.Lines);
                Assert.Equal("about:blank", GeckoPreferences.User["browser.startup.homepage"]);
                Assert.Equal(false, GeckoPreferences.User["app.update.enabled"]);
                Assert.Equal(48, GeckoPreferences.User["network.http.max-connections"]);
                Assert.EndsWith("user_pref(\"added\", 1);", File.ReadAllText(file));
                Assert.StartsWith("// iSearch", File.ReadAllText(file));
                Assert.True(prefs.IsDisposed);
            });
        }
    }
}
