using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using TNL50Control;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TNL50Control.Tests
{
    /// <summary>
    /// Helpers that drive the real TNL50Form as a user would. The device stand-in is on Port
    /// (stubs/tnl50-device.sh); other ports are made with socat for the error paths.
    /// </summary>
    static class Ui
    {
        public const string Port = "/dev/ttyUSB0";

        /// <summary>Shows a new form after putting the device back to A=4B, F=64, C=02, G=04.</summary>
        public static TNL50Form Open()
        {
            TNL50Form form = new TNL50Form();
            form.Show();
            int idx;
            SerialComm comm = Comm(form, Port, out idx);
            comm.OpenPort(idx, "\r", 1000);
            string reply = "";
            foreach (string cmd in new[] { "$A4B\r", "$F64\r", "$C02\r", "$G04\r" })
                Assert.Equal(SERCOMMCODES.COMM_OK, comm.SendMsg(idx, cmd, ref reply));
            comm.ClosePort(idx);
            Pump();
            return form;
        }

        /// <summary>A new SerialComm with its port list built, and the index of port in it.</summary>
        public static SerialComm Comm(TNL50Form form, string port, out int idx)
        {
            SerialComm comm = new SerialComm(form);
            comm.RebuildPortList();
            idx = Array.IndexOf(comm.portNames, port);
            return comm;
        }

        /// <summary>The form's own SerialComm.</summary>
        public static SerialComm FormComm(TNL50Form form)
        {
            return (SerialComm)typeof(TNL50Form)
                .GetField("serComm", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        public static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        public static void Click(Form form, string button)
        {
            Find<Button>(form, button).PerformClick();
            Pump();
        }

        public static void Check(Form form, string radio)
        {
            Find<RadioButton>(form, radio).Checked = true;
            Pump();
        }

        public static decimal Value(Form form, string nud)
        {
            return Find<NumericUpDown>(form, nud).Value;
        }

        public static string Status(Form form)
        {
            return Find<RichTextBox>(form, "StatusTextBox").Text;
        }

        public static void Connect(Form form, string port = Port)
        {
            Find<ComboBox>(form, "commPortCB").SelectedItem = port;
            Click(form, "connectButton");
        }

        public static void Pump(int ms = 50)
        {
            Stopwatch watch = Stopwatch.StartNew();
            do
            {
                Application.DoEvents();
                Thread.Sleep(10);
            } while (watch.ElapsedMilliseconds < ms);
        }

        /// <summary>Runs a program behind a new pty at link, until Stop.</summary>
        public static Process Peer(string link, string program)
        {
            Process p = Process.Start(new ProcessStartInfo("socat",
                "pty,raw,echo=0,link=" + link + " EXEC:\"" + program + "\"") { UseShellExecute = false });
            while (!File.Exists(link))
                Thread.Sleep(20);
            return p;
        }

        public static void Stop(Process peer)
        {
            // SIGTERM lets socat remove its link.
            Process.Start("kill", peer.Id.ToString()).WaitForExit();
            peer.WaitForExit();
        }

        public static void Run(string program, string args)
        {
            Process.Start(new ProcessStartInfo(program, args) { UseShellExecute = false }).WaitForExit();
        }
    }
}
