namespace iSearch
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated]
    public partial class ProxyForm : System.Windows.Forms.Form
    {
        // Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                {
                    if (disposing && components != null)
                        components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProxyForm));
            Button1 = new System.Windows.Forms.Button();
            Button2 = new System.Windows.Forms.Button();
            txtPort = new System.Windows.Forms.TextBox();
            Label1 = new System.Windows.Forms.Label();
            Label2 = new System.Windows.Forms.Label();
            txtProxy = new System.Windows.Forms.TextBox();
            SuspendLayout();
            // 
            // Button1
            // 
            Button1.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            Button1.Location = new System.Drawing.Point(79, 95);
            Button1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            Button1.Name = "Button1";
            Button1.Size = new System.Drawing.Size(112, 30);
            Button1.TabIndex = 2;
            Button1.Text = "Save";
            Button1.UseVisualStyleBackColor = true;
            // 
            // Button2
            // 
            Button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Button2.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            Button2.Location = new System.Drawing.Point(206, 95);
            Button2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            Button2.Name = "Button2";
            Button2.Size = new System.Drawing.Size(122, 30);
            Button2.TabIndex = 3;
            Button2.Text = "Cancel";
            Button2.UseVisualStyleBackColor = true;
            // 
            // txtPort
            // 
            txtPort.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            txtPort.Location = new System.Drawing.Point(79, 50);
            txtPort.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txtPort.MaxLength = 5;
            txtPort.Name = "txtPort";
            txtPort.Size = new System.Drawing.Size(249, 21);
            txtPort.TabIndex = 1;
            // 
            // Label1
            // 
            Label1.AutoSize = true;
            Label1.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            Label1.Location = new System.Drawing.Point(17, 20);
            Label1.Name = "Label1";
            Label1.Size = new System.Drawing.Size(59, 13);
            Label1.TabIndex = 4;
            Label1.Text = "IP Address";
            // 
            // Label2
            // 
            Label2.AutoSize = true;
            Label2.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            Label2.Location = new System.Drawing.Point(15, 59);
            Label2.Name = "Label2";
            Label2.Size = new System.Drawing.Size(27, 13);
            Label2.TabIndex = 5;
            Label2.Text = "Port";
            // 
            // txtProxy
            // 
            txtProxy.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            txtProxy.Location = new System.Drawing.Point(79, 22);
            txtProxy.Name = "txtProxy";
            txtProxy.Size = new System.Drawing.Size(248, 21);
            txtProxy.TabIndex = 0;
            // 
            // ProxyForm
            // 
            AcceptButton = Button1;
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 16f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = Button2;
            ClientSize = new System.Drawing.Size(349, 138);
            ControlBox = false;
            Controls.Add(txtProxy);
            Controls.Add(Label2);
            Controls.Add(Label1);
            Controls.Add(txtPort);
            Controls.Add(Button2);
            Controls.Add(Button1);
            Font = new System.Drawing.Font("Trebuchet MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ProxyForm";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Proxy Form Setting";
            ResumeLayout(false);
            PerformLayout();
        }

        internal virtual System.Windows.Forms.Button Button1
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return _Button1;
            }
            [System.Diagnostics.DebuggerNonUserCode, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler value_EventHandler = new System.EventHandler(Button1_Click);
                if (_Button1 != null)
                {
                    _Button1.Click -= value_EventHandler;
                }

                _Button1 = value;
                if (_Button1 != null)
                {
                    _Button1.Click += value_EventHandler;
                }
            }
        }

        [System.Runtime.CompilerServices.AccessedThroughProperty("Button1")]
        private System.Windows.Forms.Button _Button1;

        internal virtual System.Windows.Forms.Button Button2
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return _Button2;
            }
            [System.Diagnostics.DebuggerNonUserCode, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler value_EventHandler = new System.EventHandler(Button2_Click);
                if (_Button2 != null)
                {
                    _Button2.Click -= value_EventHandler;
                }

                _Button2 = value;
                if (_Button2 != null)
                {
                    _Button2.Click += value_EventHandler;
                }
            }
        }

        [System.Runtime.CompilerServices.AccessedThroughProperty("Button2")]
        private System.Windows.Forms.Button _Button2;

        internal virtual System.Windows.Forms.TextBox txtPort
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return _txtPort;
            }
            [System.Diagnostics.DebuggerNonUserCode, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _txtPort = value;
            }
        }

        [System.Runtime.CompilerServices.AccessedThroughProperty("txtPort")]
        private System.Windows.Forms.TextBox _txtPort;

        internal virtual System.Windows.Forms.Label Label1
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return _Label1;
            }
            [System.Diagnostics.DebuggerNonUserCode, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label1 = value;
            }
        }

        [System.Runtime.CompilerServices.AccessedThroughProperty("Label1")]
        private System.Windows.Forms.Label _Label1;

        internal virtual System.Windows.Forms.Label Label2
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return _Label2;
            }
            [System.Diagnostics.DebuggerNonUserCode, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label2 = value;
            }
        }

        [System.Runtime.CompilerServices.AccessedThroughProperty("Label2")]
        private System.Windows.Forms.Label _Label2;

        internal virtual System.Windows.Forms.TextBox txtProxy
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return _txtProxy;
            }
            [System.Diagnostics.DebuggerNonUserCode, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _txtProxy = value;
            }
        }

        [System.Runtime.CompilerServices.AccessedThroughProperty("txtProxy")]
        private System.Windows.Forms.TextBox _txtProxy;
    }
}
