/*
 * Builds a fixed 600 by 400 window filled by one read-only rich text box. The text it shows is set
 * by whoever opens the form, not here.
 */
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace iSearch
{
    /// <summary>Shows a page's text (the page menu's View Contents).</summary>
    [DesignerGenerated()]
    public class Docs : Form
    {
        internal RichTextBox RichTextBoxEnh1;

        public Docs()
        {
            InitializeComponent();
        }

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            RichTextBoxEnh1 = new RichTextBox();
            SuspendLayout();
            RichTextBoxEnh1.Dock = DockStyle.Fill;
            RichTextBoxEnh1.Name = "RichTextBoxEnh1";
            RichTextBoxEnh1.ReadOnly = true;
            ClientSize = new System.Drawing.Size(600, 400);
            Controls.Add(RichTextBoxEnh1);
            Name = "Docs";
            Text = "Docs";
            ResumeLayout(false);
        }
    }
}
