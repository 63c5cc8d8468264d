using System;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace iSearch
{
    [DesignerGenerated()]
    public class NewWindow : Form
    {
        [DebuggerNonUserCode()]
        public NewWindow()
        {
            FormClosing += new FormClosingEventHandler(NewWindow_FormClosing);
            Resize += new EventHandler(NewWindow_Resize);
            StyleChanged += new EventHandler(NewWindow_StyleChanged);
            InitializeComponent();
        }

        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components is not null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }
        /// Required by the Windows Form Designer
        private IContainer components;

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewWindow));
            GeckoWebBrowser1 = new Gecko.GeckoWebBrowser();
            PageloadProgress = new Qios.DevSuite.Components.QProgressBar();

            SuspendLayout();

            // GeckoWebBrowser1
            GeckoWebBrowser1.DisableWmImeSetContext = false;
            GeckoWebBrowser1.Dock = DockStyle.Fill;
            GeckoWebBrowser1.Location = new System.Drawing.Point(0, 0);
            GeckoWebBrowser1.Name = "GeckoWebBrowser1";
            GeckoWebBrowser1.Size = new System.Drawing.Size(755, 558);
            GeckoWebBrowser1.TabIndex = 2;
            GeckoWebBrowser1.UseHttpActivityObserver = false;

            // PageloadProgress
            PageloadProgress.BlockAppearance.BackgroundStyle = Qios.DevSuite.Components.QColorStyle.VistaGradient;
            PageloadProgress.ColorScheme.ProgressBarBackground1.SetColor("VistaBlack", System.Drawing.Color.White, false);
            PageloadProgress.ColorScheme.ProgressBarColor2.SetColor("VistaBlack", System.Drawing.Color.FromArgb(192, 0, 0), false);
            PageloadProgress.ColorStyle = Qios.DevSuite.Components.QColorStyle.VistaGradient;
            PageloadProgress.DisplayValueAsString = true;
            PageloadProgress.Dock = DockStyle.Bottom;
            PageloadProgress.Location = new System.Drawing.Point(0, 543);
            PageloadProgress.Name = "PageloadProgress";
            PageloadProgress.Size = new System.Drawing.Size(755, 15);
            PageloadProgress.TabIndex = 3;

            // NewWindow
            AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(755, 558);
            Controls.Add(PageloadProgress);
            Controls.Add(GeckoWebBrowser1);
            DoubleBuffered = true;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Name = "NewWindow";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Preview Use Only";
            TopMost = true;

            ResumeLayout(false);
        }

        internal virtual Gecko.GeckoWebBrowser GeckoWebBrowser1
        {
            get
            {
                return _GeckoWebBrowser1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler WindowClosedEventHandler = GeckoWebBrowser1_WindowClosed;
                EventHandler<Gecko.GeckoNavigatingEventArgs> NavigatingEventHandler = GeckoWebBrowser1_Navigating;
                EventHandler DocumentCompletedEventHandler = GeckoWebBrowser1_DocumentCompleted;
                EventHandler<Gecko.GeckoNavigatedEventArgs> NavigatedEventHandler = GeckoWebBrowser1_Navigated;
                EventHandler StyleChangedEventHandler = GeckoWebBrowser1_StyleChanged;
                Gecko.GeckoDomMouseEventHandler DomMouseDownEventHandler = GeckoWebBrowser1_DomMouseDown;
                EventHandler<Gecko.GeckoProgressEventArgs> ProgressChangedEventHandler = GeckoWebBrowser1_ProgressChanged;
                if (_GeckoWebBrowser1 is not null)
                {
                    _GeckoWebBrowser1.WindowClosed -= WindowClosedEventHandler;
                    _GeckoWebBrowser1.Navigating -= NavigatingEventHandler;
                    _GeckoWebBrowser1.DocumentCompleted -= DocumentCompletedEventHandler;
                    _GeckoWebBrowser1.Navigated -= NavigatedEventHandler;
                    _GeckoWebBrowser1.StyleChanged -= StyleChangedEventHandler;
                    _GeckoWebBrowser1.DomMouseDown -= DomMouseDownEventHandler;
                    _GeckoWebBrowser1.ProgressChanged -= ProgressChangedEventHandler;
                }

                _GeckoWebBrowser1 = value;
                if (_GeckoWebBrowser1 is not null)
                {
                    _GeckoWebBrowser1.WindowClosed += WindowClosedEventHandler;
                    _GeckoWebBrowser1.Navigating += NavigatingEventHandler;
                    _GeckoWebBrowser1.DocumentCompleted += DocumentCompletedEventHandler;
                    _GeckoWebBrowser1.Navigated += NavigatedEventHandler;
                    _GeckoWebBrowser1.StyleChanged += StyleChangedEventHandler;
                    _GeckoWebBrowser1.DomMouseDown += DomMouseDownEventHandler;
                    _GeckoWebBrowser1.ProgressChanged += ProgressChangedEventHandler;
                }
            }
        }
        internal virtual Qios.DevSuite.Components.QProgressBar PageloadProgress
        {
            get
            {
                return _PageloadProgress;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _PageloadProgress = value;
            }
        }

        public int PageLoad;
        private Gecko.LauncherDialog LDialog
        {
            get
            {
                return _LDialog;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler<Gecko.LauncherDialogEvent> DownloadDlg = LDialog_Download;
                if (_LDialog is not null)
                    Gecko.LauncherDialog.Download -= DownloadDlg;
                _LDialog = value;
                if (_LDialog is not null)
                    Gecko.LauncherDialog.Download += DownloadDlg;
            }
        }

        private void GeckoWebBrowser1_DocumentCompleted(object sender, EventArgs e)
        {
            PageloadProgress.Visible = false;
        }

        private void GeckoWebBrowser1_Navigating(object sender, Gecko.GeckoNavigatingEventArgs e)
        {
            if (!GeckoWebBrowser1.StatusText.StartsWith("http"))
                downloadAddress = GeckoWebBrowser1.Url.DnsSafeHost + GeckoWebBrowser1.Url.PathAndQuery;
            else
                downloadAddress = GeckoWebBrowser1.StatusText;
            PageloadProgress.Visible = true;
        }

        private void GeckoWebBrowser1_ProgressChanged(object sender, Gecko.GeckoProgressEventArgs e)
        {
            if (e.MaximumProgress == 0)
                return;
            PageLoad = checked((int)Math.Round((double)e.CurrentProgress / (double)e.MaximumProgress * 100d));
            Text = PageLoad.ToString() + " % Completed! -  " + GeckoWebBrowser1.DocumentTitle;
            PageloadProgress.Value = Math.Abs(PageLoad);
        }

        private void GeckoWebBrowser1_DomMouseDown(object sender, Gecko.GeckoDomMouseEventArgs e)
        {
            if (GeckoWebBrowser1.StatusText.Contains("javascript:openLogoffMsg") && GeckoWebBrowser1.DocumentTitle.Contains("SAP"))
                Close();
            else if (GeckoWebBrowser1.StatusText.Contains("NavigationTarget=navurl://2ef09786eea15") && GeckoWebBrowser1.DocumentTitle.Contains("SAP"))
                Close();
        }

        private void GeckoWebBrowser1_Navigated(object sender, Gecko.GeckoNavigatedEventArgs e)
        {
            Text = GeckoWebBrowser1.Url.AbsoluteUri;
        }

        private void LDialog_Download(object sender, Gecko.LauncherDialogEvent e)
        {
            WebBrowser downloader = new WebBrowser();
            downloader.Navigate(downloadAddress);
        }

        private void NewWindow_FormClosing(object sender, FormClosingEventArgs e)
        {
            GeckoWebBrowser1.Stop();
            Dispose();
            Close();
        }

        private void NewWindow_Resize(object sender, EventArgs e)
        {
        }

        private void GeckoWebBrowser1_WindowClosed(object sender, EventArgs e)
        {
            GeckoWebBrowser1.Stop();
            GeckoWebBrowser1.Dispose();
        }

        private void NewWindow_StyleChanged(object sender, EventArgs e)
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
        }

        private void GeckoWebBrowser1_StyleChanged(object sender, EventArgs e)
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
        }

        private Gecko.GeckoWebBrowser _GeckoWebBrowser1;

        private Qios.DevSuite.Components.QProgressBar _PageloadProgress;
        private string downloadAddress;
        private Gecko.LauncherDialog _LDialog;
    }

}
