/*
 * A form that talks to one USB HID device through HIDDLLInterface, picked by the vendor and
 * product ids the user types in hex. Button2 parses those ids into VendorID and ProductID and
 * connects, passing this form. The public On* methods take device handles and compare the device's
 * ids with those fields before acting. OnRead appends incoming reports to Tin, and Button1 sends
 * Tsend's text as one report. Both byte buffers are allocated once and reused for every report.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace usbtest
{
    public partial class frmUSB
    {
        #region Global Var
        // VendorID
        private long VendorID;
        // ProductID
        private long ProductID;
        /// <summary>
        /// Both sizes count data bytes only, not the report ID byte, and the loops below use them
        /// as inclusive upper indexes.
        /// </summary>
        private const int BufferInSize = 64;
        private const int BufferOutSize = 64;
        private byte[] BufferIn;
        private byte[] BufferOut;
        #endregion

        public frmUSB()
        {
            Load += new EventHandler(Form1_Load);
            FormClosed += new FormClosedEventHandler(Form1_FormClosed);

            // Each buffer has 65 bytes: index 0 holds the report ID and indexes 1 to 64 hold data.
            BufferIn = new byte[65];
            // // First byte is report id=0
            BufferOut = new byte[65];

            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
        } // Form1_Load

        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            HIDDLLInterface.DisconnectFromHID();
        } // Form1_FormClosed

        public void OnPlugged(int pHandle)
        {
            // getting attached device VendorID for comparing
            if ((HIDDLLInterface.hidGetVendorID(pHandle) == VendorID) & (HIDDLLInterface.hidGetProductID(pHandle) == ProductID))
            {
                Text = "Coneccted";
                // Names are read through the handle looked up by the stored ids, not through
                // pHandle.
                int handle = HIDDLLInterface.hidGetHandle((int)VendorID, (int)ProductID);
                // A 255-space string is passed by ref together with the length 255.
                string VendorNameStr = Strings.Space(255);
                HIDDLLInterface.hidGetVendorName(handle, ref VendorNameStr, 255);
                Lvname.Text = VendorNameStr;
                string ProductNameStr = Strings.Space(255);
                HIDDLLInterface.hidGetProductName(handle, ref ProductNameStr, 255);
                Lpname.Text = ProductNameStr;
            }
        } // OnPlugged

        public void OnUnplugged(int pHandle)
        {
            if ((HIDDLLInterface.hidGetVendorID(pHandle) == VendorID) & (HIDDLLInterface.hidGetProductID(pHandle) == ProductID))
            {
                // Read notification is turned off for the matching device's handle.
                HIDDLLInterface.hidSetReadNotify(HIDDLLInterface.hidGetHandle((int)VendorID, (int)ProductID), false);
                Text = "Desconectado";
            }
        } // OnUnplugged

        /// <summary>
        /// Unlike the plug handlers, this one checks no ids; each call turns read notification back
        /// on for the device that matches the current ids.
        /// </summary>
        public void OnChanged()
        {
            // Control data changed
            int handle = HIDDLLInterface.hidGetHandle((int)VendorID, (int)ProductID);

            // for callback
            HIDDLLInterface.hidSetReadNotify(handle, true);
        } // OnChanged

        public void OnRead(int pHandle)
        {
            // Control data exchange (received data)
            // Received data is in BufferIn
            // first byte is Report ID, we are not using it, real data starts with second byte
            if (HIDDLLInterface.hidRead(pHandle, ref BufferIn[0]))// returns true when there is data
            {
                // Reading stops at the first zero byte or after index 64. For example, bytes
                // 0,72,105,0 append "Hi" followed by a line break.
                for (int i = 1; i <= BufferInSize && BufferIn[i] != 0; i++) // data ends at the first zero byte
                    Tin.Text += Conversions.ToString(Strings.Chr(BufferIn[i]));
                Tin.Text += "\r\n";
            }
        }  // OnRead

        private void Button1_Click(object sender, EventArgs e)
        {
            string DataStr;
            int i;
            DataStr = Tsend.Text;

            if (Operators.CompareString(DataStr, "", false) != 0) // Do not send empty data
            {
                BufferOut[0] = 0; // report ID
                // Clears indexes 1 to 64.
                Array.Clear(BufferOut, 1, BufferOutSize); // nothing left of a longer message before
                // At most 64 characters are copied, so a 70-character text sends only its first
                // 64. The checked cast throws OverflowException for any code above 255, and
                // nothing here catches it.
                for (i = 1; i <= Math.Min(Strings.Len(DataStr), BufferOutSize); i++)
                    // First byte is report ID
                    BufferOut[i] = checked((byte)Strings.Asc(DataStr[i - 1]));
                HIDDLLInterface.hidWriteEx((int)VendorID, (int)ProductID, ref BufferOut[0]);
            }
        }

        private void Button2_Click_1(object sender, EventArgs e)
        {
            // The old connection is dropped and the title reset before the ids change.
            HIDDLLInterface.DisconnectFromHID();
            Text = "No Conected";
            try
            {
                // The "&H" prefix makes the conversion read hex, so "1234" becomes 4660.
                VendorID = Conversions.ToLong("&H" + Tvendor.Text);
                ProductID = Conversions.ToLong("&H" + Tproductid.Text);
            }
            catch (Exception ex) when (ex is InvalidCastException || ex is OverflowException)
            {
                return; // an id that is empty, not hex or too long: stay not connected
            }
            Form t = this;
            // ConnectToHID takes the form by ref, so a local variable is passed.
            HIDDLLInterface.ConnectToHID(ref t);
        }

        private void Button3_Click(object sender, EventArgs e)
        {

        }

        private void GroupBox1_Enter(object sender, EventArgs e)
        {

        }

        private void TextBox1_TextChanged(object sender, EventArgs e)
        {

        }


        private void Button3_Click_1(object sender, EventArgs e)
        {

        }

        private void Button3_Click_2(object sender, EventArgs e)
        {
            // The Clear button empties the received-data log.
            Tin.Text = "";
        }

        private void Tin_TextChanged(object sender, EventArgs e)
        {

        }
    }
}
