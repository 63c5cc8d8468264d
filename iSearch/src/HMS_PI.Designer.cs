using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
namespace iSearch
{
    [DesignerGenerated()]
    public partial class HMS_PI : System.Windows.Forms.Form
    {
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
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // Required by the Windows Form Designer
        private IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HMS_PI));
            this.HMSTAB = new ieTABControl();
            ContextMenuStrip1 = new ContextMenuStrip(components);
            OpenLinkInTabToolStripMenuItem = new ToolStripMenuItem();
            ContextMenuStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // HMSTAB
            // 
            this.HMSTAB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HMSTAB.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.HMSTAB.ItemSize = new System.Drawing.Size(250, 18);
            this.HMSTAB.Location = new System.Drawing.Point(0, 0);
            this.HMSTAB.Name = "HMSTAB";
            this.HMSTAB.SelectedIndex = 0;
            this.HMSTAB.Size = new System.Drawing.Size(292, 266);
            this.HMSTAB.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.HMSTAB.TabIndex = 0;
            // 
            // ContextMenuStrip1
            // 
            ContextMenuStrip1.Items.AddRange(new ToolStripItem[] { OpenLinkInTabToolStripMenuItem });
            ContextMenuStrip1.Name = "ContextMenuStrip1";
            ContextMenuStrip1.Size = new Size(154, 26);
            // 
            // OpenLinkInTabToolStripMenuItem
            // 
            OpenLinkInTabToolStripMenuItem.Name = "OpenLinkInTabToolStripMenuItem";
            OpenLinkInTabToolStripMenuItem.Size = new Size(153, 22);
            OpenLinkInTabToolStripMenuItem.Text = "Open Link in Tab";
       
            AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(292, 266);
            Controls.Add(this.HMSTAB);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "HMS_PI";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "HMS";
            ContextMenuStrip1.ResumeLayout(false);
            ResumeLayout(false);

        }

        internal virtual ieTABControl HMSTAB
        {
            [DebuggerNonUserCode()]
            get
            {
                return _HMSTAB;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler SelectedIndexChanged = HMSTAB_SelectedIndexChanged;
                EventHandler DoubleClick = HMSTAB_DoubleClick;
                if (_HMSTAB != null)
                {
                    _HMSTAB.SelectedIndexChanged -= SelectedIndexChanged;
                    _HMSTAB.DoubleClick -= DoubleClick;
                }

                _HMSTAB = value;
                if (_HMSTAB != null)
                {
                    _HMSTAB.SelectedIndexChanged += SelectedIndexChanged;
                    _HMSTAB.DoubleClick += DoubleClick;
                }
            }
        }
        private ieTABControl _HMSTAB;

        internal virtual ContextMenuStrip ContextMenuStrip1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _ContextMenuStrip1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ContextMenuStrip1 = value;
            }
        }
        private ContextMenuStrip _ContextMenuStrip1;

        internal virtual ToolStripMenuItem OpenLinkInTabToolStripMenuItem
        {
            [DebuggerNonUserCode()]
            get
            {
                return _OpenLinkInTabToolStripMenuItem;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler Click = OpenLinkInTabToolStripMenuItem_Click;
                if (_OpenLinkInTabToolStripMenuItem != null)
                {
                    _OpenLinkInTabToolStripMenuItem.Click -= Click;
                }

                _OpenLinkInTabToolStripMenuItem = value;
                if (_OpenLinkInTabToolStripMenuItem != null)
                {
                    _OpenLinkInTabToolStripMenuItem.Click += Click;
                }
            }
        }
        private ToolStripMenuItem _OpenLinkInTabToolStripMenuItem;
        private System.Windows.Forms.WebBrowser HMSBrowser
        {
            [DebuggerNonUserCode()]
            get
            {
                return _HMSBrowser;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                CancelEventHandler NewWindow = HMSBrowser_NewWindow;
                WebBrowserNavigatedEventHandler Navigated = HMSBrowser_Navigated;
                if (_HMSBrowser != null)
                {
                    _HMSBrowser.NewWindow -= NewWindow;
                    _HMSBrowser.Navigated -= Navigated;
                }

                _HMSBrowser = value;
                if (_HMSBrowser != null)
                {
                    _HMSBrowser.NewWindow += NewWindow;
                    _HMSBrowser.Navigated += Navigated;
                }
            }
        }
        private System.Windows.Forms.WebBrowser _HMSBrowser;
    }
}
