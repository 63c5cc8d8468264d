using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using iSearch;
using Xunit;

namespace Tests
{
    public class BrowserStartTests
    {
        // B1: the first start creates the profile, hands it to the engine and opens one tab.
        [Fact]
        public void FirstStartCreatesTheProfileAndOpensOneTab()
        {
            string folder = Path.Combine(Path.GetTempPath(), "isearch-start-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            Ui.Run(() =>
            {
                Environment.CurrentDirectory = folder;
                Browser.CloseAll();
                string welcome = null;
                int tabs = 0;
                Ui.CloseMessageBox(text => welcome = text);
                Ui.Answer(form =>
                {
                    if (!Application.MessageLoop || !(form is MAinform main) || !main.Visible || main.MdiChildren.Length == 0)
                        return false;
                    tabs = main.MdiChildren.OfType<GeckoFX>().Count();
                    main.Close();
                    return true;
                });

                iSearch.My.MyApplication.Main(new string[0]);

                Assert.Contains("Welcome!", welcome);
                Assert.Equal(folder + "\\MyiSearchProfile", Gecko.Xpcom.ProfileDirectory);
                Assert.True(Directory.Exists(Path.Combine(folder, "MyiSearchProfile")));
                Assert.Equal(1, tabs);
            });
        }
    }
}
