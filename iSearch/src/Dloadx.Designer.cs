using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Qios.DevSuite.Components;

namespace iSearch
{
    [DesignerGenerated()]
    public partial class Dloadx : Form
    {
        private System.ComponentModel.IContainer components;

        public Dloadx()
        {
            FormClosing += new FormClosingEventHandler(Dload_FormClosing);
            StyleChanged += new EventHandler(Dloadx_StyleChanged);
            __ENCAddToList(this);
            download = new System.Net.WebClient();
            canClose = false;

            InitializeComponent();
        }

        private static System.Collections.Generic.List<System.WeakReference> __ENCList = new System.Collections.Generic.List<System.WeakReference>();

        [DebuggerNonUserCode()]
        private static void __ENCAddToList(object value)
        {
            lock (__ENCList)
            {
                if (__ENCList.Count == __ENCList.Capacity)
                {
                    int _Index = 0;
                    int count = checked(__ENCList.Count - 1);
                    for (int i = 0; i <= count; i++)
                    {
                        var _WeakRef = __ENCList[i];
                        if (_WeakRef.IsAlive)
                        {
                            if (i != _Index)
                                __ENCList[_Index] = __ENCList[i];
                            _Index = checked(_Index + 1);
                        }
                    }
                    __ENCList.RemoveRange(_Index, checked(__ENCList.Count - _Index));
                    __ENCList.Capacity = __ENCList.Count;
                }
                __ENCList.Add(new System.WeakReference(RuntimeHelpers.GetObjectValue(value)));
            }
        }

        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(Dloadx));

            QProgressBar1 = new QProgressBar();
            QPanel1 = new QPanel();
            Stat = new QTextBox();
            Directory = new QTextBox();
            FileName = new QTextBox();
            urlX = new QTextBox();
            Button1 = new System.Windows.Forms.Button();
            Label1 = new System.Windows.Forms.Label();
            Timer1 = new System.Windows.Forms.Timer(this.components);
            Label2 = new System.Windows.Forms.Label();
            Timer2 = new System.Windows.Forms.Timer(this.components);

            QPanel1.SuspendLayout();
            SuspendLayout();

            QProgressBar1.Appearance.BackgroundStyle = QColorStyle.Custom;
            QProgressBar1.BlockAppearance.BackgroundStyle = QColorStyle.Custom;
            QProgressBar1.ColorScheme.ProgressBarBackground1.SetColor("LunaOlive", System.Drawing.Color.Firebrick, false);
            QProgressBar1.ColorScheme.ProgressBarBackground2.SetColor("LunaOlive", System.Drawing.Color.Snow, false);
            QProgressBar1.ColorScheme.ProgressBarColor1.SetColor("LunaOlive", System.Drawing.Color.Orange, false);
            QProgressBar1.ColorScheme.ProgressBarColor2.SetColor("LunaOlive", System.Drawing.Color.AliceBlue, false);
            QProgressBar1.ColorScheme.ProgressBarText.SetColor("LunaOlive", System.Drawing.Color.White, false);
            QProgressBar1.ColorScheme.TextColor.SetColor("LunaOlive", System.Drawing.Color.White, false);
            QProgressBar1.ColorStyle = QColorStyle.Custom;
            QProgressBar1.DisplayValueAsString = true;
            QProgressBar1.Location = new System.Drawing.Point(4, 81);
            QProgressBar1.Name = "QProgressBar1";
            QProgressBar1.Size = new System.Drawing.Size(419, 25);
            QProgressBar1.TabIndex = 2;
            QPanel1.ColorScheme.PanelBackground1.SetColor("LunaOlive", System.Drawing.Color.DimGray, false);
            QPanel1.ColorScheme.PanelBackground2.SetColor("LunaOlive", System.Drawing.Color.DarkGray, false);
            QPanel1.Controls.Add(Stat);
            QPanel1.Controls.Add(Directory);
            QPanel1.Controls.Add(FileName);
            QPanel1.Controls.Add(QProgressBar1);
            QPanel1.Location = new System.Drawing.Point(6, 40);
            QPanel1.Name = "QPanel1";
            QPanel1.Size = new System.Drawing.Size(427, 111);
            QPanel1.TabIndex = 1;
            QPanel1.Text = "QPanel1";
            Stat.ColorScheme.InputBoxBackground.SetColor("LunaOlive", System.Drawing.Color.Gainsboro, false);
            Stat.ColorScheme.InputBoxOuterBackground1.SetColor("LunaOlive", System.Drawing.Color.Transparent, false);
            Stat.ColorScheme.InputBoxOuterBackground2.SetColor("LunaOlive", System.Drawing.Color.Transparent, false);
            Stat.ColorScheme.TextColor.SetColor("LunaOlive", System.Drawing.Color.Blue, false);
            Stat.Configuration.InputBoxStyle = QButtonStyle.NoBorder;
            Stat.Location = new System.Drawing.Point(4, 55);
            Stat.Name = "Stat";
            Stat.ReadOnly = true;
            Stat.Size = new System.Drawing.Size(417, 23);
            Stat.TabIndex = 3;
            Stat.TextAlign = HorizontalAlignment.Center;
            Directory.Appearance.BackgroundStyle = QColorStyle.Custom;
            Directory.ColorScheme.InputBoxBackground.SetColor("LunaOlive", System.Drawing.Color.Silver, false);
            Directory.ColorScheme.TextColor.SetColor("LunaOlive", System.Drawing.Color.Blue, false);
            Directory.Configuration.InputBoxStyle = QButtonStyle.NoBorder;
            Directory.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
            Directory.Location = new System.Drawing.Point(4, 28);
            Directory.Name = "Directory";
            Directory.ReadOnly = true;
            Directory.Size = new System.Drawing.Size(417, 21);
            Directory.TabIndex = 2;
            Directory.Text = "Directory:";
            FileName.AppearanceHot.BackgroundStyle = QColorStyle.Custom;
            FileName.ColorScheme.InputBoxBackground.SetColor("LunaOlive", System.Drawing.Color.LightGray, false);
            FileName.ColorScheme.TextColor.SetColor("LunaOlive", System.Drawing.Color.Blue, false);
            FileName.Configuration.InputBoxStyle = QButtonStyle.NoBorder;
            FileName.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
            FileName.Location = new System.Drawing.Point(4, 4);
            FileName.Name = "FileName";
            FileName.ReadOnly = true;
            FileName.Size = new System.Drawing.Size(417, 21);
            FileName.TabIndex = 1;
            FileName.Text = "FileName:";
            urlX.ColorScheme.TextColor.SetColor("LunaOlive", System.Drawing.Color.Blue, false);
            urlX.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
            urlX.Location = new System.Drawing.Point(42, 6);
            urlX.Multiline = true;
            urlX.Name = "urlX";
            urlX.ReadOnly = true;
            urlX.ScrollBars = ScrollBars.Vertical;
            urlX.Size = new System.Drawing.Size(391, 28);
            urlX.TabIndex = 4;
            Button1.Image = global::iSearch.My.Resources.Resources.download;
            Button1.Location = new System.Drawing.Point(131, 192);
            Button1.Name = "Button1";
            Button1.Size = new System.Drawing.Size(29, 29);
            Button1.TabIndex = 5;
            Button1.UseVisualStyleBackColor = true;
            Label1.AutoSize = true;
            Label1.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
            Label1.ForeColor = System.Drawing.Color.White;
            Label1.Location = new System.Drawing.Point(6, 20);
            Label1.Name = "Label1";
            Label1.Size = new System.Drawing.Size(30, 13);
            Label1.TabIndex = 7;
            Label1.Text = "URL:";
            Timer1.Interval = 5000;
            Label2.AutoSize = true;
            Label2.Location = new System.Drawing.Point(4, 5);
            Label2.Name = "Label2";
            Label2.Size = new System.Drawing.Size(10, 13);
            Label2.TabIndex = 8;
            Label2.Text = ".";
            Timer2.Interval = 1000;
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = System.Drawing.Color.DimGray;
            ClientSize = new System.Drawing.Size(438, 156);
            Controls.Add(Label2);
            Controls.Add(Label1);
            Controls.Add(Button1);
            Controls.Add(urlX);
            Controls.Add(QPanel1);
            DoubleBuffered = true;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            Name = "Dloadx";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Download Manager by Dorvevio";
            QPanel1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        internal virtual QProgressBar QProgressBar1
        {
            get { return _QProgressBar1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _QProgressBar1 = value; }
        }

        internal virtual QPanel QPanel1
        {
            get { return _QPanel1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _QPanel1 = value; }
        }

        internal virtual QTextBox urlX
        {
            get { return _urlX; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _urlX = value; }
        }

        internal virtual QTextBox FileName
        {
            get { return _FileName; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _FileName = value; }
        }

        internal virtual System.Windows.Forms.Button Button1
        {
            get { return _Button1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                if (_Button1 != null)
                {
                    _Button1.Click -= Button1_Click;
                }

                _Button1 = value;
                if (_Button1 != null)
                {
                    _Button1.Click += Button1_Click;
                }
            }
        }

        internal virtual System.Windows.Forms.Label Label1
        {
            get { return _Label1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Label1 = value; }
        }

        internal virtual QTextBox Stat
        {
            get { return _Stat; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                if (_Stat != null)
                {
                    _Stat.TextChanged -= Stat_TextChanged;
                    _Stat.Click -= Stat_Click;
                }

                _Stat = value;
                if (_Stat != null)
                {
                    _Stat.TextChanged += Stat_TextChanged;
                    _Stat.Click += Stat_Click;
                }
            }
        }

        internal virtual System.Windows.Forms.Timer Timer1
        {
            get { return _Timer1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                if (_Timer1 != null)
                {
                    _Timer1.Tick -= Timer1_Tick;
                }

                _Timer1 = value;
                if (_Timer1 != null)
                {
                    _Timer1.Tick += Timer1_Tick;
                }
            }
        }

        internal virtual System.Windows.Forms.Label Label2
        {
            get { return _Label2; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Label2 = value; }
        }

        public virtual QTextBox Directory
        {
            get { return _Directory; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Directory = value; }
        }

        internal virtual System.Windows.Forms.Timer Timer2
        {
            get { return _Timer2; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                if (_Timer2 != null)
                {
                    _Timer2.Tick -= Timer2_Tick;
                }

                _Timer2 = value;
                if (_Timer2 != null)
                {
                    _Timer2.Tick += Timer2_Tick;
                }
            }
        }

        private QPanel _QPanel1;
        private QTextBox _urlX;
        private QTextBox _FileName;
        private System.Windows.Forms.Button _Button1;
        private System.Windows.Forms.Label _Label1;
        private QTextBox _Stat;
        private System.Windows.Forms.Timer _Timer1;
        private System.Windows.Forms.Label _Label2;
        private QTextBox _Directory;
        private System.Windows.Forms.Timer _Timer2;
        private QProgressBar _QProgressBar1;

        private System.Net.WebClient _download;

        private System.Net.WebClient download
        {
            get {
                return _download;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                if (_download != null)
                {
                    _download.DownloadFileCompleted -= download_DownloadFileCompleted;
                    _download.DownloadProgressChanged -= download_DownloadProgressChanged;
                }

                _download = value;
                if (_download != null)
                {
                    _download.DownloadFileCompleted += download_DownloadFileCompleted;
                    _download.DownloadProgressChanged += download_DownloadProgressChanged;
                }
            }
        }
    }
}
