using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace iSearch
{
    [DesignerGenerated()]
    public partial class DContainer : Form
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
        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DContainer));
            Timer1 = new System.Windows.Forms.Timer(components);
            StatusStrip1 = new System.Windows.Forms.StatusStrip();
            DLoad = new System.Windows.Forms.ToolStripSplitButton();
            iHist = new System.Windows.Forms.ToolStripStatusLabel();
            StatusStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // Timer1
            // 
            Timer1.Enabled = true;
            // 
            // StatusStrip1
            // 
            StatusStrip1.Items.AddRange(new ToolStripItem[] {
			DLoad,
			iHist
		});
            StatusStrip1.Location = new System.Drawing.Point(0, 312);
            StatusStrip1.Name = "StatusStrip1";
            StatusStrip1.Size = new System.Drawing.Size(484, 22);
            StatusStrip1.TabIndex = 1;
            StatusStrip1.Text = "StatusStrip1";
            // 
            // DLoad
            // 
            DLoad.Image = My.Resources.Resources.download;
            DLoad.ImageTransparentColor = System.Drawing.Color.Magenta;
            DLoad.Name = "DLoad";
            DLoad.Size = new System.Drawing.Size(86, 20);
            DLoad.Text = "Download";
            // 
            // iHist
            // 
            iHist.Name = "iHist";
            iHist.Size = new System.Drawing.Size(19, 17);
            iHist.Text = "...";
            // 
            // DContainer
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new Size(484, 334);
            Controls.Add(StatusStrip1);
            DoubleBuffered = true;
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            IsMdiContainer = true;
            Name = "DContainer";
            ShowInTaskbar = false;
            Text = "Download Container";
            StatusStrip1.ResumeLayout(false);
            StatusStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        internal System.Windows.Forms.Timer Timer1;

        private StatusStrip _StatusStrip1;

        internal StatusStrip StatusStrip1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _StatusStrip1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _StatusStrip1 = value;
            }
        }

        private ToolStripSplitButton _DLoad;

        internal ToolStripSplitButton DLoad
        {
            [DebuggerNonUserCode()]
            get
            {
                return _DLoad;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                System.EventHandler withEventsField__DLoad_ButtonClick = DLoad_ButtonClick;
                ToolStripItemClickedEventHandler withEventsField__DLoad_DropDownItemClicked = DLoad_DropDownItemClicked;
                if (_DLoad != null)
                {
                    _DLoad.ButtonClick -= withEventsField__DLoad_ButtonClick;
                    _DLoad.DropDownItemClicked -= withEventsField__DLoad_DropDownItemClicked;
                }

                _DLoad = value;
                if (_DLoad != null)
                {
                    _DLoad.ButtonClick += withEventsField__DLoad_ButtonClick;
                    _DLoad.DropDownItemClicked += withEventsField__DLoad_DropDownItemClicked;
                }
            }
        }

        private ToolStripStatusLabel _iHist;

        internal ToolStripStatusLabel iHist
        {
            [DebuggerNonUserCode()]
            get
            {
                return _iHist;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _iHist = value;
            }
        }
    }
}
