/*
 * Positions this MDI container form in the bottom-right corner of the primary screen's working
 * area, hides it on closing, and opens a folder in Explorer when a Download drop-down entry is
 * clicked, taking the folder from the entry's text.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace iSearch
{
    public partial class DContainer
    {
        [DebuggerNonUserCode()]
        public DContainer() : base()
        {
            FormClosing += DContainer_FormClosing;
            Load += DContainer_Load;
            StyleChanged += DContainer_StyleChanged;

            //This call is required by the designer.
            InitializeComponent();
        }

        private void DContainer_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.Hide();
        }

        private void DContainer_Load(object sender, EventArgs e)
        {
            // With a working area 1040 high and this 334-high form, Top becomes 706, so the bottom
            // edge meets the working area's bottom.
            this.Top = (Screen.PrimaryScreen.WorkingArea.Height - this.Height);
            this.Left = (Screen.PrimaryScreen.WorkingArea.Width - this.Width);
        }

        private void DContainer_StyleChanged(object sender, EventArgs e)
        {
            // Reapplies double-buffered painting styles after every style change.
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
        }

        private void DLoad_ButtonClick(object sender, EventArgs e)
        {
        }

        private void DLoad_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                // The entry reads "File Downloaded : NAME //FOLDER"; the folder follows the first " //".
                var folderStart = (e.ClickedItem.Text.IndexOf(@" //") + 3);
                // If " //" is missing, IndexOf gives -1, so folderStart is 2 and nearly the whole
                // text is taken.
                var folderLength = (Strings.Len(e.ClickedItem.Text) - folderStart);
                var folder = Strings.Right(Strings.Trim(e.ClickedItem.Text), folderLength);
                Process explorer = new Process();
                explorer.StartInfo.FileName = "explorer.exe";
                explorer.StartInfo.Arguments = Strings.Trim(folder);
                explorer.Start();
                // This blocks the UI thread until the Explorer process exits.
                explorer.WaitForExit();
                explorer.Close();
                explorer.Dispose();
            }
            catch (Exception ex)
            {
                // Any exception is recorded and then cleared, so failures are dropped without
                // notice.
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }
    }
}
