/*
 * Runs frmUSB as the main window on an STA thread until it closes.
 */
using System;
using System.Windows.Forms;

namespace usbtest
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new frmUSB());
        }
    }
}
