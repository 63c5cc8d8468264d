/*
 * Measures, deletes, then quits from a small window that cannot be closed. On load it sums the
 * bytes of *.sqlite files in the MyiSearchProfile folder beside the executable and in its Cache
 * and Cache.Trash subfolders, then starts Timer1. A Timer1 tick remeasures, deletes the SQLite
 * files and both cache folders, updates the label and progress bar, and enables Timer2, whose tick
 * disposes the form and exits. The three size fields are the state these handlers share, and each
 * timer's Tick handler is attached by its property setter when InitializeComponent assigns it.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Cache_Killer
{
    [DesignerGenerated()]
    public class Form1 : Form
    {

        /// <summary>
        /// Both timers are created with this container, so disposing it in Dispose stops and
        /// releases them.
        /// </summary>
        private IContainer components;
        [AccessedThroughProperty("ProgressBar1")]
        private ProgressBar _ProgressBar1;

        [AccessedThroughProperty("Label1")]
        private Label _Label1;

        [AccessedThroughProperty("Timer1")]
        private Timer _Timer1;

        [AccessedThroughProperty("Label2")]
        private Label _Label2;

        [AccessedThroughProperty("Timer2")]
        private Timer _Timer2;
        /// <summary>
        /// Byte totals of *.sqlite files, written by Form1_Load and by each Timer1 tick; they start
        /// at 0, and the finally blocks start the next timer whenever profileSize is not -1.
        /// </summary>
        private long profileSize;
        private long cacheTrashSize;
        private long cacheSize;

        [DebuggerNonUserCode()]
        public Form1()
        {
            Load += Form1_Load;
            FormClosing += Form1_FormClosing;
            InitializeComponent();
        }

        // Form 覆寫 dispose 以清除元件清單。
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

        // 為儲存設計工具所 (Windows 表單設計工具) 的必要項
        // 開始進行修改。
        // 請勿使用程式碼編輯器進行修改。
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            ProgressBar1 = new System.Windows.Forms.ProgressBar();
            Label1 = new System.Windows.Forms.Label();
            Timer1 = new System.Windows.Forms.Timer(components);
            Label2 = new System.Windows.Forms.Label();
            Timer2 = new System.Windows.Forms.Timer(components);
            SuspendLayout();
            //
            //ProgressBar1
            //
            ProgressBar1.Location = new System.Drawing.Point(12, 25);
            ProgressBar1.Name = "ProgressBar1";
            ProgressBar1.Size = new System.Drawing.Size(392, 27);
            ProgressBar1.TabIndex = 0;
            //
            //Label1
            //
            Label1.AutoSize = true;
            Label1.Location = new System.Drawing.Point(9, 9);
            Label1.Name = "Label1";
            Label1.Size = new System.Drawing.Size(0, 13);
            Label1.TabIndex = 1;
            //
            //Timer1
            //
            Timer1.Interval = 1000;
            //
            //Label2
            //
            Label2.AutoSize = true;
            Label2.Location = new System.Drawing.Point(12, 64);
            Label2.Name = "Label2";
            Label2.Size = new System.Drawing.Size(73, 13);
            Label2.TabIndex = 2;
            Label2.Text = "Please Wait...";
            //
            //Timer2
            //
            Timer2.Interval = 1000;
            //
            //Form1
            //
            AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(416, 84);
            Controls.Add(Label2);
            Controls.Add(Label1);
            Controls.Add(ProgressBar1);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Form1";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "iSearch History Killer";
            ResumeLayout(false);
            PerformLayout();
        }

        internal virtual ProgressBar ProgressBar1
        {
            [DebuggerNonUserCode()]
            get
            { return _ProgressBar1; }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            { _ProgressBar1 = value; }
        }

        internal virtual Label Label1
        {
            [DebuggerNonUserCode()]
            get
            { return _Label1; }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            { _Label1 = value; }
        }

        internal virtual Timer Timer1
        {
            [DebuggerNonUserCode()]
            get
            { return _Timer1; }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                // Replacing the timer moves the Tick subscription from the old instance to the new
                // one, so the assignment in InitializeComponent is what connects Timer1_Tick.
                EventHandler eventHandler = Timer1_Tick;
                if (_Timer1 != null)
                {
                    _Timer1.Tick -= eventHandler;
                }

                _Timer1 = value;
                if (_Timer1 != null)
                {
                    _Timer1.Tick += eventHandler;
                }
            }
        }

        internal virtual Label Label2
        {
            [DebuggerNonUserCode()]
            get
            { return _Label2; }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            { _Label2 = value; }
        }

        internal virtual Timer Timer2
        {
            [DebuggerNonUserCode()]
            get
            { return _Timer2; }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                // Same pattern as Timer1: assigning a timer here is what subscribes Timer2_Tick.
                EventHandler eventHandler = Timer2_Tick;
                if (_Timer2 != null)
                {
                    _Timer2.Tick -= eventHandler;
                }

                _Timer2 = value;
                if (_Timer2 != null)
                {
                    _Timer2.Tick += eventHandler;
                }
            }
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Every close request, including the user's, is cancelled; the form goes away only
            // through Dispose in Timer2_Tick.
            e.Cancel = true;
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            try
            {
                // Sizes count only *.sqlite files. The profile scan includes subfolders, so a
                // 10-byte file under Cache adds 10 here and 10 to cacheSize, giving a total of 20.
                profileSize = Conversions.ToLong(FldrSize(App_Path() + @"\MyiSearchProfile"));
                // FldrSize throws on a missing folder, so each subfolder is checked first; a
                // missing MyiSearchProfile throws above and the catch swallows it.
                if (Directory.Exists(App_Path() + @"\MyiSearchProfile\Cache.Trash"))
                    cacheTrashSize = Conversions.ToLong(FldrSize(App_Path() + @"\MyiSearchProfile\Cache.Trash"));
                else
                {
                    cacheTrashSize = 0L;
                }

                if (Directory.Exists(App_Path() + @"\MyiSearchProfile\Cache"))
                    cacheSize = Conversions.ToLong(FldrSize(App_Path() + @"\MyiSearchProfile\Cache"));
                else
                {
                    cacheSize = 0L;
                }

                Label1.Text = @"Deleting..." + Conversions.ToString(checked(profileSize + cacheTrashSize + cacheSize));
                // A total above int.MaxValue throws OverflowException here; the catch swallows it,
                // and the finally still starts Timer1.
                ProgressBar1.Maximum = checked((int)(profileSize + cacheTrashSize + cacheSize));
                Timer1.Enabled = true;
            }
            catch (Exception ex)
            {
            }
            finally
            {
                // Runs even after an exception: with a missing profile folder profileSize stays 0,
                // so Timer1 still starts.
                if (profileSize != -1L)
                    Timer1.Enabled = true;
            }
        }

        private void Timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                // Sizes are measured before deleting, so the label shows the bytes present at the
                // start of this tick.
                profileSize = Conversions.ToLong(FldrSize(App_Path() + @"\MyiSearchProfile"));
                if (Directory.Exists(App_Path() + @"\MyiSearchProfile\Cache.Trash"))
                    cacheTrashSize = Conversions.ToLong(FldrSize(App_Path() + @"\MyiSearchProfile\Cache.Trash"));
                else
                {
                    cacheTrashSize = 0L;
                }

                if (Directory.Exists(App_Path() + @"\MyiSearchProfile\Cache"))
                    cacheSize = Conversions.ToLong(FldrSize(App_Path() + @"\MyiSearchProfile\Cache"));
                else
                {
                    cacheSize = 0L;
                }

                // A missing profile folder makes DeleteFile throw; the catch below keeps the
                // closing timer running.
                DeleteFile(App_Path() + @"\MyiSearchProfile");
            }
            catch (Exception ex)
            {
            }
            finally
            {
                // Timer2 is armed even when measuring or deleting failed, so the application still
                // exits on its next tick.
                if (profileSize != -1L)
                    Timer2.Enabled = true;
            }

            // Example: Load measured 30 bytes, so Maximum is 30; if this tick measures 12, the
            // label reads Deleting...12 and Value becomes 30 - 12 = 18.
            Label1.Text = @"Deleting..." + Conversions.ToString(checked(profileSize + cacheTrashSize + cacheSize));
            // cacheTrashSize and cacheSize still hold the sizes measured before DeleteFile ran in this tick.
            // ProgressBar.Value must stay between 0 and Maximum, so a total above Maximum (which
            // stays 100 when the total is past the int range) gives 0.
            ProgressBar1.Value = checked((int)Math.Max(0L, ProgressBar1.Maximum - (profileSize + cacheTrashSize + cacheSize)));
            Timer2.Enabled = true;
        }

        public string App_Path()
        {
            // The folder holding the executable; callers append paths that begin with a backslash.
            return AppDomain.CurrentDomain.BaseDirectory;
        }

        /// <summary>
        /// Returns a boxed long, the summed length of every *.sqlite file in dPath and its
        /// subfolders, which callers convert with Conversions.ToLong; an empty folder gives 0 and a
        /// missing one throws.
        /// </summary>
        public object FldrSize(string dPath)
        {
            long total = 0L;
            {
                foreach (string ph in My.MyProject.Computer.FileSystem.GetFiles(dPath, Microsoft.VisualBasic.FileIO.SearchOption.SearchAllSubDirectories, "*.sqlite"))
                {
                    var fi = new FileInfo(ph);
                    total = checked(total + fi.Length);
                }
            }
            return total;
        }

        public object DeleteFile(string dPath)
        {
            // WAL and shared-memory companion files are deleted with each database, though
            // FldrSize counts only *.sqlite.
            string[] patterns = new[] { "*.sqlite", "*.sqlite-wal", "*.sqlite-shm" };
            {
                foreach (string ph in My.MyProject.Computer.FileSystem.GetFiles(dPath, Microsoft.VisualBasic.FileIO.SearchOption.SearchAllSubDirectories, patterns))
                {
                    var fi = new FileInfo(ph);
                    // A locked or read-only file throws here, ending the loop and skipping the
                    // folder deletions below.
                    fi.Delete();
                }
            }

            // These paths are fixed under App_Path whatever dPath was, and recursive Delete
            // removes everything left in both cache folders.
            if (Directory.Exists(App_Path() + @"\MyiSearchProfile\Cache.Trash"))
                Directory.Delete(App_Path() + @"\MyiSearchProfile\Cache.Trash", true);
            if (Directory.Exists(App_Path() + @"\MyiSearchProfile\Cache"))
                Directory.Delete(App_Path() + @"\MyiSearchProfile\Cache", true);
            // The caller ignores this result.
            return false;
        }

        private long FolderSize(string dirPath)
        {
            // Late-bound COM call; Folder.Size counts every file recursively, not only *.sqlite as
            // FldrSize does.
            var fso = (Scripting.FileSystemObject)Interaction.CreateObject("Scripting.FileSystemObject", "");
            Scripting.Folder oFolder = fso.GetFolder(dirPath);
            return Conversions.ToLong(oFolder.Size);
        }

        private void Timer2_Tick(object sender, EventArgs e)
        {
            // Dispose removes the form without raising FormClosing, whose handler cancels a normal
            // close.
            Dispose();
            Application.Exit();
            Timer1.Enabled = false;
        }
    }
}
