using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace iSearch
{
    /// <summary>
    /// The browser's main window: the MDI parent of the tabs (GeckoFX), which enable and fill its
    /// toolbar.
    /// </summary>
    public class MAinform : Form
    {
        internal ToolStrip ToolStrip1;
        internal ToolStripButton mBack;
        internal ToolStripButton mForward;
        internal ToolStripButton mStop;
        internal ToolStripButton mRefresh;
        internal ToolStripComboBox mAddress;
        internal ToolStripButton DisableProxy;

        public MAinform()
        {
            Load += MAinform_Load;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MAinform));
            ToolStrip1 = new ToolStrip();
            mBack = new ToolStripButton();
            mForward = new ToolStripButton();
            mStop = new ToolStripButton();
            mRefresh = new ToolStripButton();
            mAddress = new ToolStripComboBox();
            DisableProxy = new ToolStripButton();
            ToolStrip1.SuspendLayout();
            SuspendLayout();
            //
            // ToolStrip1
            //
            ToolStrip1.BackColor = Color.FromArgb(254, 253, 239);
            ToolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            ToolStrip1.Items.AddRange(new ToolStripItem[] { mBack, mForward, mStop, mRefresh, mAddress, DisableProxy });
            ToolStrip1.Name = "ToolStrip1";
            ToolStrip1.RenderMode = ToolStripRenderMode.System;
            ToolStrip1.TabIndex = 1;
            //
            // mBack
            //
            mBack.DisplayStyle = ToolStripItemDisplayStyle.Image;
            mBack.Enabled = false;
            mBack.Image = My.Resources.Resources.back;
            mBack.Name = "mBack";
            mBack.Text = "BACK";
            //
            // mForward
            //
            mForward.DisplayStyle = ToolStripItemDisplayStyle.Image;
            mForward.Enabled = false;
            mForward.Image = My.Resources.Resources._Next;
            mForward.Name = "mForward";
            mForward.Text = "NEXT";
            //
            // mStop
            //
            mStop.DisplayStyle = ToolStripItemDisplayStyle.Image;
            mStop.Enabled = false;
            mStop.Image = My.Resources.Resources._stop;
            mStop.Name = "mStop";
            mStop.Text = "STOP";
            //
            // mRefresh
            //
            mRefresh.DisplayStyle = ToolStripItemDisplayStyle.Image;
            mRefresh.Enabled = false;
            mRefresh.Image = My.Resources.Resources.Refresh;
            mRefresh.Name = "mRefresh";
            mRefresh.Text = "REFRESH";
            //
            // mAddress
            //
            mAddress.AutoSize = false;
            mAddress.Name = "mAddress";
            mAddress.Size = new Size(500, 23);
            //
            // DisableProxy
            //
            DisableProxy.Image = My.Resources.Resources.Disconnect;
            DisableProxy.Name = "DisableProxy";
            DisableProxy.Text = "Disable Proxy";
            DisableProxy.Visible = false;
            //
            // MAinform
            //
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(800, 600);
            Controls.Add(ToolStrip1);
            Icon = (Icon)resources.GetObject("$this.Icon");
            IsMdiContainer = true;
            Name = "MAinform";
            Text = "iSearch Explorer";
            WindowState = FormWindowState.Maximized;
            ToolStrip1.ResumeLayout(false);
            ToolStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        private void MAinform_Load(object sender, EventArgs e)
        {
            var newformX = new GeckoFX();
            newformX.MdiParent = this;
            newformX.Show();
        }
    }
}
