#pragma warning disable 1591

namespace iSearch.My {
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.ApplicationServices;


    [EditorBrowsable(EditorBrowsableState.Never)]
    [System.CodeDom.Compiler.GeneratedCode("MyTemplate", "8.0.0.0")]
    internal partial class MyApplication : WindowsFormsApplicationBase {

        [System.Diagnostics.DebuggerHidden()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [STAThread()]
        internal static void Main(string[] Args) {
            System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(UseCompatibleTextRendering);
            MyProject.Application.Run(Args);
        }
        
        protected override bool OnStartup(StartupEventArgs eventArgs) {
            string profileDirectory = System.Environment.CurrentDirectory + "\\MyiSearchProfile";
            if (!System.IO.Directory.Exists(profileDirectory))
            {
                System.IO.Directory.CreateDirectory(profileDirectory);
                System.Windows.Forms.MessageBox.Show("Welcome! \r\nYour Profile is created in this Directory : " + profileDirectory, "iSearch Explorer Profile Path:", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }
            Gecko.Xpcom.ProfileDirectory = profileDirectory;
            string iSearchEngineDir = System.Reflection.Assembly.GetExecutingAssembly().Location;
            iSearchEngineDir = iSearchEngineDir.Substring(0, iSearchEngineDir.LastIndexOf("\\") + 1) + "\\iSearch_Engine";
            Gecko.Xpcom.Initialize(iSearchEngineDir);
            return true;
        }
    }
}

#pragma warning restore 1591
