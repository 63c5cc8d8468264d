using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Gecko;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Qios.DevSuite.Components;

namespace iSearch
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class GeckoFX : Form
    {

        public GeckoFX()
        {
            FormClosing += GeckoFX_FormClosing;
            Load += GeckoFX_Load;
            Resize += GeckoFX_Resize;
            ResizeBegin += GeckoFX_Resize;
            ResizeEnd += GeckoFX_Resize;
            Shown += GeckoFX_Shown;
            DownloadCount = 0;
            LDialog = new Gecko.LauncherDialog();
            savex = new SaveFileDialog();
            iSavex = new SaveFileDialog();
            _browser = new Gecko.GeckoWebBrowser();
            engineDownload = false;
            GeckoWeb = new Gecko.GeckoWebBrowser();
            InitializeComponent();
        }

        // Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }

                // The engine's download event is static: a destroyed tab leaves it.
                LDialog = null;
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(GeckoFX));
            ToolStrip1 = new ToolStrip();
            back = new ToolStripButton();
            forward = new ToolStripButton();
            ToolStripButton2 = new ToolStripButton();
            iRefresh = new ToolStripButton();
            iStop = new ToolStripButton();
            ToolStripSeparator6 = new ToolStripSeparator();
            FaviconX = new ToolStripLabel();
            ToolStripSeparator7 = new ToolStripSeparator();
            address = new ToolStripComboBox();
            iGo = new ToolStripButton();
            ToolStripX = new ToolStrip();
            ToolStripDropDownButton1 = new ToolStripDropDownButton();
            ClearCache = new ToolStripMenuItem();
            ToolStripSeparator3 = new ToolStripSeparator();
            Security = new ToolStripLabel();
            History = new ToolStripComboBox();
            browse = new ToolStripButton();
            Clear = new ToolStripButton();
            Timer1 = new Timer(components);
            Timer2 = new Timer(components);
            PictureBox1 = new PictureBox();
            QTextBox1 = new Qios.DevSuite.Components.QTextBox();
            QButton1 = new Qios.DevSuite.Components.QButton();
            xPanel = new Panel();
            ToolStrip2 = new ToolStrip();
            DLX = new ToolStripLabel();
            ToolStripButton1 = new ToolStripButton();
            Dcounter = new ToolStripLabel();
            ToolStripButton3 = new ToolStripButton();
            Timer4 = new Timer(components);
            Label1 = new Label();
            SplitContainer1 = new SplitContainer();
            QProgressBar1 = new Qios.DevSuite.Components.QProgressBar();
            ToolStrip1.SuspendLayout();
            ToolStripX.SuspendLayout();
            ((ISupportInitialize)PictureBox1).BeginInit();
            xPanel.SuspendLayout();
            ToolStrip2.SuspendLayout();
            SplitContainer1.Panel1.SuspendLayout();
            SplitContainer1.Panel2.SuspendLayout();
            SplitContainer1.SuspendLayout();
            SuspendLayout();
            // 
            // ToolStrip1
            // 
            ToolStrip1.AutoSize = false;
            ToolStrip1.BackColor = Color.FromArgb(254, 253, 239);
            ToolStrip1.CanOverflow = false;
            ToolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            ToolStrip1.Items.AddRange(new ToolStripItem[] { back, forward, ToolStripButton2, iRefresh, iStop, ToolStripSeparator6, FaviconX, ToolStripSeparator7, address, iGo });
            ToolStrip1.Location = new Point(0, 0);
            ToolStrip1.Name = "ToolStrip1";
            ToolStrip1.RenderMode = ToolStripRenderMode.System;
            ToolStrip1.Size = new Size(461, 28);
            ToolStrip1.Stretch = true;
            ToolStrip1.TabIndex = 1;
            ToolStrip1.Text = "ToolStrip1";
            ToolStrip1.Visible = false;
            // 
            // back
            // 
            back.DisplayStyle = ToolStripItemDisplayStyle.Image;
            back.Enabled = false;
            back.Image = (Image)resources.GetObject("back.Image");
            back.ImageScaling = ToolStripItemImageScaling.None;
            back.ImageTransparentColor = Color.Magenta;
            back.Margin = new Padding(0);
            back.Name = "back";
            back.Size = new Size(28, 28);
            back.Text = "BACK";
            // 
            // forward
            // 
            forward.DisplayStyle = ToolStripItemDisplayStyle.Image;
            forward.Enabled = false;
            forward.Image = (Image)resources.GetObject("forward.Image");
            forward.ImageScaling = ToolStripItemImageScaling.None;
            forward.ImageTransparentColor = Color.Magenta;
            forward.Margin = new Padding(0);
            forward.Name = "forward";
            forward.Size = new Size(26, 28);
            forward.Text = "NEXT";
            // 
            // ToolStripButton2
            // 
            ToolStripButton2.DisplayStyle = ToolStripItemDisplayStyle.Image;
            ToolStripButton2.Image = (Image)resources.GetObject("ToolStripButton2.Image");
            ToolStripButton2.ImageScaling = ToolStripItemImageScaling.None;
            ToolStripButton2.ImageTransparentColor = Color.Magenta;
            ToolStripButton2.Margin = new Padding(0);
            ToolStripButton2.Name = "ToolStripButton2";
            ToolStripButton2.Size = new Size(28, 28);
            ToolStripButton2.Text = "Show Menu";
            // 
            // iRefresh
            // 
            iRefresh.DisplayStyle = ToolStripItemDisplayStyle.Image;
            iRefresh.Enabled = false;
            iRefresh.Image = (Image)resources.GetObject("iRefresh.Image");
            iRefresh.ImageScaling = ToolStripItemImageScaling.None;
            iRefresh.ImageTransparentColor = Color.Magenta;
            iRefresh.Margin = new Padding(0);
            iRefresh.Name = "iRefresh";
            iRefresh.Size = new Size(28, 28);
            iRefresh.Text = "REFRESH";
            iRefresh.Visible = false;
            // 
            // iStop
            // 
            iStop.DisplayStyle = ToolStripItemDisplayStyle.Image;
            iStop.Enabled = false;
            iStop.Image = (Image)resources.GetObject("iStop.Image");
            iStop.ImageScaling = ToolStripItemImageScaling.None;
            iStop.ImageTransparentColor = Color.Magenta;
            iStop.Margin = new Padding(0);
            iStop.Name = "iStop";
            iStop.Size = new Size(28, 28);
            iStop.Text = "STOP";
            // 
            // ToolStripSeparator6
            // 
            ToolStripSeparator6.Name = "ToolStripSeparator6";
            ToolStripSeparator6.Size = new Size(6, 28);
            // 
            // FaviconX
            // 
            FaviconX.DisplayStyle = ToolStripItemDisplayStyle.Image;
            FaviconX.Name = "FaviconX";
            FaviconX.Size = new Size(0, 25);
            // 
            // ToolStripSeparator7
            // 
            ToolStripSeparator7.Name = "ToolStripSeparator7";
            ToolStripSeparator7.Size = new Size(6, 28);
            // 
            // address
            // 
            address.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            address.AutoCompleteSource = AutoCompleteSource.AllUrl;
            address.AutoSize = false;
            address.AutoToolTip = true;
            address.FlatStyle = FlatStyle.System;
            address.Font = new Font("Microsoft Sans Serif", 9.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            address.Name = "address";
            address.Size = new Size(121, 23);
            address.Text = "about:iSearch";
            // 
            // iGo
            // 
            iGo.DisplayStyle = ToolStripItemDisplayStyle.Image;
            iGo.Image = (Image)resources.GetObject("iGo.Image");
            iGo.ImageScaling = ToolStripItemImageScaling.None;
            iGo.ImageTransparentColor = Color.Magenta;
            iGo.Margin = new Padding(0);
            iGo.Name = "iGo";
            iGo.Size = new Size(26, 28);
            iGo.Text = "GO Search";
            // 
            // ToolStripX
            // 
            ToolStripX.BackColor = Color.FromArgb(254, 253, 239);
            ToolStripX.GripStyle = ToolStripGripStyle.Hidden;
            ToolStripX.Items.AddRange(new ToolStripItem[] { ToolStripDropDownButton1, ToolStripSeparator3, Security, History, browse, Clear });
            ToolStripX.Location = new Point(0, 0);
            ToolStripX.Name = "ToolStripX";
            ToolStripX.RenderMode = ToolStripRenderMode.System;
            ToolStripX.Size = new Size(35, 27);
            ToolStripX.Stretch = true;
            ToolStripX.TabIndex = 2;
            ToolStripX.Text = "iSearch Options";
            ToolStripX.Visible = false;
            // 
            // ToolStripDropDownButton1
            // 
            ToolStripDropDownButton1.AutoToolTip = false;
            ToolStripDropDownButton1.DropDownItems.AddRange(new ToolStripItem[] { ClearCache });
            ToolStripDropDownButton1.Image = My.Resources.Resources.mix;
            ToolStripDropDownButton1.ImageTransparentColor = Color.Magenta;
            ToolStripDropDownButton1.Name = "ToolStripDropDownButton1";
            ToolStripDropDownButton1.Size = new Size(73, 22);
            ToolStripDropDownButton1.Text = "Option";
            // 
            // ClearCache
            // 
            ClearCache.Checked = true;
            ClearCache.CheckOnClick = true;
            ClearCache.CheckState = CheckState.Checked;
            ClearCache.Name = "ClearCache";
            ClearCache.Size = new Size(218, 22);
            ClearCache.Text = "Clear Cahe / History on Exit";
            // 
            // ToolStripSeparator3
            // 
            ToolStripSeparator3.Name = "ToolStripSeparator3";
            ToolStripSeparator3.Size = new Size(6, 25);
            // 
            // Security
            // 
            Security.Name = "Security";
            Security.Size = new Size(0, 22);
            // 
            // History
            // 
            History.AutoSize = false;
            History.BackColor = Color.MediumTurquoise;
            History.DropDownStyle = ComboBoxStyle.DropDownList;
            History.ForeColor = Color.Black;
            History.Name = "History";
            History.Size = new Size(300, 23);
            History.Visible = false;
            // 
            // browse
            // 
            browse.DisplayStyle = ToolStripItemDisplayStyle.Image;
            browse.Image = My.Resources.Resources.Go;
            browse.ImageScaling = ToolStripItemImageScaling.None;
            browse.ImageTransparentColor = Color.Magenta;
            browse.Name = "browse";
            browse.Size = new Size(31, 22);
            browse.Text = "Browse Selected History";
            browse.Visible = false;
            // 
            // Clear
            // 
            Clear.DisplayStyle = ToolStripItemDisplayStyle.Text;
            Clear.Image = (Image)resources.GetObject("Clear.Image");
            Clear.ImageTransparentColor = Color.Magenta;
            Clear.Name = "Clear";
            Clear.Size = new Size(79, 22);
            Clear.Text = "Clear History";
            Clear.Visible = false;
            // 
            // Timer1
            // 
            Timer1.Interval = 1500;
            // 
            // Timer2
            // 
            Timer2.Interval = 16000;
            // 
            // PictureBox1
            // 
            PictureBox1.BackgroundImageLayout = ImageLayout.Stretch;
            PictureBox1.Location = new Point(26, 22);
            PictureBox1.Name = "PictureBox1";
            PictureBox1.Size = new Size(491, 277);
            PictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            PictureBox1.TabIndex = 2;
            PictureBox1.TabStop = false;
            // 
            // QTextBox1
            // 
            QTextBox1.Appearance.BackgroundStyle = Qios.DevSuite.Components.QColorStyle.Solid;
            QTextBox1.ColorScheme.TextColor.SetColor("LunaOlive", Color.Blue, false);
            QTextBox1.Font = new Font("Tahoma", 15.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            QTextBox1.Location = new Point(35, 219);
            QTextBox1.Multiline = true;
            QTextBox1.Name = "QTextBox1";
            QTextBox1.Size = new Size(364, 35);
            QTextBox1.TabIndex = 0;
            // 
            // QButton1
            // 
            QButton1.Enabled = false;
            QButton1.Image = null;
            QButton1.LocalFont = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            QButton1.Location = new Point(405, 220);
            QButton1.Name = "QButton1";
            QButton1.Size = new Size(96, 35);
            QButton1.TabIndex = 1;
            QButton1.Text = "Google iSearch";
            // 
            // xPanel
            // 
            xPanel.AutoSize = true;
            xPanel.BackColor = Color.Gray;
            xPanel.BorderStyle = BorderStyle.FixedSingle;
            xPanel.Controls.Add(QButton1);
            xPanel.Controls.Add(QTextBox1);
            xPanel.Controls.Add(PictureBox1);
            xPanel.Dock = DockStyle.Fill;
            xPanel.Location = new Point(0, 0);
            xPanel.Name = "xPanel";
            xPanel.Size = new Size(55, 0);
            xPanel.TabIndex = 8;
            // 
            // ToolStrip2
            // 
            ToolStrip2.BackColor = SystemColors.Info;
            ToolStrip2.Dock = DockStyle.Bottom;
            ToolStrip2.GripStyle = ToolStripGripStyle.Hidden;
            ToolStrip2.Items.AddRange(new ToolStripItem[] { DLX, ToolStripButton1, Dcounter, ToolStripButton3 });
            ToolStrip2.Location = new Point(0, -21);
            ToolStrip2.Name = "ToolStrip2";
            ToolStrip2.RenderMode = ToolStripRenderMode.System;
            ToolStrip2.Size = new Size(55, 25);
            ToolStrip2.Stretch = true;
            ToolStrip2.TabIndex = 9;
            ToolStrip2.Text = "ToolStrip2";
            ToolStrip2.Visible = false;
            // 
            // DLX
            // 
            DLX.Name = "DLX";
            DLX.Size = new Size(16, 22);
            DLX.Text = "...";
            // 
            // ToolStripButton1
            // 
            ToolStripButton1.Image = My.Resources.Resources.download;
            ToolStripButton1.ImageTransparentColor = Color.Magenta;
            ToolStripButton1.Name = "ToolStripButton1";
            ToolStripButton1.Size = new Size(112, 22);
            ToolStripButton1.Text = "Download Now!";
            // 
            // Dcounter
            // 
            Dcounter.Name = "Dcounter";
            Dcounter.Size = new Size(13, 22);
            Dcounter.Text = "0";
            // 
            // ToolStripButton3
            // 
            ToolStripButton3.Image = My.Resources.Resources._stop;
            ToolStripButton3.ImageTransparentColor = Color.Magenta;
            ToolStripButton3.Name = "ToolStripButton3";
            ToolStripButton3.Size = new Size(120, 22);
            ToolStripButton3.Text = "Cancel Download";
            // 
            // Timer4
            // 
            Timer4.Interval = 1000;
            // 
            // Label1
            // 
            Label1.AutoSize = true;
            Label1.BackColor = Color.White;
            Label1.Dock = DockStyle.Fill;
            Label1.Location = new Point(0, 0);
            Label1.Name = "Label1";
            Label1.Size = new Size(0, 13);
            Label1.TabIndex = 10;
            // 
            // SplitContainer1
            // 
            SplitContainer1.BackColor = Color.White;
            SplitContainer1.Dock = DockStyle.Bottom;
            SplitContainer1.Location = new Point(0, -35);
            SplitContainer1.Name = "SplitContainer1";
            // 
            // SplitContainer1.Panel1
            // 
            SplitContainer1.Panel1.BackColor = Color.White;
            SplitContainer1.Panel1.Controls.Add(Label1);
            // 
            // SplitContainer1.Panel2
            // 
            SplitContainer1.Panel2.Controls.Add(QProgressBar1);
            SplitContainer1.Size = new Size(55, 14);
            SplitContainer1.SplitterDistance = 25;
            SplitContainer1.TabIndex = 11;
            // 
            // QProgressBar1
            // 
            QProgressBar1.BlockAppearance.BackgroundStyle = Qios.DevSuite.Components.QColorStyle.Solid;
            QProgressBar1.ColorScheme.ProgressBarBackground1.SetColor("LunaOlive", Color.White, false);
            QProgressBar1.ColorScheme.ProgressBarBackground2.SetColor("LunaOlive", Color.White, false);
            QProgressBar1.ColorStyle = Qios.DevSuite.Components.QColorStyle.Solid;
            QProgressBar1.Dock = DockStyle.Fill;
            QProgressBar1.Location = new Point(0, 0);
            QProgressBar1.Name = "QProgressBar1";
            QProgressBar1.Size = new Size(26, 14);
            QProgressBar1.TabIndex = 0;
            // 
            // GeckoFX
            // 
            AutoScaleDimensions = new SizeF(6.0f, 13.0f);
            AutoScaleMode = AutoScaleMode.Font;
            AutoScroll = true;
            BackColor = SystemColors.Control;
            ClientSize = new Size(55, 4);
            Controls.Add(SplitContainer1);
            Controls.Add(xPanel);
            Controls.Add(ToolStrip2);
            Controls.Add(ToolStrip1);
            Controls.Add(ToolStripX);
            DoubleBuffered = true;
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            Icon = (Icon)resources.GetObject("$this.Icon");
            Location = new Point(-50, -50);
            Name = "GeckoFX";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Text = "GeckoFx";
            ToolStrip1.ResumeLayout(false);
            ToolStrip1.PerformLayout();
            ToolStripX.ResumeLayout(false);
            ToolStripX.PerformLayout();
            ((ISupportInitialize)PictureBox1).EndInit();
            xPanel.ResumeLayout(false);
            ToolStrip2.ResumeLayout(false);
            ToolStrip2.PerformLayout();
            SplitContainer1.Panel1.ResumeLayout(false);
            SplitContainer1.Panel1.PerformLayout();
            SplitContainer1.Panel2.ResumeLayout(false);
            SplitContainer1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        internal virtual ToolStrip ToolStrip1 { [DebuggerNonUserCode()]
        get; [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode()]
        set; }

        internal virtual ToolStripButton back
        {
            [DebuggerNonUserCode()]
            get
            {
                return _back;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                var EventHandler = new EventHandler(back_Click);
                if (_back != null)
                {
                    _back.Click -= EventHandler;
                }

                _back = value;
                if (_back != null)
                {
                    _back.Click += EventHandler;
                }
            }
        }
        private ToolStripButton _back;

        internal virtual ToolStripButton forward
        {
            [DebuggerNonUserCode()]
            get
            {
                return _forward;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                var EventHandler = new EventHandler(forward_Click);
                if (_forward != null)
                {
                    _forward.Click -= EventHandler;
                }

                _forward = value;
                if (_forward != null)
                {
                    _forward.Click += EventHandler;
                }
            }
        }
        private ToolStripButton _forward;

        internal virtual ToolStripButton iRefresh
        {
            [DebuggerNonUserCode()]
            get
            {
                return _iRefresh;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                var EventHandler = new EventHandler(iRefresh_Click);
                if (_iRefresh != null)
                {
                    _iRefresh.Click -= EventHandler;
                }

                _iRefresh = value;
                if (_iRefresh != null)
                {
                    _iRefresh.Click += EventHandler;
                }
            }
        }
        private ToolStripButton _iRefresh;

        internal virtual ToolStripButton iStop
        {
            [DebuggerNonUserCode()]
            get
            {
                return _iStop;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                var EventHandler = new EventHandler(iStop_Click);
                if (_iStop != null)
                {
                    _iStop.Click -= EventHandler;
                }

                _iStop = value;
                if (_iStop != null)
                {
                    _iStop.Click += EventHandler;
                }
            }
        }
        private ToolStripButton _iStop;

        internal virtual ToolStripComboBox address
        {
            [DebuggerNonUserCode()]
            get
            {
                return _address;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                var EventHandler = new EventHandler(address_Click);
                var EventHandler1 = new KeyEventHandler(address_KeyDown);
                if (_address != null)
                {
                    _address.Click -= EventHandler;
                    _address.KeyDown -= EventHandler1;
                }

                _address = value;
                if (_address != null)
                {
                    _address.Click += EventHandler;
                    _address.KeyDown += EventHandler1;
                }
            }
        }
        private ToolStripComboBox _address;

        internal virtual ToolStripLabel FaviconX { [DebuggerNonUserCode()]
        get; [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode()]
        set; }

        public virtual ToolStrip ToolStripX { [DebuggerNonUserCode()]
        get; [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode()]
        set; }

        internal virtual ToolStripDropDownButton ToolStripDropDownButton1 { [DebuggerNonUserCode()]
        get; [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode()]
        set; }

        internal virtual ToolStripMenuItem ClearCache
        {
            [DebuggerNonUserCode()]
            get
            {
                return _ClearCache;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                var EventHandler = new EventHandler(ClearCache_Click);
                if (_ClearCache != null)
                {
                    _ClearCache.Click -= EventHandler;
                }

                _ClearCache = value;
                if (_ClearCache != null)
                {
                    _ClearCache.Click += EventHandler;
                }
            }
        }
        private ToolStripMenuItem _ClearCache;

        internal virtual ToolStripSeparator ToolStripSeparator3 { [DebuggerNonUserCode()]
        get; [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode()]
        set; }

        internal virtual ToolStripLabel Security { [DebuggerNonUserCode()]
        get; [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode()]
        set; }

        public virtual ToolStripButton iGo
        {
            [DebuggerNonUserCode()]
            get
            {
                return _iGo;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                var EventHandler = new EventHandler(iGo_Click);
                if (_iGo != null)
                {
                    _iGo.Click -= EventHandler;
                }

                _iGo = value;
                if (_iGo != null)
                {
                    _iGo.Click += EventHandler;
                }
            }
        }
        private ToolStripButton _iGo;

        internal virtual Timer Timer1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Timer1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                var EventHandler = new EventHandler(Timer1_Tick);
                if (_Timer1 != null)
                {
                    _Timer1.Tick -= EventHandler;
                }

                _Timer1 = value;
                if (_Timer1 != null)
                {
                    _Timer1.Tick += EventHandler;
                }
            }
        }
        private Timer _Timer1;

        internal virtual ToolStripComboBox History
        {
            [DebuggerNonUserCode()]
            get
            {
                return _History;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                var EventHandler = new KeyEventHandler(History_KeyDown);
                if (_History != null)
                {
                    _History.KeyDown -= EventHandler;
                }

                _History = value;
                if (_History != null)
                {
                    _History.KeyDown += EventHandler;
                }
            }
        }
        private ToolStripComboBox _History;

        internal virtual ToolStripButton Clear
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Clear;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                var EventHandler = new EventHandler(Clear_Click);
                if (_Clear != null)
                {
                    _Clear.Click -= EventHandler;
                }

                _Clear = value;
                if (_Clear != null)
                {
                    _Clear.Click += EventHandler;
                }
            }
        }
        private ToolStripButton _Clear;

        internal virtual ToolStripButton browse
        {
            [DebuggerNonUserCode()]
            get
            {
                return _browse;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                var EventHandler = new EventHandler(browse_Click);
                if (_browse != null)
                {
                    _browse.Click -= EventHandler;
                }

                _browse = value;
                if (_browse != null)
                {
                    _browse.Click += EventHandler;
                }
            }
        }
        private ToolStripButton _browse;

        internal virtual Timer Timer2
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Timer2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                var EventHandler = new EventHandler(Timer2_Tick);
                if (_Timer2 != null)
                {
                    _Timer2.Tick -= EventHandler;
                }

                _Timer2 = value;
                if (_Timer2 != null)
                {
                    _Timer2.Tick += EventHandler;
                }
            }
        }
        private Timer _Timer2;

        internal virtual PictureBox PictureBox1 { [DebuggerNonUserCode()]
        get; [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode()]
        set; }

        internal virtual Qios.DevSuite.Components.QTextBox QTextBox1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _QTextBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                var EventHandler = new EventHandler(QTextBox1_TextChanged);
                var EventHandler1 = new KeyEventHandler(QTextBox1_KeyDown);
                if (_QTextBox1 != null)
                {
                    _QTextBox1.TextChanged -= EventHandler;
                    _QTextBox1.KeyDown -= EventHandler1;
                }

                _QTextBox1 = value;
                if (_QTextBox1 != null)
                {
                    _QTextBox1.TextChanged += EventHandler;
                    _QTextBox1.KeyDown += EventHandler1;
                }
            }
        }
        private Qios.DevSuite.Components.QTextBox _QTextBox1;

        internal virtual Qios.DevSuite.Components.QButton QButton1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _QButton1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                var EventHandler = new EventHandler(QButton1_Click);
                if (_QButton1 != null)
                {
                    _QButton1.Click -= EventHandler;
                }

                _QButton1 = value;
                if (_QButton1 != null)
                {
                    _QButton1.Click += EventHandler;
                }
            }
        }
        private Qios.DevSuite.Components.QButton _QButton1;

        internal virtual Panel xPanel { [DebuggerNonUserCode()]
        get; [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode()]
        set; }

        internal virtual ToolStrip ToolStrip2 { [DebuggerNonUserCode()]
        get; [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode()]
        set; }

        internal virtual ToolStripLabel DLX { [DebuggerNonUserCode()]
        get; [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode()]
        set; }

        internal virtual ToolStripButton ToolStripButton1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _ToolStripButton1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                var EventHandler = new EventHandler(ToolStripButton1_Click_1);
                if (_ToolStripButton1 != null)
                {
                    _ToolStripButton1.Click -= EventHandler;
                }

                _ToolStripButton1 = value;
                if (_ToolStripButton1 != null)
                {
                    _ToolStripButton1.Click += EventHandler;
                }
            }
        }
        private ToolStripButton _ToolStripButton1;

        internal virtual ToolStripButton ToolStripButton2
        {
            [DebuggerNonUserCode()]
            get
            {
                return _ToolStripButton2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                var EventHandler = new EventHandler(ToolStripButton2_Click);
                if (_ToolStripButton2 != null)
                {
                    _ToolStripButton2.Click -= EventHandler;
                }

                _ToolStripButton2 = value;
                if (_ToolStripButton2 != null)
                {
                    _ToolStripButton2.Click += EventHandler;
                }
            }
        }
        private ToolStripButton _ToolStripButton2;

        internal virtual ToolStripLabel Dcounter { [DebuggerNonUserCode()]
        get; [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode()]
        set; }

        internal virtual Timer Timer4
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Timer4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                var EventHandler = new EventHandler(Timer4_Tick);
                if (_Timer4 != null)
                {
                    _Timer4.Tick -= EventHandler;
                }

                _Timer4 = value;
                if (_Timer4 != null)
                {
                    _Timer4.Tick += EventHandler;
                }
            }
        }
        private Timer _Timer4;

        internal virtual ToolStripSeparator ToolStripSeparator6 { [DebuggerNonUserCode()]
        get; [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode()]
        set; }

        internal virtual ToolStripSeparator ToolStripSeparator7 { [DebuggerNonUserCode()]
        get; [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode()]
        set; }

        internal virtual ToolStripButton ToolStripButton3
        {
            [DebuggerNonUserCode()]
            get
            {
                return _ToolStripButton3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                var EventHandler = new EventHandler(ToolStripButton3_Click);
                if (_ToolStripButton3 != null)
                {
                    _ToolStripButton3.Click -= EventHandler;
                }

                _ToolStripButton3 = value;
                if (_ToolStripButton3 != null)
                {
                    _ToolStripButton3.Click += EventHandler;
                }
            }
        }
        private ToolStripButton _ToolStripButton3;

        internal virtual Label Label1 { [DebuggerNonUserCode()]
        get; [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode()]
        set; }

        internal virtual SplitContainer SplitContainer1 { [DebuggerNonUserCode()]
        get; [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode()]
        set; }

        internal virtual Qios.DevSuite.Components.QProgressBar QProgressBar1 { [DebuggerNonUserCode()]
        get; [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode()]
        set; }

        internal int DownloadCount;
        internal string ClickedLink;
        private Gecko.GeckoDomElement frames;
        private Gecko.LauncherDialog LDialog
        {
            [DebuggerNonUserCode()]
            get
            {
                return _LDialog;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                EventHandler<LauncherDialogEvent> EventHandler = LDialog_Download;
                if (_LDialog != null)
                {
                    Gecko.LauncherDialog.Download -= EventHandler;
                }

                _LDialog = value;
                if (_LDialog != null)
                {
                    Gecko.LauncherDialog.Download += EventHandler;
                }
            }
        }
        private Gecko.LauncherDialog _LDialog;
        internal string DownloadUrl;
        internal SaveFileDialog savex;
        internal SaveFileDialog iSavex;
        internal string DownloadFileName;
        internal string LinkFileName;
        private string linkAddress;
        internal virtual Gecko.GeckoWebBrowser _browser
        {
            [DebuggerNonUserCode()]
            get
            {
                return __browser;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                GeckoDomMouseEventHandler GeckoDomMouseMoveHandler = _browser_DomMouseMove;
                EventHandler WindowClosedEventHandler = _browser_WindowClosed;
                EventHandler<GeckoContextMenuEventArgs> ShowContextMenuEventHandler = _browser_ShowContextMenu;
                EventHandler<GeckoProgressEventArgs> ProgressChangedEventHandler = _browser_ProgressChanged;
                EventHandler StatusTextChangedEventHandler = _browser_StatusTextChanged;
                EventHandler<GeckoNavigatingEventArgs> NavigatingEventHandler = _browser_Navigating;
                EventHandler DocumentCompletedEventHandler = _browser_DocumentCompleted;
                EventHandler CanGoForwardChangedEventHandler = _browser_CanGoForwardChanged;
                EventHandler CanGoBackChangedEventHandler = _browser_CanGoBackChanged;
                EventHandler DocumentTitleChangedEventHandler = _browser_DocumentTitleChanged;
                EventHandler SecurityStateChangedEventHandler = _browser_SecurityStateChanged;
                GeckoDomMouseEventHandler DomMouseDownEventHandler = _browser_DomMouseDown;
                EventHandler<GeckoCreateWindow2EventArgs> CreateWindow2EventHandler = _browser_CreateWindow2;
                EventHandler<GeckoNavigatedEventArgs> NavigatedEventHandler = _browser_Navigated;
                if (__browser != null)
                {
                    __browser.DomMouseMove -= GeckoDomMouseMoveHandler;
                    __browser.WindowClosed -= WindowClosedEventHandler;
                    __browser.ShowContextMenu -= ShowContextMenuEventHandler;
                    __browser.ProgressChanged -= ProgressChangedEventHandler;
                    __browser.StatusTextChanged -= StatusTextChangedEventHandler;
                    __browser.Navigating -= NavigatingEventHandler;
                    __browser.DocumentCompleted -= DocumentCompletedEventHandler;
                    __browser.CanGoForwardChanged -= CanGoForwardChangedEventHandler;
                    __browser.CanGoBackChanged -= CanGoBackChangedEventHandler;
                    __browser.DocumentTitleChanged -= DocumentTitleChangedEventHandler;
                    __browser.SecurityStateChanged -= SecurityStateChangedEventHandler;
                    __browser.DomMouseDown -= DomMouseDownEventHandler;
                    __browser.CreateWindow2 -= CreateWindow2EventHandler;
                    __browser.Navigated -= NavigatedEventHandler;
                }

                __browser = value;
                if (__browser != null)
                {
                    __browser.DomMouseMove += GeckoDomMouseMoveHandler;
                    __browser.WindowClosed += WindowClosedEventHandler;
                    __browser.ShowContextMenu += ShowContextMenuEventHandler;
                    __browser.ProgressChanged += ProgressChangedEventHandler;
                    __browser.StatusTextChanged += StatusTextChangedEventHandler;
                    __browser.Navigating += NavigatingEventHandler;
                    __browser.DocumentCompleted += DocumentCompletedEventHandler;
                    __browser.CanGoForwardChanged += CanGoForwardChangedEventHandler;
                    __browser.CanGoBackChanged += CanGoBackChangedEventHandler;
                    __browser.DocumentTitleChanged += DocumentTitleChangedEventHandler;
                    __browser.SecurityStateChanged += SecurityStateChangedEventHandler;
                    __browser.DomMouseDown += DomMouseDownEventHandler;
                    __browser.CreateWindow2 += CreateWindow2EventHandler;
                    __browser.Navigated += NavigatedEventHandler;
                }
            }
        }

        private Gecko.GeckoWebBrowser __browser;
        internal Gecko.GeckoWebBrowser GeckoWeb;

        private void DisplayPageTitle()
        {
            string Title = _browser.DocumentTitle;
            if (Title == string.Empty | address.Text == "about:blank")
                Text = "Welcome To iSearch";
            else
                Text = Title;
        }

        private void _browser_CreateWindow2(object sender, GeckoCreateWindow2EventArgs e)
        {
            e.Cancel = true;
            try
            {
                var newTab = new GeckoFX();
                if (_browser.CanCopyLinkLocation)
                {
                    My.MyProject.Computer.Clipboard.Clear();
                    _browser.CopyLinkLocation();
                    sender = My.MyProject.Computer.Clipboard.GetText();
                }
                else if (_browser.CanCopyImageLocation)
                {
                    My.MyProject.Computer.Clipboard.Clear();
                    _browser.CopyImageLocation();
                    sender = My.MyProject.Computer.Clipboard.GetText();
                }
                else if (e.Uri.ToString().Contains("about:blank"))
                {
                    sender = _browser.StatusText.ToString().ToLower();
                }
                else
                {
                    sender = e.Uri.ToString();
                }
                if (sender.ToString().StartsWith("http"))
                {
                    if (!sender.ToString().EndsWith("#"))
                    {
                        newTab.MdiParent = My.MyProject.Forms.MAinform;
                        newTab.Show();
                        newTab._browser.Navigate(Conversions.ToString(sender));
                    }
                    else
                    {
                        _browser.Navigate(e.Uri.ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
            finally
            {
                My.MyProject.Computer.Clipboard.Clear();
            }
        }

        private void _browser_SecurityStateChanged(object sender, EventArgs e)
        {
            switch (_browser.SecurityState)
            {
                case GeckoSecurityState.Secure:
                    Security.Image = My.Resources.Resources.strong;
                    Security.Text = GeckoSecurityState.Secure.ToString();
                    break;

                case GeckoSecurityState.Insecure:
                    Security.Image = My.Resources.Resources.unlock;
                    Security.Text = GeckoSecurityState.Insecure.ToString();
                    break;

                case GeckoSecurityState.Broken:
                    Security.Image = My.Resources.Resources.mix;
                    Security.Text = GeckoSecurityState.Broken.ToString();
                    break;

                default:
                    Security.Image = My.Resources.Resources.strong;
                    Security.Text = "";
                    break;
            }
        }

        private void _browser_CanGoBackChanged(object sender, EventArgs e)
        {
            bool B = _browser.CanGoBack;
            back.Enabled = B;
            My.MyProject.Forms.MAinform.mBack.Enabled = B;
        }

        private void _browser_CanGoForwardChanged(object sender, EventArgs e)
        {
            bool F = _browser.CanGoForward;
            forward.Enabled = F;
            My.MyProject.Forms.MAinform.mForward.Enabled = F;
        }

        private void _browser_DocumentCompleted(object sender, EventArgs e)
        {
            SuspendLayout();
            iStop.Visible = false;
            iStop.Enabled = false;
            iRefresh.Visible = true;
            iRefresh.Enabled = true;
            ResumeLayout();
            _browser.Refresh();
            My.MyProject.Forms.MAinform.mStop.Enabled = false;
            My.MyProject.Forms.MAinform.mStop.Visible = false;
            My.MyProject.Forms.MAinform.mRefresh.Enabled = true;
            My.MyProject.Forms.MAinform.mRefresh.Visible = true;
            ToolStrip1.Dock = DockStyle.Top;
            ToolStrip1.BringToFront();
            ToolStripX.Dock = DockStyle.Top;
            ToolStripX.BringToFront();
            ToolStrip2.Dock = DockStyle.Top;
            ToolStrip2.BringToFront();
            _browser.Dock = DockStyle.Fill;
            _browser.BringToFront();
            _browser.Show();
        }

        private void _browser_DocumentTitleChanged(object sender, EventArgs e)
        {
            DisplayPageTitle();
        }

        private void _browser_Navigating(object sender, GeckoNavigatingEventArgs e)
        {
            iStop.Enabled = true;
            iStop.Visible = true;
            iRefresh.Visible = false;
            xPanel.Hide();
            _browser.Show();
            Text = "Please Wait";
            My.MyProject.Forms.MAinform.mStop.Enabled = true;
            My.MyProject.Forms.MAinform.mRefresh.Enabled = false;
            My.MyProject.Forms.MAinform.mStop.Visible = true;
            My.MyProject.Forms.MAinform.mRefresh.Visible = false;
            SplitContainer1.Dock = DockStyle.Bottom;
            SplitContainer1.BringToFront();
            ToolStrip2.Dock = DockStyle.Bottom;
            ToolStrip2.BringToFront();
        }

        private void _browser_StatusTextChanged(object sender, EventArgs e)
        {
            if (_browser.StatusText != string.Empty)
            {
                Label1.Text = Strings.Left(_browser.StatusText, 100);
            }
            else
            {
                QProgressBar1.Value = 0;
            }
        }

        private void _browser_ProgressChanged(object sender, GeckoProgressEventArgs e)
        {
            try
            {
                if (_browser.StatusText != string.Empty)
                {
                    QProgressBar1.MaxValue = e.MaximumProgress;
                    QProgressBar1.Value = e.CurrentProgress;
                }
                else
                {
                    QProgressBar1.Value = 0;
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }

        private void _browser_ShowContextMenu(object sender, GeckoContextMenuEventArgs e)
        {
            string[] downloadExtensions = { "gz", "jar", "zip", "rar", "7z", "mp3", "mp4", "m4a", "tar", "bz2", "doc", "docx", "xlsx", "xls", "pptx", "ppt", "dmg", "exe", "dxf", "3gp", "torrent", "srt", "pdf", "mpeg", "dat", "avi" };

            string[] imageExtensions = { "bmp", "jpg", "tiff", "wmf", "png", "ico", "icns", "gif", "emf", "dib", "jpeg", "tif", "jpe", "jfif" };

            // The engine shows the menu after this handler has filled it.
            var browseSelected = e.ContextMenu.MenuItems.Add("Browse Selected");
            var openLinkInNewTab = e.ContextMenu.MenuItems.Add("Open Link in New Tab");
            var copyLinkLocation = e.ContextMenu.MenuItems.Add("Copy Link Location");
            var copyImageLocation = e.ContextMenu.MenuItems.Add("Copy Image Location");
            e.ContextMenu.MenuItems.Add("-");
            var cut = e.ContextMenu.MenuItems.Add("Cut");
            var copy = e.ContextMenu.MenuItems.Add("Copy");
            var paste = e.ContextMenu.MenuItems.Add("Paste");
            e.ContextMenu.MenuItems.Add("-");
            var saveDocument = e.ContextMenu.MenuItems.Add("Save Document");
            var pageProperties = e.ContextMenu.MenuItems.Add("Page Properties");
            var viewContents = e.ContextMenu.MenuItems.Add("View Contents");
            var selectAllContents = e.ContextMenu.MenuItems.Add("Select All Contents");
            e.ContextMenu.MenuItems.Add("-");

            var saveImageAs = e.ContextMenu.MenuItems.Add("Save Image As");
            var saveLinkAs = e.ContextMenu.MenuItems.Add("Save Link As");
            e.ContextMenu.MenuItems.Add("-");
            var about = e.ContextMenu.MenuItems.Add("About:iSearch Explorer");
            browseSelected.Click += BrowseSelectedToolStripMenuItem_Click;
            openLinkInNewTab.Click += OpenLinkInNewTabToolStripMenuItem_Click;
            copyLinkLocation.Click += CopyLinkLocationToolStripMenuItem_Click;
            copyImageLocation.Click += CopyImageLocationToolStripMenuItem_Click;
            cut.Click += CutToolStripMenuItem_Click;
            copy.Click += CopyToolStripMenuItem_Click;
            paste.Click += PasteToolStripMenuItem_Click;
            saveDocument.Click += SaveCurrentDocumentToolStripMenuItem_Click;
            pageProperties.Click += ShowPagePropertiesToolStripMenuItem_Click;
            viewContents.Click += ShowPageSourceToolStripMenuItem_Click;
            selectAllContents.Click += SelectAllPageContentsToolStripMenuItem_Click;
            saveImageAs.Click += (menuSender, menuArgs) => SaveImageAs();
            saveLinkAs.Click += (menuSender, menuArgs) => SaveLinkAs();
            about.Click += (menuSender, menuArgs) => About_Isearch();

            // ***** disable all *****
            openLinkInNewTab.Enabled = false;
            copyLinkLocation.Enabled = false;
            copyImageLocation.Enabled = false;
            saveImageAs.Enabled = false;
            saveLinkAs.Enabled = false;
            cut.Enabled = false;
            copy.Enabled = false;
            paste.Enabled = false;
            try
            {

                // *********Image context enable*********
                int xf;
                for (xf = 0; xf <= 7; xf++)
                {
                    if (address.Text.ToLower().EndsWith(imageExtensions[xf]) | _browser.StatusText.ToLower().EndsWith(imageExtensions[xf]))
                    {
                        if (_browser.CanCopyImageLocation)
                        {
                            copyImageLocation.Enabled = true;
                        }
                        saveImageAs.Enabled = true;
                    }
                }

                // ********Selected text context enable**********
                if (_browser.CopySelection())
                {
                    browseSelected.Enabled = true;
                    copy.Enabled = true;
                    if (_browser.CanCutSelection)
                    {
                        cut.Enabled = true;
                    }
                }
                else
                {
                    browseSelected.Enabled = false;
                    copy.Enabled = false;
                }

                // ********Link context enable***********
                if (e.ToString() != e.AssociatedLink.ToString())
                {
                    openLinkInNewTab.Enabled = true;
                    copyLinkLocation.Enabled = true;
                    paste.Enabled = false;
                    for (xf = 0; xf <= imageExtensions.Length - 1; xf++)
                    {
                        if (e.AssociatedLink.ToLower().EndsWith(imageExtensions[xf]))
                        {
                            if (_browser.CanCopyImageLocation)
                            {
                                copyImageLocation.Enabled = true;
                            }
                            saveImageAs.Enabled = true;
                        }
                    }
                    for (xf = 0; xf <= downloadExtensions.Length - 1; xf++)
                    {
                        if (e.AssociatedLink.ToLower().EndsWith(downloadExtensions[xf]))
                        {
                            if (_browser.CanCopyLinkLocation)
                            {
                                saveLinkAs.Enabled = true;
                            }
                        }
                    }
                }
                else
                {
                    saveDocument.Enabled = false;
                    pageProperties.Enabled = false;
                    viewContents.Enabled = false;
                    selectAllContents.Enabled = false;
                }

                // ********Text Paste enable**********
                if (_browser.CanPaste)
                {
                    paste.Enabled = true;
                }

                // *********Image context enable*********
                if (e.ImageSrc.ToString() != string.Empty)
                {
                    copyImageLocation.Enabled = true;
                    saveImageAs.Enabled = true;
                }
            }
            catch (Exception Ex)
            {
                ProjectData.SetProjectError(Ex);
                ProjectData.ClearProjectError();
            }
        }

        private void About_Isearch()
        {
            var newTab = new GeckoFX();
            newTab.MdiParent = My.MyProject.Forms.MAinform;
            newTab.Show();
            newTab.address.Text = "http://project-home.example/";
            newTab.iGo.PerformClick();
        }

        private void SaveLinkAs()
        {
            try
            {
                int c, d;
                string[] downloadExtensions = { "gz", "jar", "zip", "rar", "7z", "mp3", "mp4", "m4a", "tar", "bz2", "doc", "docx", "xlsx", "xls", "pptx", "ppt", "dmg", "exe", "dxf", "3gp", "torrent", "srt", "pdf", "mpeg", "dat", "avi", "jpg", "bmp", "jpg", "tiff", "wmf", "png", "ico", "icns", "gif", "emf", "dib", "jpeg", "tif", "jpe", "jfif" };
                int xFlen, len2, ixxD;
                string ixF;

                ixF = null;

                if (_browser.CanCopyLinkLocation)
                {
                    _browser.CopyLinkLocation();
                    linkAddress = My.MyProject.Computer.Clipboard.GetText();
                }
                else
                {
                    if (string.IsNullOrEmpty(linkAddress))
                    {
                        if (downloadExtensions.Any(address.Text.Contains))
                            linkAddress = address.Text;
                    }
                    else if (downloadExtensions.Any(_browser.StatusText.Contains))
                        linkAddress = _browser.StatusText;
                }

                iSavex.InitialDirectory = KnownFolder.Downloads;
                iSavex.RestoreDirectory = true;
                iSavex.FileName = DownloadFileName;
                iSavex.Title = "Save link as";
                iSavex.OverwritePrompt = true;
                iSavex.CheckFileExists = false;
                iSavex.AddExtension = true;
                var WString = linkAddress.LastIndexOf(@"/");
                var LLen = Strings.Len(linkAddress);
                xFlen = checked(LLen - WString - 1);
                iSavex.FileName = Strings.Right(linkAddress, xFlen);
                LinkFileName = Strings.Right(linkAddress, xFlen);
                ixxD = checked(iSavex.FileName.LastIndexOf(".") + 1);
                xFlen = Strings.Len(iSavex.FileName);
                len2 = checked(xFlen - ixxD);

                for (c = 0; c <= downloadExtensions.Length - 1; c++)
                {
                    if (linkAddress.ToLower().EndsWith(downloadExtensions[c]))
                    {
                        iSavex.Filter = Strings.UCase(Strings.Right(linkAddress, len2)) + " File |*." + Strings.Right(linkAddress, len2) + "";
                        DownloadSeconds = 0;
                        ToolStrip2.Dock = DockStyle.Bottom;
                        ToolStrip2.Top = checked(Height - ToolStrip2.Height - 50);
                        ToolStrip2.Width = Width;
                        ToolStrip2.Visible = true;
                        ToolStrip2.BringToFront();
                        DLX.Text = "Download : " + Strings.UCase(LinkFileName.ToString()) + "? ";
                        Timer2.Enabled = true;
                        xPanel.Visible = false;
                        xPanel.SendToBack();
                        Timer4.Enabled = true;
                        engineDownload = false;
                    }
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                _ = MessageBox.Show("Link not available", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                ProjectData.ClearProjectError();
            }
        }

        private string FindImageLink(string site, string[] extensions, int extensionIndex)
        {
            string trimmedLink = null;
            int index = extensionIndex;
            string imageLink;

            int i1, i2;
            try
            {
                if (_browser.Url.ToString().Contains(site))
                {
                    _browser.CopyImageLocation();
                    imageLink = My.MyProject.Computer.Clipboard.GetText();
                    for (extensionIndex = 0; extensionIndex <= extensions.Length - 1; extensionIndex++)
                    {
                        if (!imageLink.ToLower().EndsWith(extensions[extensionIndex]))
                        {
                            if (_browser.CanCopyLinkLocation)
                            {
                                _browser.CopyLinkLocation();
                                imageLink = My.MyProject.Computer.Clipboard.GetText();
                            }
                            else if (string.IsNullOrEmpty(linkAddress))
                            {
                                if (address.Text.Contains(extensions[extensionIndex]))
                                    imageLink = address.Text;
                            }
                            else if (_browser.StatusText.Contains(extensions[extensionIndex]))
                                imageLink = _browser.StatusText;

                            for (index = 0; index <= extensions.Length - 1; index++)
                            {
                                if (!imageLink.ToLower().EndsWith(extensions[index]))
                                {
                                    i1 = imageLink.ToLower().LastIndexOf(extensions[index]);
                                    try
                                    {
                                        if (i1 != -1)
                                            trimmedLink = Strings.Left(imageLink, checked(i1 + 3));
                                    }
                                    catch (Exception exx)
                                    {
                                        ProjectData.SetProjectError(exx);
                                        ProjectData.ClearProjectError();
                                    }
                                    try
                                    {
                                        i2 = trimmedLink.ToLower().LastIndexOf(@"imgurl=");
                                        if (i2 != -1)
                                            imageLink = Strings.Right(trimmedLink, checked(Strings.Len(trimmedLink) - i2 - 7));
                                        trimmedLink = Strings.Replace(trimmedLink, "%2F", @"/", 1, -1, CompareMethod.Binary);
                                        trimmedLink = Strings.Replace(trimmedLink, "%252B", @"/", 1, -1, CompareMethod.Binary);
                                    }
                                    catch (Exception exxy)
                                    {
                                        ProjectData.SetProjectError(exxy);
                                        ProjectData.ClearProjectError();
                                    }
                                }
                            }
                        }
                    }

                    linkAddress = imageLink;
                }
            }
            catch (Exception exy)
            {
                ProjectData.SetProjectError(exy);
                ProjectData.ClearProjectError();
            }

            return null;
        }

        private void SaveImageAs()
        {
            try
            {
                int c, d;
                string[] imageExtensions = { "bmp", "jpg", "tiff", "wmf", "png", "ico", "icns", "gif", "emf", "dib", "jpeg", "tif", "jpe", "jfif" };
                string LD = null;
                if (_browser.Url.ToString().Contains(@"images.search.yahoo.com/images/view"))
                {
                    _ = FindImageLink("yahoo", imageExtensions, checked(imageExtensions.Length - 1));
                }
                else if (_browser.Url.ToString().Contains("google"))
                {
                    _browser.CopyImageLocation();
                    linkAddress = My.MyProject.Computer.Clipboard.GetText();
                    for (d = 0; d <= imageExtensions.Length - 1; d++)
                    {
                        if (!linkAddress.ToLower().EndsWith(imageExtensions[d]))
                        {
                            if (_browser.CanCopyLinkLocation)
                            {
                                _browser.CopyLinkLocation();
                                linkAddress = My.MyProject.Computer.Clipboard.GetText();
                            }
                            else if (linkAddress == "")
                            {
                                if (address.Text.Contains(imageExtensions[d]))
                                    linkAddress = address.Text;
                            }
                            else if (_browser.StatusText.Contains(imageExtensions[d]))
                                linkAddress = _browser.StatusText;
                            for (c = 0; c <= imageExtensions.Length - 1; c++)
                            {
                                if (!linkAddress.ToLower().EndsWith(imageExtensions[c]))
                                {
                                    int ss = linkAddress.ToLower().LastIndexOf(imageExtensions[c]);
                                    try
                                    {
                                        if (ss != -1)
                                            LD = Strings.Left(linkAddress, checked(ss + 3));
                                    }
                                    catch (Exception exx)
                                    {
                                        ProjectData.SetProjectError(exx);
                                        ProjectData.ClearProjectError();
                                    }
                                    try
                                    {
                                        int iii = LD.ToLower().LastIndexOf("http");
                                        if (iii != -1)
                                            linkAddress = Strings.Right(LD, checked(Strings.Len(LD) - iii));
                                        linkAddress = Strings.Replace(linkAddress, "%2F", @"/", 1, -1, CompareMethod.Binary);
                                        linkAddress = Strings.Replace(linkAddress, "%252B", @"/", 1, -1, CompareMethod.Binary);
                                    }
                                    catch (Exception ecxx)
                                    {
                                        ProjectData.SetProjectError(ecxx);
                                        ProjectData.ClearProjectError();
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    for (d = 0; d <= imageExtensions.Length - 1; d++)
                    {
                        _browser.CopyImageLocation();
                        linkAddress = My.MyProject.Computer.Clipboard.GetText().ToLower();
                        if (linkAddress.ToLower().EndsWith(imageExtensions[d]))
                        {
                            break;
                        }
                        else if (!linkAddress.ToLower().EndsWith(imageExtensions[d]))
                        {
                            if (_browser.CanCopyLinkLocation)
                            {
                                _browser.CopyLinkLocation();
                                linkAddress = My.MyProject.Computer.Clipboard.GetText();
                            }
                        }

                        if (linkAddress.ToLower().EndsWith(imageExtensions[d]))
                        {
                            if (linkAddress == "")
                            {
                                if (address.Text.EndsWith(imageExtensions[d]))
                                    linkAddress = address.Text;
                            }
                            else if (_browser.StatusText.EndsWith(imageExtensions[d]))
                                linkAddress = _browser.StatusText;
                        }
                    }
                }

                MessageBox.Show(linkAddress);
                iSavex.InitialDirectory = KnownFolder.Downloads;
                iSavex.RestoreDirectory = true;
                iSavex.FileName = DownloadFileName;
                iSavex.Title = "Save link as";
                iSavex.OverwritePrompt = true;
                iSavex.CheckFileExists = false;
                iSavex.AddExtension = true;
                var WString = linkAddress.LastIndexOf(@"/");
                var LLen = Strings.Len(linkAddress);
                int xFlen = checked(LLen - WString - 1);
                iSavex.FileName = Strings.Right(linkAddress, xFlen);
                LinkFileName = Strings.Right(linkAddress, xFlen);
                int ixxD = checked(iSavex.FileName.LastIndexOf(".") + 1);
                int Flen = Strings.Len(iSavex.FileName);
                int len2 = checked(Flen - ixxD);

                for (d = 0; d <= imageExtensions.Length - 1; d++)
                {
                    if (linkAddress.ToLower().EndsWith(imageExtensions[d]))
                    {
                        iSavex.Filter = Strings.UCase(Strings.Right(linkAddress, len2)) + " File |*." + Strings.Right(linkAddress, len2) + "";
                        DownloadSeconds = 0;
                        ToolStrip2.Dock = DockStyle.Bottom;
                        ToolStrip2.Top = checked(Height - ToolStrip2.Height - 50);
                        ToolStrip2.Width = Width;
                        ToolStrip2.Visible = true;
                        ToolStrip2.BringToFront();
                        DLX.Text = "Download : " + Strings.UCase(LinkFileName.ToString()) + "? ";
                        Timer2.Enabled = true;
                        xPanel.Visible = false;
                        xPanel.SendToBack();
                        Timer4.Enabled = true;
                        engineDownload = false;
                    }
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }

        private void SaveImage(object sender, EventArgs e)
        {
            try
            {
                string[] imageExtensions = { "bmp", "jpg", "tiff", "wmf", "png", "ico", "icns", "gif" };
                string AssLink = null;
                var lS = new SaveFileDialog();
                _browser.Stop();
                My.MyProject.Computer.Clipboard.Clear();
                for (int xf = 0, loopTo = checked(imageExtensions.Length - 1); xf <= loopTo; xf++)
                {
                    if (_browser.CanCopyImageLocation)
                    {
                        _browser.CopyImageLocation();
                        if (My.MyProject.Computer.Clipboard.GetText().ToLower().EndsWith(imageExtensions[xf]))
                            AssLink = My.MyProject.Computer.Clipboard.GetText().ToLower();
                    }

                    if (_browser.CanCopyLinkLocation)
                    {
                        _browser.CopyLinkLocation();
                        if (My.MyProject.Computer.Clipboard.GetText().ToLower().EndsWith(imageExtensions[xf]))
                            AssLink = My.MyProject.Computer.Clipboard.GetText().ToLower();
                    }

                    if (_browser.StatusText.ToLower().EndsWith(imageExtensions[xf]))
                        AssLink = _browser.StatusText;
                }

                lS.Title = "Save Image As";
                var I2 = checked(AssLink.LastIndexOf(@"/") + 1);
                int F2 = Strings.Len(AssLink);
                int len2 = checked(F2 - I2);
                lS.FileName = Strings.Right(AssLink, len2);
                lS.OverwritePrompt = true;
                lS.InitialDirectory = KnownFolder.HomeGroup;

                lS.RestoreDirectory = true;
                if (Strings.Right(AssLink, 3) != "tml")
                    lS.Filter = Strings.UCase(Strings.Right(AssLink, 3)) + " File |*." + Strings.Right(AssLink, 3) + "";
                else
                {
                    lS.Filter = "Bitmap Image (.bmp)|*.bmp|Gif Image (.gif)|*.gif|JPEG Image (.jpeg)|*.jpeg|Png Image (.png)|*.png|Tiff Image (.tiff)|*.tiff|Wmf Image (.wmf)|*.wmf";
                }

                if (lS.ShowDialog() == DialogResult.OK)
                {
                    if (File.Exists(lS.FileName))
                        File.Delete(lS.FileName);
                    My.MyProject.Computer.Network.DownloadFile(AssLink, lS.FileName);
                    _ = MessageBox.Show("File saved to: " + lS.FileName, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    if (true)
                    {
                        var XDownload = new Process();
                        XDownload.StartInfo.FileName = "explorer.exe";

                        XDownload.StartInfo.Arguments = Strings.Left(lS.FileName, lS.FileName.LastIndexOf(@"\"));
                        XDownload.Start();
                        XDownload.WaitForExit();
                        XDownload.Close();
                        XDownload.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                _ = MessageBox.Show("Image link not available", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                ProjectData.ClearProjectError();
            }
            finally
            {
            }
        }

        private void _browser_Navigated(object sender, GeckoNavigatedEventArgs e)
        {
            Clear.Visible = true;
            History.Visible = true;
            browse.Visible = true;
            address.Text = _browser.Url.AbsoluteUri;
            Text = _browser.DocumentTitle.ToString();
            My.MyProject.Forms.MAinform.mAddress.Text = address.Text;
            try
            {
                if (!address.Text.Contains("New Tab") | !address.Text.Contains("GeckoFX"))
                {
                    int y = Strings.InStr(_browser.Url.AbsoluteUri, @"/", CompareMethod.Binary);
                    address.SelectionStart = checked(y + 1);
                    address.SelectionLength = Strings.Len(_browser.Url.DnsSafeHost);
                    My.MyProject.Forms.MAinform.mAddress.SelectionStart = checked(y + 1);
                    My.MyProject.Forms.MAinform.mAddress.SelectionLength = Strings.Len(_browser.Url.DnsSafeHost);
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
            History.Items.Add(address.Text);
            int I, K, T;
            int loopTo = checked(History.Items.Count - 1);
            for (I = 0; I <= loopTo; I++)
            {
                for (K = checked(History.Items.Count - 1); K >= checked(I + 1); K += -1)
                {
                    if (History.Items[I].ToString() == History.Items[K].ToString())
                        History.Items.RemoveAt(I);
                }
            }

            History.SelectedIndex = 0;
            Clear.Text = "Clear History (" + Conversions.ToString(History.Items.Count) + ")";
        }

        private void _browser_DomMouseDown(object sender, GeckoDomMouseEventArgs e)
        {
            try
            {
                if (_browser.CanCopyLinkLocation)
                {
                    _browser.CopyLinkLocation();
                    sender = My.MyProject.Computer.Clipboard.GetText().ToLower();
                }
                else if (_browser.CopyImageLocation())
                {
                    _browser.CopyImageLocation();
                    sender = My.MyProject.Computer.Clipboard.GetText().ToLower();
                }
                else
                {
                    sender = _browser.StatusText;
                }

                ClickedLink = sender.ToString();
                if (e.Button != GeckoMouseButton.Right)
                {
                    if (e.CtrlKey)
                    {
                        string YouTubeLink;
                        if (_browser.StatusText.Contains("youtube.com") | _browser.StatusText.Contains("facebook.com/video"))
                        {
                            if (ClickedLink.StartsWith("http"))
                            {
                                My.MyProject.Forms.Flash.Show();
                                try
                                {
                                    var videoLink = ClickedLink;

                                    if (videoLink.Contains("facebook.com/video"))
                                        YouTubeLink = Strings.Replace(videoLink, @"video/video.php?v=", @"v/", 1, -1, CompareMethod.Binary);
                                    else
                                    {
                                        if (videoLink.Contains("Waiting for"))
                                        {
                                            videoLink = Strings.Replace(videoLink, "Waiting for", " ", 1, -1, CompareMethod.Binary);
                                            videoLink = Strings.LTrim(videoLink);
                                        }

                                        YouTubeLink = Strings.Replace(videoLink, "watch?v=", @"v/", 1, -1, CompareMethod.Binary);
                                    }
                                    My.MyProject.Forms.Flash.GeckoWebBrowser1.Navigate(YouTubeLink);
                                    My.MyProject.Forms.Flash.Text = _browser.DocumentTitle + " - " + Application.ProductName;
                                }
                                catch (Exception ex)
                                {
                                    ProjectData.SetProjectError(ex);
                                    _ = MessageBox.Show("Page Not Loaded.");
                                    ProjectData.ClearProjectError();
                                }
                            }
                            else
                            {
                                _ = MessageBox.Show("Please wait the page to complete the loading process.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            }

                            return;
                        }

                        // show preview
                        if (e.ShiftKey)
                        {
                            My.MyProject.Forms.Preview.Show();
                            My.MyProject.Forms.Preview.GeckoWebBrowser1.Navigate(sender.ToString());
                        }
                        else
                        {
                            var newTab = new GeckoFX();
                            newTab.MdiParent = My.MyProject.Forms.MAinform;
                            newTab.Show();
                            newTab._browser.Navigate(sender.ToString());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }

        private void iGo_Click(object sender, EventArgs e)
        {
            try
            {
                if (address.Text.Contains(".") | address.Text.Contains(":"))
                {
                    _browser.Navigate(Strings.LCase(address.Text));
                }
                else
                {
                    _browser.Navigate("http://www.google.com/search?q=" + Uri.EscapeDataString(address.Text) + "&hl=en_iSearchExplorer2");
                }

                Label1.Text = "Navigating...." + address.Text;
                Timer2.Enabled = false;
                ToolStrip2.Visible = false;
                DownloadSeconds = 0;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }

        private void GeckoFX_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                Dispose();
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }

        private void GeckoFX_Load(object sender, EventArgs e)
        {
            Controls.Add(GeckoWeb);
            Controls.Add(_browser);
            _browser = GeckoWeb;
            ToolStrip1.Dock = DockStyle.Top;
            ToolStrip1.BringToFront();
            ToolStripX.Dock = DockStyle.Top;
            ToolStripX.BringToFront();
            ToolStrip2.Dock = DockStyle.Top;
            ToolStrip2.BringToFront();
            _browser.Dock = DockStyle.Fill;
            _browser.BringToFront();
            _browser.NoDefaultContextMenu = true;
            if (My.MySettingsProperty.Settings.StartWithHomepage && !string.IsNullOrEmpty(My.MySettingsProperty.Settings.HomePage))
            {
                _browser.Navigate(My.MySettingsProperty.Settings.HomePage);
            }
            else
            {
                _browser.Navigate("");
            }

            address.Width = checked(Width - (iStop.Width + back.Width + forward.Width + iRefresh.Width + iGo.Width + FaviconX.Width + 30));
            ClearCache.Checked = My.MySettingsProperty.Settings.ClearCache;
            xPanel.Visible = true;
            xPanel.BringToFront();
            SplitContainer1.Dock = DockStyle.Bottom;
            SplitContainer1.BringToFront();
            WindowState = FormWindowState.Maximized;
        }

        private bool engineDownload;
        private void address_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                iGo.PerformClick();
                e.SuppressKeyPress = true;
            }
        }

        private void GeckoFX_Resize(object sender, EventArgs e)
        {
            try
            {
                if (Conversions.ToLong(Strings.Left(My.MyProject.Computer.Info.OSVersion, 3)) >= 6L)
                {
                    if (WindowState == FormWindowState.Maximized)
                    {
                        _browser.Dock = DockStyle.Fill;
                        _browser.SetBounds(_browser.Location.X, _browser.Location.Y, Width - 15, Height - 35);
                        _browser.BringToFront();
                    }
                    else if (WindowState == FormWindowState.Maximized)
                    {
                        _browser.Dock = DockStyle.Fill;
                        _browser.SetBounds(_browser.Location.X, _browser.Location.Y, Width - 8, Height - 35);
                        _browser.BringToFront();
                    }
                }

                SplitContainer1.SplitterDistance = checked((int)Math.Round(My.MyProject.Forms.MAinform.Width / 2.0d + My.MyProject.Forms.MAinform.Width / 3.0d));
                address.Width = checked(Width - (back.Width + forward.Width + iRefresh.Width + iGo.Width + FaviconX.Width + iStop.Width + 30));
                QTextBox1.Left = checked((int)Math.Round((Width - QTextBox1.Width) / 2.0d - 53.0d));
                QTextBox1.Top = checked((int)Math.Round((Height - QTextBox1.Height) / 2.0d + 25.0d));
                QButton1.Left = checked(QTextBox1.Left + QTextBox1.Width + 10);
                QButton1.Top = QTextBox1.Top;
                PictureBox1.Left = checked((int)Math.Round((Width - PictureBox1.Width) / 2.0d));
                PictureBox1.Top = checked(QTextBox1.Top - (PictureBox1.Height + 5));
                ToolStrip1.Width = Width;
                ToolStripX.Width = Width;
                ToolStrip2.Width = Width;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }

        private void iStop_Click(object sender, EventArgs e)
        {
            _browser.Stop();
        }

        private void iRefresh_Click(object sender, EventArgs e)
        {
            _browser.Reload();
        }

        private void forward_Click(object sender, EventArgs e)
        {
            _browser.GoForward();
        }

        private void back_Click(object sender, EventArgs e)
        {
            _browser.GoBack();
        }

        // faviconX
        public void Favicon()
        {
            try
            {
                // Create a new uri.
                var myUri = new Uri(_browser.Url.AbsoluteUri);       // Example: http://www.google.com
                                                                     // Check to ensure the Uri is for a host.
                if (myUri.HostNameType == UriHostNameType.Dns)
                {
                    // Create a new uri that points to the favicon.
                    string requestUrl = "http://" + myUri.Host + "/favicon.ico";        // Example: http://www.google.com/favicon.ico

                    // set yourApp Icon to favicon.ico
                    try
                    {
                        var yourApp = new Icon(requestUrl);
                        FaviconX.Image = yourApp.ToBitmap();
                    }
                    catch (Exception Ex)
                    {
                        ProjectData.SetProjectError(Ex);
                        ProjectData.ClearProjectError();
                    }
                    finally
                    {
                        try
                        {

                            // Download favicon.ico
                            var WReq = WebRequest.Create(requestUrl);
                            var webResponse = (HttpWebResponse)WReq.GetResponse();
                            var stream = webResponse.GetResponseStream();
                            var iconBitmap = Image.FromStream(stream);
                            FaviconX.Image = iconBitmap;
                        }
                        catch (Exception Ex)
                        {
                            ProjectData.SetProjectError(Ex);
                            ProjectData.ClearProjectError();
                        }
                    }
                }
                else
                {
                    FaviconX.Image = My.Resources.Resources.noicon;
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }

        private bool DetectProcess(ref string processName)
        {
            System.Diagnostics.Process ip;
            int i;
            var procs = System.Diagnostics.Process.GetProcesses();
            var loopTo = checked(procs.Length - 1);
            for (i = 0; i <= loopTo; i++)
            {
                ip = procs[i];
                if (ip.ProcessName.StartsWith(processName))
                    return true;
            }

            return false;
        }

        private bool KillProcess(ref string processName)
        {
            System.Diagnostics.Process ip;
            int i;
            var procs = System.Diagnostics.Process.GetProcesses();
            var loopTo = checked(procs.Length - 1);
            for (i = 0; i <= loopTo; i++)
            {
                ip = procs[i];
                if (ip.ProcessName.StartsWith(processName))
                    ip.Kill();
            }

            return false;
        }

        public string App_Path()
        {
            return AppDomain.CurrentDomain.BaseDirectory;
        }

        public string myDomainName()
        {
            string IPHOSTA;
            string mhostname = Dns.GetHostName();
            var IPHost = Dns.GetHostEntry(mhostname);
            IPHOSTA = IPHost.HostName;
            return IPHOSTA;
        }

        private void ClearCache_Click(object sender, EventArgs e)
        {
            ClearCache.Checked = My.MySettingsProperty.Settings.ClearCache;
            if (ClearCache.Checked)
            {
                My.MySettingsProperty.Settings.ClearCache = false;
                ClearCache.Checked = false;
            }
            else
            {
                My.MySettingsProperty.Settings.ClearCache = true;
                ClearCache.Checked = true;
            }
        }

        private void BrowseSelectedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _browser.CopySelection();
            sender = My.MyProject.Computer.Clipboard.GetText();
            var newTab = new GeckoFX();
            newTab.MdiParent = My.MyProject.Forms.MAinform;
            newTab.Show();
            newTab.address.Text = "http://www.google.com/search?q=" + Uri.EscapeDataString(Conversions.ToString(sender)) + "&hl=en_iSearchExplorer2";
            newTab.iGo.PerformClick();
            My.MyProject.Computer.Clipboard.Clear();
        }

        private void OpenLinkInNewTabToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SuspendLayout();
            if (_browser.CanCopyLinkLocation)
            {
                My.MyProject.Computer.Clipboard.Clear();
                _browser.CopyLinkLocation();
                sender = My.MyProject.Computer.Clipboard.GetText();
            }
            else
            {
                sender = _browser.StatusText.ToString();
            }

            ResumeLayout();
            var newTab = new GeckoFX();
            newTab.MdiParent = My.MyProject.Forms.MAinform;
            newTab.Show();
            newTab.address.Text = Conversions.ToString(sender);
            newTab._browser.Navigate(newTab.address.Text);
        }

        private void CopyLinkLocationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            My.MyProject.Computer.Clipboard.Clear();
            _browser.CopyLinkLocation();
        }

        private void CutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _browser.CutSelection();
        }

        private void CopyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _browser.CopySelection();
        }

        private void PasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (My.MyProject.Computer.Clipboard.GetText() != string.Empty)
                _browser.Paste();
        }

        private void ShowPagePropertiesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _browser.ShowPageProperties();
        }

        private void SaveCurrentDocumentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var lS = new SaveFileDialog();
            try
            {
                lS.DefaultExt = ".html";
                lS.Title = "Save Page As";
                lS.OverwritePrompt = true;
                lS.RestoreDirectory = true;
                lS.Filter = "html (*.html) |*.html";
                lS.FileName = "iSearch_Doc";
                lS.AddExtension = true;
                if (lS.ShowDialog() == DialogResult.OK)
                    _browser.SaveDocument(lS.FileName);
                else
                {
                    lS = null;
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
            finally
            {
                try
                {
                    var XDownload = new Process();
                    XDownload.StartInfo.FileName = "explorer.exe";
                    XDownload.StartInfo.Arguments = Strings.Left(lS.FileName, lS.FileName.LastIndexOfAny(new[] { '\\', '/' }));
                    XDownload.Start();
                    XDownload.WaitForExit();
                    XDownload.Close();
                    XDownload.Dispose();
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    ProjectData.ClearProjectError();
                }
            }
        }

        private void ShowPageSourceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var docs = new Docs();
            docs.MdiParent = My.MyProject.Forms.MAinform;
            docs.Show();
            docs.RichTextBoxEnh1.Text = ((Gecko.GeckoNode)_browser.Document.DocumentElement).TextContent;
        }

        private void CopyImageLocationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _browser.CopyImageLocation();
        }

        private void SelectAllPageContentsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _browser.SelectAll();
        }

        private void LDialog_Download(object sender, Gecko.LauncherDialogEvent e)
        {
            // Every tab hears the engine's download event; the active tab takes the download.
            if (!ReferenceEquals(MdiParent?.ActiveMdiChild, this))
                return;
            try
            {
                engineDownload = true;
                DownloadUrl = Strings.Trim(e.Url.ToString());
                DownloadFileName = e.Filename;
                savex.InitialDirectory = KnownFolder.Downloads;
                savex.RestoreDirectory = true;
                savex.FileName = DownloadFileName;
                savex.Title = "Save " + DownloadFileName + " as";
                savex.OverwritePrompt = true;
                savex.CheckFileExists = false;
                int ixD = DownloadFileName.LastIndexOf(".");
                int Flen = Strings.Len(DownloadFileName);
                int len2 = checked(Flen - ixD - 1);
                if (Operators.CompareString(Strings.Right(DownloadUrl, 4), "html", true) != 0)
                    savex.Filter = Strings.UCase(Strings.Right(DownloadFileName, len2)) + " File |*." + Strings.Right(DownloadFileName, len2) + "";
                else
                {
                    savex.Filter = "All Files |*.*";
                }

                DownloadSeconds = 0;
                ToolStrip2.Dock = DockStyle.Bottom;
                ToolStrip2.Top = checked(Height - ToolStrip2.Height - 50);
                ToolStrip2.Width = Width;
                ToolStrip2.Visible = true;
                ToolStrip2.BringToFront();
                DLX.Text = "Download : " + Strings.UCase(e.Filename.ToString()) + "? ";
                Timer2.Enabled = true;
                xPanel.Visible = false;
                xPanel.SendToBack();
                Timer4.Enabled = true;
                return;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
            finally
            {
            }
        }

        private void Dload_ButtonClick(object sender, EventArgs e)
        {
            try
            {
                var XDownload = new Process();
                XDownload.StartInfo.FileName = "explorer.exe";
                XDownload.StartInfo.Arguments = Strings.Left(savex.FileName, savex.FileName.LastIndexOf(@"\"));
                XDownload.Start();
                XDownload.WaitForExit();
                XDownload.Close();
                XDownload.Dispose();
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }

        private void Timer1_Tick(object sender, EventArgs e)
        {
            int y = default;
            try
            {
                int c;
                string ss = "File";
                int g;
                if (My.MyProject.Forms.DContainer.DLoad.DropDownItems.Count > 1)
                    ss = "Files";
                for (c = 0, g = My.MyProject.Forms.DContainer.DLoad.DropDownItems.Count; c < g; c++)
                {
                    if (My.MyProject.Forms.DContainer.DLoad.DropDownItems[c].Text.StartsWith("File Downloaded :"))
                        y = checked(y + 1);
                    if (!My.MyProject.Forms.DContainer.DLoad.DropDownItems[c].Text.StartsWith("File Downloaded :"))
                    {
                        My.MyProject.Forms.DContainer.DLoad.Text = "Download Progress... " + Conversions.ToString(checked(My.MyProject.Forms.DContainer.DLoad.DropDownItems.Count - y)) + " " + ss;
                        My.MyProject.Forms.DContainer.DLoad.Image = My.Resources.Resources.download;
                    }
                    else
                    {
                        My.MyProject.Forms.DContainer.DLoad.Text = "Download";
                        My.MyProject.Forms.DContainer.DLoad.Image = My.Resources.Resources.Disconnect;
                    }
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }

        private void Timer2_Tick(object sender, EventArgs e)
        {
            ToolStrip2.Visible = false;
            DLX.Text = null;
            Timer2.Enabled = false;
            Timer4.Enabled = false;
        }

        private void ToolStripButton1_Click_1(object sender, EventArgs e)
        {
            int i, ixD, Flen, len2;
            Dloadx lX;

            int ii, ixDx, Flenx, len2x;
            Dloadx lxX;

            try
            {
                if (!engineDownload)
                {
                    if (iSavex.ShowDialog() == DialogResult.OK)
                    {
                        if (File.Exists(iSavex.FileName))
                            File.Delete(iSavex.FileName);
                        My.MyProject.Forms.DContainer.Show();
                        DownloadCount = checked(DownloadCount + 1);
                        lX = new Dloadx();
                        lX.MdiParent = My.MyProject.Forms.DContainer;
                        lX.Label2.Text = Conversions.ToString(DownloadCount);
                        lX.urlX.Text = linkAddress.ToString();
                        lX.FileName.Text = "FileName: " + LinkFileName.ToString();
                        lX.Directory.Text = "Directory: " + iSavex.FileName;
                        lX.Stat.Text = "Download is starting...Please Wait...";
                        lX.Show();

                        lX.Button1.PerformClick();
                        My.MyProject.Forms.DContainer.LayoutMdi(MdiLayout.TileVertical);
                        Timer1.Enabled = true;
                        ixD = checked(LinkFileName.LastIndexOf(@"\") + 1);
                        Flen = Strings.Len(LinkFileName);
                        len2 = checked(Flen - ixD);
                        My.MyProject.Forms.DContainer.DLoad.DropDownItems.Add("Downloading..." + Strings.Right(LinkFileName, len2));
                        DLX.Text = "Downloading : " + LinkFileName.ToString();
                    }
                }
                else if (savex.ShowDialog() == DialogResult.OK)
                {
                    if (File.Exists(savex.FileName))
                        File.Delete(savex.FileName);
                    My.MyProject.Forms.DContainer.Show();
                    DownloadCount = checked(DownloadCount + 1);
                    lxX = new Dloadx();
                    lxX.MdiParent = My.MyProject.Forms.DContainer;
                    lxX.Label2.Text = Conversions.ToString(DownloadCount);
                    lxX.urlX.Text = DownloadUrl;
                    lxX.FileName.Text = "FileName: " + DownloadFileName.ToString();
                    lxX.Directory.Text = "Directory: " + savex.FileName;
                    lxX.Stat.Text = "Download is starting...Please Wait...";
                    lxX.Show();

                    lxX.Button1.PerformClick();
                    My.MyProject.Forms.DContainer.LayoutMdi(MdiLayout.TileVertical);
                    Timer1.Enabled = true;
                    ixDx = checked(DownloadFileName.LastIndexOf(@"\") + 1);
                    Flenx = Strings.Len(DownloadFileName);
                    len2x = checked(Flenx - ixDx);
                    My.MyProject.Forms.DContainer.DLoad.DropDownItems.Add("Downloading..." + Strings.Right(DownloadFileName, len2x));
                    DLX.Text = "Downloading : " + DownloadFileName.ToString();
                }

                ToolStrip2.Visible = false;
                DLX.Text = null;
            }
            catch (Exception exx)
            {
                ProjectData.SetProjectError(exx);
                ProjectData.ClearProjectError();
            }
        }

        private void Clear_Click(object sender, EventArgs e)
        {
            History.Items.Clear();
            browse.Visible = false;
            History.Visible = false;
            Clear.Visible = false;
        }

        private void browse_Click(object sender, EventArgs e)
        {
            _browser.Navigate(Conversions.ToString(History.SelectedItem));
        }

        private void History_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                browse.PerformClick();
                e.SuppressKeyPress = true;
            }
        }

        private void address_Click(object sender, EventArgs e)
        {
            if (address.Text.Contains("about:iSearch"))
                address.Text = null;
        }

        private void QButton1_Click(object sender, EventArgs e)
        {
            address.Text = "http://www.google.com/search?q=" + Uri.EscapeDataString(QTextBox1.Text) + "&hl=en_iSearchExplorer2";
            iGo.PerformClick();
        }

        private void QTextBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                QButton1.PerformClick();
                e.SuppressKeyPress = true;
            }
        }

        private void QTextBox1_TextChanged(object sender, EventArgs e)
        {
            if (Strings.Len(QTextBox1.Text) > 0 & !QTextBox1.Text.Contains("Search in iSearch"))
                QButton1.Enabled = true;
            else
            {
                QButton1.Enabled = false;
            }
        }

        private void ToolStripButton2_Click(object sender, EventArgs e)
        {
            try
            {
                if (!ToolStripX.Visible)
                {
                    ToolStripX.Visible = true;
                    ToolStripX.BringToFront();
                }
                else
                {
                    ToolStripX.Visible = false;
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }

        internal int DownloadSeconds;
        private void Timer4_Tick(object sender, EventArgs e)
        {
            DownloadSeconds = checked(DownloadSeconds + 1);
            Dcounter.Text = Conversions.ToString(DownloadSeconds) + " sec";
            if (DownloadSeconds >= 14)
                DownloadSeconds = 0;
        }

        private void ToolStripButton3_Click(object sender, EventArgs e)
        {
            ToolStrip2.Hide();
            DLX.Text = "";
        }

        private void GeckoFX_Shown(object sender, EventArgs e)
        {
            My.MyProject.Forms.MAinform.mBack.Enabled = back.Enabled;
            My.MyProject.Forms.MAinform.mForward.Enabled = forward.Enabled;
            My.MyProject.Forms.MAinform.mStop.Enabled = iStop.Enabled;
            My.MyProject.Forms.MAinform.mRefresh.Enabled = iRefresh.Enabled;
            My.MyProject.Forms.MAinform.mAddress.Text = address.Text;
        }

        private void _browser_WindowClosed(object sender, EventArgs e)
        {
            _browser.Stop();
            Dispose();
        }

        private void _browser_DomMouseMove(object sender, Gecko.GeckoDomMouseEventArgs e)
        {
            try
            {
                if (!_browser.IsBusy | !_browser.IsAjaxBusy)
                    QProgressBar1.Value = 0;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }
    }
}
