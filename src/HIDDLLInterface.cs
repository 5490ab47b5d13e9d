/*
 * Wraps the exports of mcHID.dll and passes the device events the DLL posts to the form's window
 * on to the form. ConnectToHID hooks the form's existing window with a HostWindow, kept in the
 * static FHostWindow, and then gives the window handle to the DLL. From then on WndProc turns each
 * WM_HID_EVENT into a call on the form. DisconnectFromHID removes that hook before telling the DLL
 * to disconnect. The form must already have a window handle when ConnectToHID is called.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace usbtest
{
    // The program's interface to mcHID.dll: the DLL's exports, and the hook that hands
    // the DLL's device events (posted to the host window) on to the form.
    static class HIDDLLInterface
    {
        #region mcHID.dll
        [DllImport("mcHID.dll", EntryPoint = "Connect")]
        private static extern bool Connect(IntPtr pHostWin);

        [DllImport("mcHID.dll", EntryPoint = "Disconnect")]
        private static extern bool Disconnect();

        [DllImport("mcHID.dll", EntryPoint = "GetVendorID")]
        public static extern int hidGetVendorID(int pHandle);

        [DllImport("mcHID.dll", EntryPoint = "GetProductID")]
        public static extern int hidGetProductID(int pHandle);

        [DllImport("mcHID.dll", EntryPoint = "GetHandle")]
        public static extern int hidGetHandle(int pVendorID, int pProductID);

        [DllImport("mcHID.dll", EntryPoint = "GetVendorName")]
        public static extern void hidGetVendorName(int pHandle, [MarshalAs(UnmanagedType.VBByRefStr)] ref string pText, int pLen);

        [DllImport("mcHID.dll", EntryPoint = "GetProductName")]
        public static extern void hidGetProductName(int pHandle, [MarshalAs(UnmanagedType.VBByRefStr)] ref string pText, int pLen);

        [DllImport("mcHID.dll", EntryPoint = "SetReadNotify")]
        public static extern void hidSetReadNotify(int pHandle, bool pValue);

        // pData is the first byte of a 65 byte report: report id, then 64 data bytes
        [DllImport("mcHID.dll", EntryPoint = "Read")]
        public static extern bool hidRead(int pHandle, ref byte pData);

        /// <summary>
        /// Unlike hidRead, this finds the device by vendor and product id, not by handle.
        /// </summary>
        [DllImport("mcHID.dll", EntryPoint = "WriteEx")]
        public static extern bool hidWriteEx(int pVendorID, int pProductID, ref byte pData);
        #endregion

        // the DLL posts WM_HID_EVENT to the host window, wParam the event, lParam the device handle
        private const int WM_APP = 0x8000;
        /// <summary>
        /// 0x8000 + 200 gives 0x80C8, which is in the range Windows leaves for applications' own
        /// messages.
        /// </summary>
        private const int WM_HID_EVENT = WM_APP + 200;
        private const int NOTIFY_PLUGGED = 1;
        private const int NOTIFY_UNPLUGGED = 2;
        private const int NOTIFY_CHANGED = 3;
        private const int NOTIFY_READ = 4;

        /// <summary>
        /// Set by ConnectToHID, and null before it and after DisconnectFromHID.
        /// </summary>
        private static HostWindow FHostWindow;

        public static bool ConnectToHID(ref Form pHostWin)
        {
            // The cast throws InvalidCastException before the DLL is called if the form is not a
            // frmUSB, and Connect's result is returned unchanged.
            FHostWindow = new HostWindow((frmUSB)pHostWin);
            return Connect(pHostWin.Handle);
        }

        public static bool DisconnectFromHID()
        {
            if (FHostWindow != null)
            {
                // Gives the form back its own window procedure, so no more messages pass through
                // WndProc.
                FHostWindow.ReleaseHandle();
                FHostWindow = null;
            }
            return Disconnect();
        }

        private class HostWindow : NativeWindow
        {
            private readonly frmUSB FForm;

            public HostWindow(frmUSB pForm)
            {
                FForm = pForm;
                // AssignHandle hooks the form's handle, so its messages reach this WndProc first.
                AssignHandle(pForm.Handle);
            }

            protected override void WndProc(ref Message m)
            {
                if (m.Msg == WM_HID_EVENT)
                {
                    int handle = m.LParam.ToInt32();
                    switch (m.WParam.ToInt32())
                    {
                        case NOTIFY_PLUGGED: FForm.OnPlugged(handle); break;
                        case NOTIFY_UNPLUGGED: FForm.OnUnplugged(handle); break;
                        case NOTIFY_CHANGED: FForm.OnChanged(); break;
                        case NOTIFY_READ: FForm.OnRead(handle); break;
                    }
                }
                // Every message, HID or not, still goes on to the form's normal handling, and
                // unknown event codes are ignored.
                base.WndProc(ref m);
            }
        }
    }
}
