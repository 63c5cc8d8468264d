/*
 * Downloads one file asynchronously and reports its progress in the form's title, the Stat box and
 * an entry in the DLoad menu of the DContainer form. Button1 starts the WebClient transfer from
 * the URL in urlX to the path taken from the Directory box. Progress and completion events then
 * update the screen, and a finished transfer enables Timer1, which closes the form. Until the
 * transfer ends or fails, canClose stays false and closing the window only minimizes it. Every
 * handler reads text boxes in the form "Label: value", and each one that uses the menu index
 * rereads it from Label2.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Net;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Qios.DevSuite.Components;
using iSearch.My;

namespace iSearch
{
    public partial class Dloadx : Form
    {
        /// <summary>
        /// Reassigned from Label2.Text before each use, so it always follows what the label holds
        /// at that moment.
        /// </summary>
        int downloadNumber;

        /// <summary>
        /// Set false in the constructor and true only by the completion handler, on both success
        /// and failure; Dload_FormClosing checks it.
        /// </summary>
        bool canClose;

        /// <summary>
        /// urlX.Text and the Directory path must already be filled in before the click; new Uri
        /// throws on text that is not an absolute URI.
        /// </summary>
        private void Button1_Click(object sender, EventArgs e)
        {
            int pathLength;
            // Directory.Text holds a label followed by a path. The path starts two past the
            // label's colon, the first ":". For example, "Directory: C:\d\f.zip" has length 21 and
            // its first colon is at index 9, so Right keeps 21 - 11 = 10 characters, giving
            // "C:\d\f.zip"; "Directory: /d/f.zip" gives "/d/f.zip" the same way.
            int directoryLength = Strings.Len(Directory.Text);
            int pathStart = checked(Directory.Text.IndexOf(":") + 2);
            pathLength = checked(directoryLength - pathStart);

            // The call returns at once. Progress and the final result arrive later through the
            // WebClient events.
            download.DownloadFileAsync(new Uri(urlX.Text), Strings.Right(Strings.Trim(Directory.Text), pathLength));
            download.DownloadProgressChanged += new DownloadProgressChangedEventHandler(download_DownloadProgressChanged);
            download.DownloadFileCompleted += new AsyncCompletedEventHandler(download_DownloadFileCompleted);
            // Disabling the button stops a second click from starting another transfer on the same
            // WebClient while it is still busy.
            Button1.Enabled = false;
        }

        private void download_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // Label2.Text holds this download's 1-based position in the DLoad menu, so the menu
            // index is downloadNumber - 1.
            downloadNumber = Conversions.ToInteger(Label2.Text);
            int fileNameLength;
            int pathLength;
            int directoryLength;
            int nameLength = Strings.Len(FileName.Text);
            // Adding 2 skips past the label's colon and the space after it. For example,
            // "FileName: a.zip" has length 15 and its colon is at index 8, which leaves 5
            // characters: "a.zip".
            int nameStart = checked(FileName.Text.IndexOf(":") + 2);
            fileNameLength = checked(nameLength - nameStart);

            // A failed or cancelled transfer is not reported as done, and its window may be closed.
            if (e.Error != null || e.Cancelled)
            {
                Text = "Download Failed";
                Stat.Text = Text;
                canClose = true;
                return;
            }

            Stat.Text = "Download Completed...Click to Open the Directory.";
            // Timer1 fires after its 5000 ms interval, and its handler closes the form.
            Timer1.Enabled = true;
            Text = "Download Completed";

            directoryLength = Strings.Len(Directory.Text);
            int pathStart = checked(Directory.Text.IndexOf(":") + 2);
            pathLength = checked(directoryLength - pathStart);
            string filePath = Strings.Right(Strings.Trim(Directory.Text), pathLength);

            // Failures while updating the menu are swallowed, so canClose is still set below.
            try
            {
                // For example, "FileName: a.zip" with "Directory: C:\d\a.zip" gives filePath
                // "C:\d\a.zip". Its last "\" is at index 4, so the entry reads "File Downloaded :
                // a.zip //C:\d".
                MyProject.Forms.DContainer.DLoad.DropDownItems[checked(downloadNumber - 1)].Text = ("File Downloaded : " + Strings.Right(FileName.Text, fileNameLength)) + " //" + Strings.Left(filePath, filePath.LastIndexOfAny(new[] { '\\', '/' }));
                // iHist shows the same text as the menu entry just written.
                MyProject.Forms.DContainer.iHist.Text = MyProject.Forms.DContainer.DLoad.DropDownItems[checked(downloadNumber - 1)].Text;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
            canClose = true;
        }

        private void download_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            downloadNumber = Conversions.ToInteger(Label2.Text);
            int fileNameLength;
            int nameLength = Strings.Len(FileName.Text);
            int nameStart = checked(FileName.Text.IndexOf(":") + 2);
            fileNameLength = checked(nameLength - nameStart);

            long totalBytesToReceive = e.TotalBytesToReceive;
            long bytesReceived = e.BytesReceived;
            // Percent of bytes received. For example, 512 of 2048 bytes gives 0.25 * 100, which
            // rounds to 25.
            int pc = checked((int)Math.Round(unchecked((double)bytesReceived / (double)totalBytesToReceive * 100.0)));

            QProgressBar1.Value = pc;
            // At 100 the title is left at its last lower value, so the completion handler sets the
            // final text.
            if (pc < 100)
            {
                Text = ("Downloading " + Strings.Right(Strings.Trim(FileName.Text), fileNameLength)) + " - " + Conversions.ToString(pc) + " % completed";
                Stat.Text = Text;
            }

            try
            {
                // The menu entry copies the title. An index that is not in the menu throws here,
                // and the error is swallowed.
                MyProject.Forms.DContainer.DLoad.DropDownItems[checked(downloadNumber - 1)].Text = Text;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }

        private void Timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                downloadNumber = Conversions.ToInteger(Label2.Text);
                Timer1.Enabled = false;
                Dispose();
                Close();
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Close();

                ProjectData.ClearProjectError();
            }
        }

        private void Stat_Click(object sender, EventArgs e)
        {
            int pathLength;
            int directoryLength = Strings.Len(Directory.Text);
            int pathStart = checked(Directory.Text.IndexOf(":") + 2);
            pathLength = checked(directoryLength - pathStart);

            string filePath = Strings.Right(Strings.Trim(Directory.Text), pathLength);

            try
            {
                Process process = new Process();
                process.StartInfo.FileName = "explorer.exe";
                // Cutting at the last "\" or "/" drops the file name and passes only the folder.
                process.StartInfo.Arguments = Strings.Left(filePath, filePath.LastIndexOfAny(new[] { '\\', '/' }));
                process.Start();
                // The click handler waits here until the Explorer process exits.
                process.WaitForExit();
                process.Close();
                process.Dispose();
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// While a transfer is still running, the close is cancelled and the form is only
        /// minimized, so the WebClient and its handlers stay alive.
        /// </summary>
        private void Dload_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (canClose)
            {
                Dispose();
                Close();
            }
            else
            {
                WindowState = FormWindowState.Minimized;
                e.Cancel = true;
            }
        }

        private void Timer2_Tick(object sender, EventArgs e)
        {
            int itemCount = MyProject.Forms.DContainer.DLoad.DropDownItems.Count;
            // Walking backward lets RemoveAt shift only items that have already been checked.
            // Matches the "File Downloaded :" prefix that the completion handler writes.
            for (int i = checked(itemCount - 1); i >= 0; i--)
            {
                if (MyProject.Forms.DContainer.DLoad.DropDownItems[i].Text.Contains("File Downloaded :"))
                    MyProject.Forms.DContainer.DLoad.DropDownItems.RemoveAt(i);
            }
            Timer2.Enabled = false;
        }

        private void Stat_TextChanged(object sender, EventArgs e)
        { }

        private void Dloadx_StyleChanged(object sender, EventArgs e)
        {
            // Turns the double-buffered, user-painted styles on again each time the form's style
            // changes.
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
        }
    }
}
