#pragma warning disable 1591

namespace iSearch.My {
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Reflection;
    using System.Windows.Forms;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;

    [HideModuleName()]
    [StandardModule()]
    [System.CodeDom.Compiler.GeneratedCode("MyTemplate", "8.0.0.0")]
    internal sealed class MyProject {
        private static readonly ThreadSafeObjectProvider<MyComputer> m_ComputerObjectProvider = new ThreadSafeObjectProvider<MyComputer>();
        private static readonly ThreadSafeObjectProvider<MyApplication> m_AppObjectProvider = new ThreadSafeObjectProvider<MyApplication>();
        private static readonly ThreadSafeObjectProvider<Microsoft.VisualBasic.ApplicationServices.User> m_UserObjectProvider = new ThreadSafeObjectProvider<Microsoft.VisualBasic.ApplicationServices.User>();
        private static ThreadSafeObjectProvider<MyForms> m_MyFormsObjectProvider = new ThreadSafeObjectProvider<MyForms>();
        private static readonly ThreadSafeObjectProvider<MyWebServices> m_MyWebServicesObjectProvider = new ThreadSafeObjectProvider<MyWebServices>();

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

        [System.ComponentModel.Design.HelpKeyword("My.User")]
        internal static Microsoft.VisualBasic.ApplicationServices.User User {
            [DebuggerHidden()]
            get { return m_UserObjectProvider.GetInstance; }
        }

        [System.ComponentModel.Design.HelpKeyword("My.Forms")]
        internal static MyForms Forms {
            [DebuggerHidden()]
            get { return m_MyFormsObjectProvider.GetInstance; }
        }

        [System.ComponentModel.Design.HelpKeyword("My.WebServices")]
        internal static MyWebServices WebServices {
            [DebuggerHidden()]
            get { return m_MyWebServicesObjectProvider.GetInstance; }
        }

        [MyGroupCollection("System.Windows.Forms.Form", "Create__Instance__", "Dispose__Instance__", "My.MyProject.Forms")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        internal sealed class MyForms {
            public CompInfo m_CompInfo;
            public DContainer m_DContainer;
            public DL m_DL;
            public DlgFind m_DlgFind;
            public Dloadx m_Dloadx;
            public Docs m_Docs;
            public Flash m_Flash;
            public frmDemo m_frmDemo;
            public GeckoFX m_GeckoFX;
            public HMS_PI m_HMS_PI;
            public MAinform m_MAinform;
            public MDIParent1 m_MDIParent1;
            public NewWindow m_NewWindow;
            public Preview m_Preview;
            public ProxyForm m_ProxyForm;
            public sample m_sample;
            public SplashScreen1 m_SplashScreen1;
            public Tips m_Tips;

            [ThreadStatic()]
            private static Hashtable m_FormBeingCreated;

            private const string OnlyNothingMessage = "Property can only be set to Nothing";

            public CompInfo CompInfo {
                [DebuggerNonUserCode()]
                get { m_CompInfo = Create__Instance__(m_CompInfo); return m_CompInfo; }
                [DebuggerNonUserCode()]
                set {
                    if (value == m_CompInfo) return;
                    if (value != null) throw new ArgumentException(OnlyNothingMessage);
                    Dispose__Instance__(ref m_CompInfo);
                }
            }

            public DContainer DContainer {
                [DebuggerNonUserCode()]
                get { m_DContainer = Create__Instance__(m_DContainer); return m_DContainer; }
                [DebuggerNonUserCode()]
                set {
                    if (value == m_DContainer) return;
                    if (value != null) throw new ArgumentException(OnlyNothingMessage);
                    Dispose__Instance__(ref m_DContainer);
                }
            }

            public DL DL {
                [DebuggerNonUserCode()]
                get { m_DL = Create__Instance__(m_DL); return m_DL; }
                [DebuggerNonUserCode()]
                set {
                    if (value == m_DL) return;
                    if (value != null) throw new ArgumentException(OnlyNothingMessage);
                    Dispose__Instance__(ref m_DL);
                }
            }

            public DlgFind DlgFind {
                [DebuggerNonUserCode()]
                get { m_DlgFind = Create__Instance__(m_DlgFind); return m_DlgFind; }
                [DebuggerNonUserCode()]
                set {
                    if (value == m_DlgFind) return;
                    if (value != null) throw new ArgumentException(OnlyNothingMessage);
                    Dispose__Instance__(ref m_DlgFind);
                }
            }

            public Dloadx Dloadx {
                [DebuggerNonUserCode()]
                get { m_Dloadx = Create__Instance__(m_Dloadx); return m_Dloadx; }
                [DebuggerNonUserCode()]
                set {
                    if (value == m_Dloadx) return;
                    if (value != null) throw new ArgumentException(OnlyNothingMessage);
                    Dispose__Instance__(ref m_Dloadx);
                }
            }

            public Docs Docs {
                [DebuggerNonUserCode()]
                get { m_Docs = Create__Instance__(m_Docs); return m_Docs; }
                [DebuggerNonUserCode()]
                set {
                    if (value == m_Docs) return;
                    if (value != null) throw new ArgumentException(OnlyNothingMessage);
                    Dispose__Instance__(ref m_Docs);
                }
            }

            public Flash Flash {
                [DebuggerNonUserCode()]
                get { m_Flash = Create__Instance__(m_Flash); return m_Flash; }
                [DebuggerNonUserCode()]
                set {
                    if (value == m_Flash) return;
                    if (value != null) throw new ArgumentException(OnlyNothingMessage);
                    Dispose__Instance__(ref m_Flash);
                }
            }

            public frmDemo frmDemo {
                [DebuggerNonUserCode()]
                get { m_frmDemo = Create__Instance__(m_frmDemo); return m_frmDemo; }
                [DebuggerNonUserCode()]
                set {
                    if (value == m_frmDemo) return;
                    if (value != null) throw new ArgumentException(OnlyNothingMessage);
                    Dispose__Instance__(ref m_frmDemo);
                }
            }

            public GeckoFX GeckoFX {
                [DebuggerNonUserCode()]
                get { m_GeckoFX = Create__Instance__(m_GeckoFX); return m_GeckoFX; }
                [DebuggerNonUserCode()]
                set {
                    if (value == m_GeckoFX) return;
                    if (value != null) throw new ArgumentException(OnlyNothingMessage);
                    Dispose__Instance__(ref m_GeckoFX);
                }
            }

            public HMS_PI HMS_PI {
                [DebuggerNonUserCode()]
                get { m_HMS_PI = Create__Instance__(m_HMS_PI); return m_HMS_PI; }
                [DebuggerNonUserCode()]
                set {
                    if (value == m_HMS_PI) return;
                    if (value != null) throw new ArgumentException(OnlyNothingMessage);
                    Dispose__Instance__(ref m_HMS_PI);
                }
            }

            public MAinform MAinform {
                [DebuggerNonUserCode()]
                get { m_MAinform = Create__Instance__(m_MAinform); return m_MAinform; }
                [DebuggerNonUserCode()]
                set {
                    if (value == m_MAinform) return;
                    if (value != null) throw new ArgumentException(OnlyNothingMessage);
                    Dispose__Instance__(ref m_MAinform);
                }
            }

            public MDIParent1 MDIParent1 {
                [DebuggerNonUserCode()]
                get { m_MDIParent1 = Create__Instance__(m_MDIParent1); return m_MDIParent1; }
                [DebuggerNonUserCode()]
                set {
                    if (value == m_MDIParent1) return;
                    if (value != null) throw new ArgumentException(OnlyNothingMessage);
                    Dispose__Instance__(ref m_MDIParent1);
                }
            }

            public NewWindow NewWindow {
                [DebuggerNonUserCode()]
                get { m_NewWindow = Create__Instance__(m_NewWindow); return m_NewWindow; }
                [DebuggerNonUserCode()]
                set {
                    if (value == m_NewWindow) return;
                    if (value != null) throw new ArgumentException(OnlyNothingMessage);
                    Dispose__Instance__(ref m_NewWindow);
                }
            }

            public Preview Preview {
                [DebuggerNonUserCode()]
                get { m_Preview = Create__Instance__(m_Preview); return m_Preview; }
                [DebuggerNonUserCode()]
                set {
                    if (value == m_Preview) return;
                    if (value != null) throw new ArgumentException(OnlyNothingMessage);
                    Dispose__Instance__(ref m_Preview);
                }
            }

            public ProxyForm ProxyForm {
                [DebuggerNonUserCode()]
                get { m_ProxyForm = Create__Instance__(m_ProxyForm); return m_ProxyForm; }
                [DebuggerNonUserCode()]
                set {
                    if (value == m_ProxyForm) return;
                    if (value != null) throw new ArgumentException(OnlyNothingMessage);
                    Dispose__Instance__(ref m_ProxyForm);
                }
            }

            public sample sample {
                [DebuggerNonUserCode()]
                get { m_sample = Create__Instance__(m_sample); return m_sample; }
                [DebuggerNonUserCode()]
                set {
                    if (value == m_sample) return;
                    if (value != null) throw new ArgumentException(OnlyNothingMessage);
                    Dispose__Instance__(ref m_sample);
                }
            }

            public SplashScreen1 SplashScreen1 {
                [DebuggerNonUserCode()]
                get { m_SplashScreen1 = Create__Instance__(m_SplashScreen1); return m_SplashScreen1; }
                [DebuggerNonUserCode()]
                set {
                    if (value == m_SplashScreen1) return;
                    if (value != null) throw new ArgumentException(OnlyNothingMessage);
                    Dispose__Instance__(ref m_SplashScreen1);
                }
            }

            public Tips Tips {
                [DebuggerNonUserCode()]
                get { m_Tips = Create__Instance__(m_Tips); return m_Tips; }
                [DebuggerNonUserCode()]
                set {
                    if (value == m_Tips) return;
                    if (value != null) throw new ArgumentException(OnlyNothingMessage);
                    Dispose__Instance__(ref m_Tips);
                }
            }

            [DebuggerHidden()]
            private static T Create__Instance__<T>(T instance) where T : Form, new() {
                if (instance != null && !instance.IsDisposed) {
                    return instance;
                }
                if (m_FormBeingCreated != null) {
                    if (m_FormBeingCreated.ContainsKey(typeof(T))) {
                        throw new InvalidOperationException(Utils.GetResourceString("WinForms_RecursiveFormCreate"));
                    }
                } else {
                    m_FormBeingCreated = new Hashtable();
                }
                m_FormBeingCreated.Add(typeof(T), null);
                try {
                    return new T();
                } catch (TargetInvocationException ex) when (ex.InnerException != null) {
                    string message = Utils.GetResourceString("WinForms_SeeInnerException", ex.InnerException.Message);
                    throw new InvalidOperationException(message, ex.InnerException);
                } finally {
                    m_FormBeingCreated.Remove(typeof(T));
                }
            }

            [DebuggerHidden()]
            private void Dispose__Instance__<T>(ref T instance) where T : Form {
                instance.Dispose();
                instance = null;
            }

            [DebuggerHidden()]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public MyForms() {
            }

            [EditorBrowsable(EditorBrowsableState.Never)]
            public override bool Equals(object o) {
                return base.Equals(o);
            }

            [EditorBrowsable(EditorBrowsableState.Never)]
            public override int GetHashCode() {
                return base.GetHashCode();
            }

            [EditorBrowsable(EditorBrowsableState.Never)]
            internal new Type GetType() {
                return typeof(MyForms);
            }

            [EditorBrowsable(EditorBrowsableState.Never)]
            public override string ToString() {
                return base.ToString();
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [MyGroupCollection("System.Web.Services.Protocols.SoapHttpClientProtocol", "Create__Instance__", "Dispose__Instance__", "")]
        internal sealed class MyWebServices {
            [DebuggerHidden()]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public override bool Equals(object o) {
                return base.Equals(o);
            }

            [DebuggerHidden()]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public override int GetHashCode() {
                return base.GetHashCode();
            }

            [DebuggerHidden()]
            [EditorBrowsable(EditorBrowsableState.Never)]
            internal new Type GetType() {
                return typeof(MyWebServices);
            }

            [DebuggerHidden()]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public override string ToString() {
                return base.ToString();
            }

            [DebuggerHidden()]
            private static T Create__Instance__<T>(T instance) where T : new() {
                if (instance == null) {
                    return new T();
                }
                return instance;
            }

            [DebuggerHidden()]
            private void Dispose__Instance__<T>(ref T instance) {
                instance = default(T);
            }

            [DebuggerHidden()]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public MyWebServices() {
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [System.Runtime.InteropServices.ComVisible(false)]
        internal sealed class ThreadSafeObjectProvider<T> where T : new() {
            [ThreadStatic()]
            private static T m_ThreadStaticValue;

            internal T GetInstance {
                [DebuggerHidden()]
                get {
                    if (m_ThreadStaticValue == null) m_ThreadStaticValue = new T();
                    return m_ThreadStaticValue;
                }
            }

            [DebuggerHidden()]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public ThreadSafeObjectProvider() {
            }
        }
    }
}

#pragma warning restore 1591
