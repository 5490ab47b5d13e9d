/*
 * Each test gets a fresh instance. The constructor writes a new bus file listing one device, sets
 * MCHID_BUS to that file and shows the form, and Dispose closes the form and deletes the file.
 * Tests act only through the form's controls. They then pump messages with WaitFor, because the
 * form's results arrive as window messages.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;

namespace usbtest.Tests
{
    // Drives frmUSB as a user would, through HIDDLLInterface and the mcHID stand-in,
    // each test on a bus file of its own with the echo device attached.
    public class FrmUSBTests : IDisposable
    {
        /// <summary>
        /// GetTempFileName creates an empty file with a unique name, so no two tests share a bus.
        /// </summary>
        private readonly string BusFile = Path.GetTempFileName();
        private readonly frmUSB Form = new frmUSB();

        public FrmUSBTests()
        {
            // One device with vendor id 5678 and product id 1234, the same ids the form starts
            // with.
            File.WriteAllText(BusFile, "5678;1234;MikroElektronika;USB HID Echo\n");
            Environment.SetEnvironmentVariable("MCHID_BUS", BusFile);
            Form.Show();
        }

        public void Dispose()
        {
            // ClosingTheWindowDisconnects closes the form itself, and closing a disposed form
            // again would throw.
            if (!Form.IsDisposed)
                Form.Close();
            File.Delete(BusFile);
        }

        private T Find<T>(string name) where T : Control
        {
            // Searches nested controls too, and throws IndexOutOfRangeException if no control has
            // that name.
            return (T)Form.Controls.Find(name, true)[0];
        }

        // pumps the form's messages until the condition holds, for some seconds at most
        private static bool WaitFor(Func<bool> condition, double seconds = 5)
        {
            var clock = Stopwatch.StartNew();
            while (!condition() && clock.Elapsed.TotalSeconds < seconds)
                Application.DoEvents();
            return condition();
        }

        private void Conect(string vid, string pid)
        {
            Find<TextBox>("Tvendor").Text = vid;
            Find<TextBox>("Tproductid").Text = pid;
            Find<Button>("Button2").PerformClick();
            // A condition that never holds just pumps messages for half a second, which lets the
            // form settle after connecting.
            WaitFor(() => false, 0.5);
        }

        private void Send(string text)
        {
            Find<TextBox>("Tsend").Text = text;
            // Button1 sends the Tsend text; Button2 connects and Button3 clears data in.
            Find<Button>("Button1").PerformClick();
        }

        [Fact]
        public void WindowOpensNotConnectedWithTheDefaultIds()
        {
            Assert.Equal("No Conected", Form.Text);
            Assert.Equal("5678", Find<TextBox>("Tvendor").Text);
            Assert.Equal("1234", Find<TextBox>("Tproductid").Text);
        }

        [Fact]
        public void ConectToAnAttachedDeviceShowsItsNames()
        {
            Conect("5678", "1234");
            Assert.Equal("Coneccted", Form.Text);
            // the name comes back in its buffer ended by a NUL: the label shows it up to there
            Assert.Equal("MikroElektronika", Find<Label>("Lvname").Text.Split('\0')[0]);
            Assert.Equal("USB HID Echo", Find<Label>("Lpname").Text.Split('\0')[0]);
            // a name longer than the label's text comes back whole
            const string LongName = "MikroElektronika USB HID Library Echo Example";
            // Changes the device's product name before connecting again.
            File.WriteAllText(BusFile, "5678;1234;MikroElektronika;" + LongName + "\n");
            Conect("5678", "1234");
            Assert.Equal(LongName, Find<Label>("Lpname").Text.Split('\0')[0]);
        }

        [Fact]
        public void ConectToIdsThatNoDeviceHasStaysNotConnected()
        {
            Conect("5678", "1235");
            Assert.Equal("No Conected", Form.Text);
            Conect("", "1234"); // an id that is no hex number
            Assert.Equal("No Conected", Form.Text);
        }

        [Fact]
        public void SentTextComesBackUnderDataInALineEach()
        {
            Conect("5678", "1234");
            var dataIn = Find<TextBox>("Tin");
            Send("hello");
            // The second argument shows Tin's actual text when the wait times out.
            Assert.True(WaitFor(() => dataIn.Text == "hello\r\n"), dataIn.Text);
            Send("abc");
            Assert.True(WaitFor(() => dataIn.Text == "hello\r\nabc\r\n"), dataIn.Text);
        }

        [Fact]
        public void EmptyTextIsNotSent()
        {
            Conect("5678", "1234");
            Send("");
            // Gives any reply time to arrive before checking that none did.
            WaitFor(() => false, 0.5);
            Assert.Equal("", Find<TextBox>("Tin").Text);
        }

        [Fact]
        public void ClearEmptiesDataIn()
        {
            Conect("5678", "1234");
            var dataIn = Find<TextBox>("Tin");
            Send("hello");
            Assert.True(WaitFor(() => dataIn.Text != ""));
            Find<Button>("Button3").PerformClick();
            Assert.Equal("", dataIn.Text);
        }

        [Fact]
        public void UnpluggingTheDeviceShowsDesconectado()
        {
            Conect("5678", "1234");
            // Emptying the bus file leaves no device listed. Nothing is clicked, so the form must
            // react to the DLL's event alone.
            File.WriteAllText(BusFile, "");
            Assert.True(WaitFor(() => Form.Text == "Desconectado"), Form.Text);
        }

        /// <summary>
        /// The same DLL export, imported here so the test can call Disconnect apart from the form.
        /// </summary>
        [DllImport("mcHID.dll")]
        private static extern bool Disconnect();

        [Fact]
        public void ClosingTheWindowDisconnects()
        {
            Conect("5678", "1234");
            Assert.Equal("Coneccted", Form.Text);
            Form.Close();
            Assert.False(Disconnect()); // the DLL has nothing left to disconnect
        }
    }
}
