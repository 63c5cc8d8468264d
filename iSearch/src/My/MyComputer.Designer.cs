#pragma warning disable 1591

namespace iSearch.My {
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Diagnostics;
    
    
    [EditorBrowsable(EditorBrowsableState.Never)]
    [System.CodeDom.Compiler.GeneratedCode("MyTemplate", "8.0.0.0")]
    internal class MyComputer : global::Microsoft.VisualBasic.Devices.Computer {
        [System.Diagnostics.DebuggerHidden()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public MyComputer() {
        }
    }
}

#pragma warning restore 1591
