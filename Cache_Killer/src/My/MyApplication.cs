#pragma warning disable 1591

namespace Cache_Killer.My {
    using System;
    using System.ComponentModel;
    using Microsoft.VisualBasic.ApplicationServices;

    [EditorBrowsable(EditorBrowsableState.Never)]
    [System.CodeDom.Compiler.GeneratedCode("MyTemplate", "8.0.0.0")]
    internal partial class MyApplication : WindowsFormsApplicationBase {

        [System.Diagnostics.DebuggerStepThrough()]
        public MyApplication() :
                base(AuthenticationMode.Windows) {
            this.EnableVisualStyles = true;
            this.SaveMySettingsOnExit = true;
            this.ShutdownStyle = ShutdownMode.AfterMainFormCloses;
        }

        [System.Diagnostics.DebuggerHidden()]
        [STAThread()]
        internal static void Main(string[] Args) {
            System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(UseCompatibleTextRendering);
            MyProject.Application.Run(Args);
        }

        [System.Diagnostics.DebuggerStepThrough()]
        protected override void OnCreateMainForm() {
            this.MainForm = new global::Cache_Killer.Form1();
        }
    }
}

#pragma warning restore 1591
