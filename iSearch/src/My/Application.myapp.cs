/*
 * Sets up the application object as a single-instance Windows Forms app that uses Windows
 * authentication, and pulls its main form and splash screen from the shared form collection, which
 * builds each form on first access.
 */
#pragma warning disable 1591

namespace iSearch.My {
    using System.Runtime.CompilerServices;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.ApplicationServices;
    
    
    partial class MyApplication {
        
        [System.Diagnostics.DebuggerStepThrough()]
        public MyApplication() : 
                base(Microsoft.VisualBasic.ApplicationServices.AuthenticationMode.Windows) {
            this.IsSingleInstance = true;
            this.EnableVisualStyles = true;
            this.SaveMySettingsOnExit = true;
            // The process keeps running until every open form has closed, not only the main form.
            this.ShutdownStyle = Microsoft.VisualBasic.ApplicationServices.ShutdownMode.AfterAllFormsClose;
        }
        
        [System.Diagnostics.DebuggerStepThrough()]
        protected override void OnCreateMainForm() {
            // The getter builds a new form when none exists or the old one was disposed.
            this.MainForm = global::iSearch.My.MyProject.Forms.MAinform;
        }
        
        [System.Diagnostics.DebuggerStepThrough()]
        protected override void OnCreateSplashScreen() {
            this.SplashScreen = global::iSearch.My.MyProject.Forms.SplashScreen1;
        }
    }
}

#pragma warning restore 1591
