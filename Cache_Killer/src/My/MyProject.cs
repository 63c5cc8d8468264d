#pragma warning disable 1591

namespace Cache_Killer.My {
    using System.ComponentModel;
    using System.Diagnostics;
    using Microsoft.VisualBasic;

    [HideModuleName()]
    [System.CodeDom.Compiler.GeneratedCode("MyTemplate", "8.0.0.0")]
    internal sealed class MyProject {
        private static readonly ThreadSafeObjectProvider<MyComputer> m_ComputerObjectProvider = new ThreadSafeObjectProvider<MyComputer>();
        private static readonly ThreadSafeObjectProvider<MyApplication> m_AppObjectProvider = new ThreadSafeObjectProvider<MyApplication>();

        [System.ComponentModel.Design.HelpKeyword("My.Computer")]
        internal static MyComputer Computer {
            [DebuggerHidden()]
            get { return m_ComputerObjectProvider.GetInstance; }
        }

        [System.ComponentModel.Design.HelpKeyword("My.Application")]
        internal static MyApplication Application {
            [DebuggerHidden()]
            get { return m_AppObjectProvider.GetInstance; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [System.Runtime.InteropServices.ComVisible(false)]
        internal sealed class ThreadSafeObjectProvider<T> where T : new() {
            [System.ThreadStatic()]
            private static T m_ThreadStaticValue;

            internal T GetInstance {
                [DebuggerHidden()]
                get {
                    if (m_ThreadStaticValue == null) m_ThreadStaticValue = new T();
                    return m_ThreadStaticValue;
                }
            }
        }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [System.CodeDom.Compiler.GeneratedCode("MyTemplate", "8.0.0.0")]
    internal class MyComputer : global::Microsoft.VisualBasic.Devices.Computer {
    }
}

#pragma warning restore 1591
