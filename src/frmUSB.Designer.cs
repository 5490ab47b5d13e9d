using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
namespace usbtest
{
    [DesignerGenerated()]
    public partial class frmUSB : System.Windows.Forms.Form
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
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUSB));
            Button1 = new System.Windows.Forms.Button();
            Tin = new System.Windows.Forms.TextBox();
            Label3 = new System.Windows.Forms.Label();
            GroupBox1 = new System.Windows.Forms.GroupBox();
            Tproductid = new System.Windows.Forms.TextBox();
            Label2 = new System.Windows.Forms.Label();
            Button2 = new System.Windows.Forms.Button();
            Label1 = new System.Windows.Forms.Label();
            Tvendor = new System.Windows.Forms.TextBox();
            Tsend = new System.Windows.Forms.TextBox();
            Button3 = new System.Windows.Forms.Button();
            Label4 = new System.Windows.Forms.Label();
            GroupBox2 = new System.Windows.Forms.GroupBox();
            Lpname = new System.Windows.Forms.Label();
            Lvname = new System.Windows.Forms.Label();
            Label6 = new System.Windows.Forms.Label();
            Label5 = new System.Windows.Forms.Label();
            GroupBox1.SuspendLayout();
            GroupBox2.SuspendLayout();
            SuspendLayout();
            // 
            // Button1
            // 
            Button1.Location = new System.Drawing.Point(12, 99);
            Button1.Name = "Button1";
            Button1.Size = new System.Drawing.Size(65, 22);
            Button1.TabIndex = 0;
            Button1.Text = "Send";
            Button1.UseVisualStyleBackColor = true;
            // 
            // Tin
            // 
            Tin.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Tin.Location = new System.Drawing.Point(12, 143);
            Tin.Multiline = true;
            Tin.Name = "Tin";
            Tin.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            Tin.Size = new System.Drawing.Size(453, 305);
            Tin.TabIndex = 2;
            // 
            // Label3
            // 
            Label3.AutoSize = true;
            Label3.Location = new System.Drawing.Point(12, 127);
            Label3.Name = "Label3";
            Label3.Size = new System.Drawing.Size(41, 13);
            Label3.TabIndex = 7;
            Label3.Text = "Data in";
            // 
            // GroupBox1
            // 
            GroupBox1.Controls.Add(Tproductid);
            GroupBox1.Controls.Add(Label2);
            GroupBox1.Controls.Add(Button2);
            GroupBox1.Controls.Add(Label1);
            GroupBox1.Controls.Add(Tvendor);
            GroupBox1.Location = new System.Drawing.Point(12, 12);
            GroupBox1.Name = "GroupBox1";
            GroupBox1.Size = new System.Drawing.Size(214, 77);
            GroupBox1.TabIndex = 10;
            GroupBox1.TabStop = false;
            GroupBox1.Text = "Conect to Device";
            // 
            // Tproductid
            // 
            Tproductid.Location = new System.Drawing.Point(47, 41);
            Tproductid.Name = "Tproductid";
            Tproductid.Size = new System.Drawing.Size(45, 20);
            Tproductid.TabIndex = 17;
            Tproductid.Text = "1234";
            // 
            // Label2
            // 
            Label2.AutoSize = true;
            Label2.Location = new System.Drawing.Point(16, 44);
            Label2.Name = "Label2";
            Label2.Size = new System.Drawing.Size(25, 13);
            Label2.TabIndex = 16;
            Label2.Text = "PID";
            // 
            // Button2
            // 
            Button2.Location = new System.Drawing.Point(104, 19);
            Button2.Name = "Button2";
            Button2.Size = new System.Drawing.Size(92, 42);
            Button2.TabIndex = 15;
            Button2.Text = "Conect";
            Button2.UseVisualStyleBackColor = true;
            // 
            // Label1
            // 
            Label1.AutoSize = true;
            Label1.Location = new System.Drawing.Point(16, 22);
            Label1.Name = "Label1";
            Label1.Size = new System.Drawing.Size(25, 13);
            Label1.TabIndex = 14;
            Label1.Text = "VID";
            // 
            // Tvendor
            // 
            Tvendor.Location = new System.Drawing.Point(47, 19);
            Tvendor.Name = "Tvendor";
            Tvendor.Size = new System.Drawing.Size(45, 20);
            Tvendor.TabIndex = 13;
            Tvendor.Text = "5678";
            // 
            // Tsend
            // 
            Tsend.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Tsend.Location = new System.Drawing.Point(83, 99);
            Tsend.Name = "Tsend";
            Tsend.Size = new System.Drawing.Size(300, 22);
            Tsend.TabIndex = 14;
            // 
            // Button3
            // 
            Button3.Location = new System.Drawing.Point(389, 99);
            Button3.Name = "Button3";
            Button3.Size = new System.Drawing.Size(67, 22);
            Button3.TabIndex = 15;
            Button3.Text = "Clear";
            Button3.UseVisualStyleBackColor = true;
            // 
            // Label4
            // 
            Label4.AutoSize = true;
            Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Label4.Location = new System.Drawing.Point(51, 456);
            Label4.Name = "Label4";
            Label4.Size = new System.Drawing.Size(374, 13);
            Label4.TabIndex = 17;
            Label4.Text = "Usb Terminal By: Alex Sample 2014 Test With MikroElektronica usb Example";
            // 
            // GroupBox2
            // 
            GroupBox2.Controls.Add(Lpname);
            GroupBox2.Controls.Add(Lvname);
            GroupBox2.Controls.Add(Label6);
            GroupBox2.Controls.Add(Label5);
            GroupBox2.Location = new System.Drawing.Point(232, 12);
            GroupBox2.Name = "GroupBox2";
            GroupBox2.Size = new System.Drawing.Size(235, 77);
            GroupBox2.TabIndex = 20;
            GroupBox2.TabStop = false;
            GroupBox2.Text = "Device Info.";
            // 
            // Lpname
            // 
            Lpname.AutoSize = true;
            Lpname.Location = new System.Drawing.Point(57, 44);
            Lpname.Name = "Lpname";
            Lpname.Size = new System.Drawing.Size(167, 13);
            Lpname.TabIndex = 23;
            Lpname.Text = "xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx";
            // 
            // Lvname
            // 
            Lvname.AutoSize = true;
            Lvname.Location = new System.Drawing.Point(57, 22);
            Lvname.Name = "Lvname";
            Lvname.Size = new System.Drawing.Size(167, 13);
            Lvname.TabIndex = 22;
            Lvname.Text = "xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx";
            // 
            // Label6
            // 
            Label6.AutoSize = true;
            Label6.Location = new System.Drawing.Point(11, 44);
            Label6.Name = "Label6";
            Label6.Size = new System.Drawing.Size(40, 13);
            Label6.TabIndex = 21;
            Label6.Text = "Pname";
            // 
            // Label5
            // 
            Label5.AutoSize = true;
            Label5.Location = new System.Drawing.Point(11, 22);
            Label5.Name = "Label5";
            Label5.Size = new System.Drawing.Size(40, 13);
            Label5.TabIndex = 20;
            Label5.Text = "Vname";
            // 
            // frmUSB
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(479, 478);
            Controls.Add(GroupBox2);
            Controls.Add(Label4);
            Controls.Add(Button3);
            Controls.Add(Tsend);
            Controls.Add(GroupBox1);
            Controls.Add(Label3);
            Controls.Add(Tin);
            Controls.Add(Button1);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Name = "frmUSB";
            Text = "No Conected";
            GroupBox1.ResumeLayout(false);
            GroupBox1.PerformLayout();
            GroupBox2.ResumeLayout(false);
            GroupBox2.PerformLayout();
            ResumeLayout(false);
            PerformLayout();

        }

        internal virtual System.Windows.Forms.Button Button1 { [DebuggerNonUserCode()] get { return _Button1; } [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set
            {
                if (_Button1 != null)
                {
                    _Button1.Click -= Button1_Click;
                }
                _Button1 = value;
                if (_Button1 != null)
                {
                    _Button1.Click += Button1_Click;
                }
            }
        }

        private System.Windows.Forms.Button _Button1;

        internal virtual System.Windows.Forms.TextBox Tin { [DebuggerNonUserCode()] get { return _Tin; } [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set
            {
                if (_Tin != null)
                {
                    _Tin.TextChanged -= Tin_TextChanged;
                }
                _Tin = value;
                if (_Tin != null)
                {
                    _Tin.TextChanged += Tin_TextChanged;
                }
            }
        }

        private System.Windows.Forms.TextBox _Tin;

        internal virtual System.Windows.Forms.Label Label3 { [DebuggerNonUserCode()] get { return _Label3; } [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set { _Label3 = value; } }

        private System.Windows.Forms.Label _Label3;

        internal virtual System.Windows.Forms.GroupBox GroupBox1 { [DebuggerNonUserCode()] get { return _GroupBox1; } [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set
            {
                if (_GroupBox1 != null)
                {
                    _GroupBox1.Enter -= GroupBox1_Enter;
                }
                _GroupBox1 = value;
                if (_GroupBox1 != null)
                {
                    _GroupBox1.Enter += GroupBox1_Enter;
                }
            }
        }

        private System.Windows.Forms.GroupBox _GroupBox1;

        internal virtual System.Windows.Forms.TextBox Tproductid { [DebuggerNonUserCode()] get { return _Tproductid; } [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set { _Tproductid = value; } }

        private System.Windows.Forms.TextBox _Tproductid;

        internal virtual System.Windows.Forms.Label Label2 { [DebuggerNonUserCode()] get { return _Label2; } [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set { _Label2 = value; } }

        private System.Windows.Forms.Label _Label2;

        internal virtual System.Windows.Forms.Button Button2 { [DebuggerNonUserCode()] get { return _Button2; } [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set
            {
                if (_Button2 != null)
                {
                    _Button2.Click -= Button2_Click_1;
                }
                _Button2 = value;
                if (_Button2 != null)
                {
                    _Button2.Click += Button2_Click_1;
                }
            }
        }

        private System.Windows.Forms.Button _Button2;

        internal virtual System.Windows.Forms.Label Label1 { [DebuggerNonUserCode()] get { return _Label1; } [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set { _Label1 = value; } }

        private System.Windows.Forms.Label _Label1;

        internal virtual System.Windows.Forms.TextBox Tvendor { [DebuggerNonUserCode()] get { return _Tvendor; } [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set { _Tvendor = value; } }

        private System.Windows.Forms.TextBox _Tvendor;

        internal virtual System.Windows.Forms.TextBox Tsend { [DebuggerNonUserCode()] get { return _Tsend; } [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set { _Tsend = value; } }

        private System.Windows.Forms.TextBox _Tsend;

        internal virtual System.Windows.Forms.Button Button3 { [DebuggerNonUserCode()] get { return _Button3; } [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set
            {
                if (_Button3 != null)
                {
                    _Button3.Click -= Button3_Click_2;
                }
                _Button3 = value;
                if (_Button3 != null)
                {
                    _Button3.Click += Button3_Click_2;
                }
            }
        }

        private System.Windows.Forms.Button _Button3;

        internal virtual System.Windows.Forms.Label Label4 { [DebuggerNonUserCode()] get { return _Label4; } [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set { _Label4 = value; } }

        private System.Windows.Forms.Label _Label4;

        internal virtual System.Windows.Forms.GroupBox GroupBox2 { [DebuggerNonUserCode()] get { return _GroupBox2; } [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set { _GroupBox2 = value; } }

        private System.Windows.Forms.GroupBox _GroupBox2;

        internal virtual System.Windows.Forms.Label Label5 { [DebuggerNonUserCode()] get { return _Label5; } [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set { _Label5 = value; } }

        private System.Windows.Forms.Label _Label5;

        internal virtual System.Windows.Forms.Label Label6 { [DebuggerNonUserCode()] get { return _Label6; } [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set { _Label6 = value; } }

        private System.Windows.Forms.Label _Label6;

        internal virtual System.Windows.Forms.Label Lvname { [DebuggerNonUserCode()] get { return _Lvname; } [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set { _Lvname = value; } }

        private System.Windows.Forms.Label _Lvname;

        internal virtual System.Windows.Forms.Label Lpname { [DebuggerNonUserCode()] get { return _Lpname; } [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()] set { _Lpname = value; } }

        private System.Windows.Forms.Label _Lpname;
    }
}
