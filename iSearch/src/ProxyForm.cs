/*
 * Collects a proxy host and port, checks them on Save and writes them into the Gecko user
 * preferences. The same host and port go to the HTTP, SOCKS and SSL proxy settings. The
 * constructor hooks Load, adds the new instance to a static weak-reference list and then builds
 * the controls. A successful save turns on the main form's DisableProxy control and tears the
 * dialog down; Cancel just tears it down.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace iSearch
{
    public partial class ProxyForm
    {
        /// <summary>
        /// Holds weak references, so forms listed here can still be garbage-collected once nothing
        /// else refers to them.
        /// </summary>
        private static System.Collections.Generic.List<WeakReference> __ENCList = new System.Collections.Generic.List<WeakReference>();

        [DebuggerNonUserCode()]
        private static void __ENCAddToList(object value)
        {
            int index;
            WeakReference wr;
            lock (__ENCList)
            {
                // Compacts only when the list is full. For example, with Capacity 4, four entries
                // and one of them dead, three survive, Capacity drops to 3, and the Add below then
                // grows the list.
                if (__ENCList.Count == __ENCList.Capacity)
                {
                    // Compact the list to remove items with dead references before growing the capacity.
                    index = 0;
                    for (int i = 0; i <= __ENCList.Count - 1; i++)
                    {
                        wr = __ENCList[i];
                        if (wr.IsAlive)
                        {
                            if (i != index)
                                __ENCList[index] = __ENCList[i];
                            index += 1;
                        }
                    }

                    // Trims the tail left behind after live entries were shifted down to the
                    // front.
                    __ENCList.RemoveRange(index, __ENCList.Count - index);
                    __ENCList.Capacity = __ENCList.Count;
                }

                __ENCList.Add(new WeakReference(RuntimeHelpers.GetObjectValue(value)));
            }
        }

        [DebuggerNonUserCode()]
        public ProxyForm() : base()
        {
            Load += ProxyForm_Load;
            __ENCAddToList(this);
            // The Button1 and Button2 property setters attach the Click handlers as
            // InitializeComponent assigns the buttons.
            InitializeComponent();
        }

        private void ProxyForm_Load(object sender, EventArgs e)
        {
            txtProxy.Focus();
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            // All checks always run. The address must be non-empty, and the port must be 4 or 5
            // characters long (MaxLength is 5) and a number from 1 to 65535, so "8080" passes and
            // "80", "80a0" and "70000" are rejected.
            int port;
            if (txtProxy.Text != string.Empty & Strings.Len(txtPort.Text) >= 4 & int.TryParse(txtPort.Text, out port) & port >= 1 & port <= 65535)
            {
                Gecko.GeckoPreferences.User["network.proxy.http"] = txtProxy.Text;
                // The text has already passed TryParse, so this conversion receives a number
                // between 1 and 65535.
                Gecko.GeckoPreferences.User["network.proxy.http_port"] = Conversions.ToInteger(txtPort.Text);
                Gecko.GeckoPreferences.User["network.proxy.socks"] = txtProxy.Text;
                Gecko.GeckoPreferences.User["network.proxy.socks_port"] = Conversions.ToInteger(txtPort.Text);
                Gecko.GeckoPreferences.User["network.proxy.ssl"] = txtProxy.Text;
                Gecko.GeckoPreferences.User["network.proxy.ssl_port"] = Conversions.ToInteger(txtPort.Text);
                // Written after the host and port preferences, in the same order for each
                // protocol.
                Gecko.GeckoPreferences.User["network.proxy.type"] = 1;
                MessageBox.Show("Proxy successfully enabled! " + txtProxy.Text + ":" + txtPort.Text, "Success:", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Enabled and made visible on the main form after the preferences are stored.
                My.MyProject.Forms.MAinform.DisableProxy.Enabled = true;
                My.MyProject.Forms.MAinform.DisableProxy.Visible = true;
                Dispose();
                Close();
            }
            else
            {
                MessageBox.Show("Incomplete Data!", "Error:", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
        }

        private void txtproxy_TextChanged(object sender, EventArgs e)
        {
            txtProxy.Text = Strings.FormatNumber("###.###.###.###", -1, TriState.UseDefault, TriState.UseDefault, TriState.UseDefault);
        }

        private void Button2_Click(object sender, EventArgs e)
        {
            // Button2 is also the form's CancelButton, so pressing Escape runs this same teardown.
            Dispose();
            Close();
        }
    }
}
