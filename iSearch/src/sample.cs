/*
 * Edits Gecko user preferences kept in iSearch_Pref.js in the current directory. On load, the raw
 * file text goes into the editable TextBox3. A copy with the user_pref(" and ); wrappers removed
 * goes into the hidden TextBox1, and if the file is missing an empty one is created instead. The
 * button splits each stripped line into a name and a value, lists them in TextBox2 and writes them
 * to GeckoPreferences.User. It then saves TextBox3's text back to the file and disposes the form.
 * Button1_Click is attached through the Button1 property setter, which InitializeComponent calls.
 */
namespace iSearch {
    using Gecko;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using Qios.DevSuite.Components;
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    
    [DesignerGenerated()]
    public partial class sample : Form {
        
        /// <summary>
        /// Load and FormClosing are attached before InitializeComponent; the button's Click is
        /// attached later, inside it, by the Button1 setter.
        /// </summary>
        [DebuggerNonUserCode()]
        public sample() {
            this.Load += new System.EventHandler(this.sample_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.sample_FormClosing);
            __ENCAddToList(this);
            this.InitializeComponent();
        }
        
        /// <summary>
        /// Holds weak references to every constructed sample, so entries do not keep forms from
        /// being collected.
        /// </summary>
        private static System.Collections.Generic.List<System.WeakReference> __ENCList = new System.Collections.Generic.List<System.WeakReference>();

        [DebuggerNonUserCode()]
        private static void __ENCAddToList(object value) {
            lock(__ENCList) {
                // Compaction runs only when the next Add would grow the list: live references move
                // to the front, dead ones are cut off and capacity shrinks to the live count.
                // Example: capacity 4 holding 4 entries, one dead, leaves 3 entries and capacity 3
                // before the new one is added.
                if (__ENCList.Count == __ENCList.Capacity) {
                    int index = 0;
                    int count = __ENCList.Count - 1;
                    for (int i = 0; i <= count; i++) {
                        WeakReference tempReference = __ENCList[i];
                        if ((tempReference.IsAlive)) {
                            if (i != index) __ENCList[index] = __ENCList[i];
                            index = (index + 1);
                        }
                    }
                    __ENCList.RemoveRange(index, (__ENCList.Count - index));
                    __ENCList.Capacity = __ENCList.Count;
                }
                __ENCList.Add(new WeakReference(RuntimeHelpers.GetObjectValue(value)));
            }
        }

        /// <summary>
        /// Exceptions from Dispose are recorded and then cleared, so they do not escape the closing
        /// handler.
        /// </summary>
        private void sample_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            try
            {
                this.Dispose();
            }
            catch (System.Exception exception1)
            {
                ProjectData.SetProjectError(exception1);
                ProjectData.ClearProjectError();
            }
        }
        
        private void sample_Load(object sender, System.EventArgs e) {
            string prefsPath = (Environment.CurrentDirectory + "\\iSearch_Pref.js");
            string prefsText;
            string prefPrefix = "user_pref(\"";
            if (File.Exists(prefsPath)) {
                
                prefsText = File.ReadAllText(prefsPath);
                
                TextBox3.Text = prefsText;
                
                // Each pass replaces every occurrence with a space, so no ); is left after the
                // first pass and the loop ends. Example: user_pref("a.b", true); becomes ' a.b",
                // true ' including its spaces.
                while(prefsText.Contains("user_pref(") & prefsText.Contains(");")) {
                    
                    prefsText = Strings.Replace(prefsText, prefPrefix, " ", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
                    
                    prefsText = Strings.Replace(prefsText, ");", " ", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
                    
                    TextBox1.Text = prefsText;
                    
                }
                
            }
            
            else {
                
                // Disposing releases the file handle at once, so the later delete and rewrite in
                // Button1_Click can reach the file.
                File.Create(prefsPath).Dispose();
                
                Interaction.MsgBox("iSearch Prefs is created in this directory :" + prefsPath, Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
                
            }
            
        }
        
        private void Button1_Click(object sender, System.EventArgs e) {
            
            TextBox2.Clear();
            
            int valueStart;
            int valueLength;
            string prefName;
            string prefValue;
            int lineIndex;
            string[] lines;
            int commaIndex;
            
            try {
                
                // Lines come from TextBox1 as filled at load; edits made in TextBox3 are saved to
                // the file in finally but not applied here.
                lines = TextBox1.Lines;
                
                QProgressBar1.MaxValue = TextBox1.Lines.Length;
                
                for(lineIndex = 0; lineIndex < TextBox1.Lines.Length; lineIndex++) {
                    
                    // Lines starting exactly with // and lines without a comma (blank ones among
                    // them) are skipped.
                    if (!lines[lineIndex].StartsWith("//") & lines[lineIndex].Contains(",")) {
                        
                        // Trace for ' a.b", true ': the comma is at 5, so Left takes 4 characters,
                        // ' a.b', dropping the quote. ', ' gives a start of 6 on a line of length
                        // 12, so Right takes ' true ', which trims to true. Without ', ', the
                        // start is 0 and the value is the whole line.
                        commaIndex = lines[lineIndex].LastIndexOf(",");
                        
                        prefName = Strings.Left(lines[lineIndex], (commaIndex - 1));
                        
                        valueStart = (lines[lineIndex].LastIndexOf(", ") + 1);
                        
                        valueLength = (Strings.Len(lines[lineIndex]) - valueStart);
                        
                        prefValue = Strings.Right(lines[lineIndex], valueLength);
                        
                        prefValue = Strings.Trim(Strings.Replace(prefValue, "\"", " ", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary));
                        
                        TextBox2.AppendText(Strings.LTrim(prefName) + " " + Strings.Trim(prefValue) + "\r\n");
                        
                        // The value is tried as string, then bool, then int, each in its own try;
                        // each later success replaces the earlier assignment.
                        try {
                            
                            GeckoPreferences.User[Strings.LTrim(prefName)] = prefValue;
                            
                        }
                        
                        catch (System.Exception exception1) {
                            ProjectData.SetProjectError(exception1);
                            ProjectData.ClearProjectError();
                            
                        }
                        
                        try {
                            
                            GeckoPreferences.User[Strings.LTrim(prefName)] = Conversions.ToBoolean(prefValue);
                            
                        }
                        
                        catch (System.Exception exception2) {
                            ProjectData.SetProjectError(exception2);
                            ProjectData.ClearProjectError();
                            
                        }
                        
                        try {
                            
                            GeckoPreferences.User[Strings.LTrim(prefName)] = Conversions.ToInteger(prefValue);
                            
                        }
                        
                        catch (System.Exception exception3) {
                            ProjectData.SetProjectError(exception3);
                            ProjectData.ClearProjectError();
                            
                        }
                        
                        // Progress is the line count of TextBox2 measured against TextBox1's line
                        // count.
                        QProgressBar1.Value = TextBox2.Lines.Length;
                        
                        Button1.Enabled = false;
                        
                    }
                    
                }
                
            }
            
            catch (System.Exception exception4) {
                // An exception that reaches here ends the loop; finally still runs.
                ProjectData.SetProjectError(exception4);
                ProjectData.ClearProjectError();
                
            }
            
            finally {
                
                // The file is always replaced with TextBox3's left-trimmed text, even when parsing
                // failed, and the form is then disposed.
                if (File.Exists(Environment.CurrentDirectory + "\\iSearch_Pref.js"))
                    File.Delete(Environment.CurrentDirectory + "\\iSearch_Pref.js");
                
                File.WriteAllText(Environment.CurrentDirectory + "\\iSearch_Pref.js", Strings.LTrim(TextBox3.Text));
                
                Dispose();
                
            }
            
        }
        
    }
    
}
