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
        /// Event handlers are attached before InitializeComponent, and every instance is recorded
        /// in the shared weak-reference list.
        /// </summary>
        [DebuggerNonUserCode()]
        public sample() {
            this.Load += new System.EventHandler(this.sample_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.sample_FormClosing);
            __ENCAddToList(this);
            this.InitializeComponent();
        }
        
        private static System.Collections.Generic.List<System.WeakReference> __ENCList = new System.Collections.Generic.List<System.WeakReference>();

        [DebuggerNonUserCode()]
        private static void __ENCAddToList(object value) {
            lock(__ENCList) {
                // Dead references are compacted only when the list is full. Live entries keep
                // their order, and capacity shrinks to the live count. For example, capacity 4
                // with 2 dead entries leaves 2 entries, and the next Add grows the list again.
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
        /// Closing disposes the form, and any exception from that is recorded and then cleared, so
        /// it is discarded.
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
                System.Exception exp = exception1;
                ProjectData.ClearProjectError();
            }
        }
        
        private void sample_Load(object sender, System.EventArgs e) {
            // The path depends on the process working directory.
            string _para1 = (Environment.CurrentDirectory + "\\iSearch_Pref.js");
            string _para2;
            string _para3 = "user_pref(\"";
            if (File.Exists(_para1)) {
                
                _para2 = File.ReadAllText(_para1);
                
                TextBox3.Text = _para2;
                
                // Each pass replaces every occurrence, so a line such as user_pref("a.b", true);
                // becomes " a.b", true " in the hidden TextBox1.
                while(_para2.Contains("user_pref(") & _para2.Contains(");")) {
                    
                    _para2 = Strings.Replace(_para2, _para3, " ", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
                    
                    _para2 = Strings.Replace(_para2, ");", " ", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
                    
                    TextBox1.Text = _para2;
                    
                }
                
            }
            
            else {
                
                // File.Create leaves the stream open, so it is disposed here to release the file
                // for the rewrite on save.
                File.Create(_para1).Dispose();
                
                Interaction.MsgBox("iSearch Prefs is created in this directory :" + _para1, Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
                
            }
            
        }
        
        private void Button1_Click(object sender, System.EventArgs e) {
            
            TextBox2.Clear();
            
            int _para1;
            int _para2;
            string _para3;
            string _para4;
            int _para5;
            string[] _lines;
            int _para6;
            
            try {
                
                _lines = TextBox1.Lines;
                
                QProgressBar1.MaxValue = Conversions.ToInteger(Conversions.ToString(TextBox1.Lines.Length));
                
                for(_para5 = 0; _para5 < TextBox1.Lines.Length; _para5++) {
                    
                    // Lines starting exactly with // and lines without a comma (blank ones among
                    // them) are skipped.
                    if (!_lines[_para5].StartsWith("//") & _lines[_para5].Contains(",")) {
                        
                        // For " a.b", true ", the comma is at index 5, so Left(line, 4) gives "
                        // a.b" and drops the name's closing quote.
                        _para6 = _lines[_para5].LastIndexOf(",");
                        
                        _para3 = Strings.Left(_lines[_para5], (_para6 - 1));
                        
                        // The ", " match is at 5, so this is 6 and Right(line, 12 - 6) gives "
                        // true ".
                        _para1 = (_lines[_para5].LastIndexOf(", ") + 1);
                        
                        _para2 = (Strings.Len(_lines[_para5]) - _para1);
                        
                        _para4 = Strings.Right(_lines[_para5], _para2);
                        
                        _para4 = Strings.Trim(Strings.Replace(_para4, "\"", " ", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary));
                        
                        TextBox2.AppendText(Strings.LTrim(_para3) + " " + Strings.Trim(_para4.ToString()) + "\r\n");
                        
                        // The value is stored as text, then as yes/no, then as a number. Each
                        // success overwrites the one before, so the last conversion that succeeds
                        // sets the type. A number such as 5 passes both conversions and ends as an
                        // integer.
                        try {
                            
                            GeckoPreferences.User[("" + Strings.LTrim(_para3) + "")] = (object)_para4;
                            
                        }
                        
                        catch (System.Exception exception1) { // Catch
                            ProjectData.SetProjectError(exception1);
                            System.Exception exp = exception1;
                            ProjectData.ClearProjectError();
                            
                        }
                        
                        try {
                            
                            GeckoPreferences.User[("" + Strings.LTrim(_para3) + "")] = (object)Conversions.ToBoolean(_para4);
                            
                        }
                        
                        catch (System.Exception exception2) { // Catch
                            ProjectData.SetProjectError(exception2);
                            System.Exception exp = exception2;
                            ProjectData.ClearProjectError();
                            
                        }
                        
                        try {
                            
                            GeckoPreferences.User[("" + Strings.LTrim(_para3) + "")] = (object)Conversions.ToInteger(_para4);
                            
                        }
                        
                        catch (System.Exception exception3) { // Catch
                            ProjectData.SetProjectError(exception3);
                            System.Exception exp = exception3;
                            ProjectData.ClearProjectError();
                            
                        }
                        
                        QProgressBar1.Value = Conversions.ToInteger(Conversions.ToString(TextBox2.Lines.Length));
                        
                        Button1.Enabled = false;
                        
                    }
                    
                }
                
            }
            
            catch (System.Exception exception4) { // Catch
                // An error stops the loop early, but the finally block still runs.
                ProjectData.SetProjectError(exception4);
                System.Exception exp = exception4;
                ProjectData.ClearProjectError();
                
            }
            
            finally { // Finally
                
                // Whatever happens, the file is rewritten from the left box with leading
                // whitespace trimmed, and then the form is disposed.
                if (File.Exists(Environment.CurrentDirectory + "\\iSearch_Pref.js"))
                    File.Delete(Environment.CurrentDirectory + "\\iSearch_Pref.js");
                
                File.WriteAllText(Environment.CurrentDirectory + "\\iSearch_Pref.js", Strings.LTrim(TextBox3.Text));
                
                Dispose();
                
            }
            
        }
        
    }
    
}
