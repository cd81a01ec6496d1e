using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace HartCalibration.Tests
{
    /// <summary>
    /// A socat pseudo-terminal linked at a /dev/ttyUSB port: the stand-in transmitter of stubs/, or
    /// any other peer that socat runs.
    /// </summary>
    public sealed class StandIn : IDisposable
    {
        private static int lastPort = 80;
        private readonly Process process;
        public readonly string Port = "/dev/ttyUSB" + Interlocked.Increment(ref lastPort);

        public StandIn(int board, int firmware, int address = 0)
        {
            process = Start("bash", Root + "/stubs/transmitter.sh --board " + board + " --firmware " + firmware +
                                    " --address " + address + " --port " + Port);
        }

        /// <summary>
        /// socat joins the port to a shell command, such as a peer that answers every request with
        /// the same bytes.
        /// </summary>
        public StandIn(string peer)
        {
            process = Start("socat", "PTY,raw,echo=0,link=" + Port + " SYSTEM:'" + peer + "'");
        }

        private Process Start(string program, string arguments)
        {
            var started = Process.Start(new ProcessStartInfo(program, arguments) { UseShellExecute = false });
            Window.WaitFor(() => File.Exists(Port), "the port " + Port);
            return started;
        }

        /// <summary>
        /// A temporary file with a reply frame: preambles, the given bytes, and their checksum plus
        /// checksumError.
        /// </summary>
        public static string ReplyFile(int checksumError, params byte[] frame)
        {
            var file = Path.GetTempFileName();
            var checksum = (byte)(frame.Aggregate(0, (crc, b) => crc ^ b) + checksumError);
            File.WriteAllBytes(file, Enumerable.Repeat((byte)0xFF, 5).Concat(frame).Concat(new[] { checksum }).ToArray());
            return file;
        }

        public static string Root
        {
            get
            {
                var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
                while (!Directory.Exists(Path.Combine(dir.FullName, "stubs")))
                {
                    dir = dir.Parent;
                }
                return dir.FullName;
            }
        }

        public void Dispose()
        {
            Process.Start("kill", process.Id.ToString()).WaitForExit();
            process.WaitForExit(5000);
        }
    }

    /// <summary>
    /// A shown MainForm, driven by its own controls, with waits that pump its messages.
    /// </summary>
    public sealed class Window : IDisposable
    {
        public readonly MainForm Form = new MainForm();

        public Window()
        {
            Form.Show();
        }

        public T Get<T>(string field)
        {
            return (T)typeof(MainForm).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        public string this[string control]
        {
            get { return Get<Control>(control).Text; }
            set { Get<Control>(control).Text = value; }
        }

        public void Click(string button)
        {
            Get<Button>(button).PerformClick();
        }

        internal Device Device
        {
            get { return Get<Device>("device"); }
        }

        public void PickPort(StandIn standIn)
        {
            var ports = Get<ComboBox>("comboBoxComPorts");
            ports.DroppedDown = true;
            ports.DroppedDown = false;
            ports.SelectedItem = standIn.Port;
        }

        public void Connect(StandIn standIn, int address = 0)
        {
            PickPort(standIn);
            Get<ComboBox>("comboBoxHartAdress").SelectedIndex = address;
            Click("buttonConnect");
            WaitFor(() => Get<TabPage>("tabPage2").Enabled, "the connection");
        }

        /// <summary>
        /// Clicks the button, waits until the device has answered every queued request, and
        /// returns the text of the message box it showed (answered with OK), or null.
        /// </summary>
        public string Click(string button, bool settle)
        {
            string shown = null;
            using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                    if (box == null) return;
                    shown = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                    box.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick();
                };
                timer.Start();
                Click(button);
                if (settle) Settle();
            }
            return shown;
        }

        /// <summary>
        /// Waits until no request is queued or awaiting its reply, then lets the replies reach the
        /// window.
        /// </summary>
        public void Settle()
        {
            var queue = typeof(Device).GetField("queueMessages", BindingFlags.NonPublic | BindingFlags.Instance);
            var current = typeof(Device).GetField("currentMsg", BindingFlags.NonPublic | BindingFlags.Instance);
            Func<bool> idle = () => ((System.Collections.ICollection)queue.GetValue(Device)).Count == 0 &&
                                    current.GetValue(Device) == null;
            WaitFor(() => idle() && Pump(50) && idle(), "the device's replies");
            Pump(100);
        }

        public static bool Pump(int milliseconds)
        {
            var end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
            return true;
        }

        public static void WaitFor(Func<bool> condition, string what, int seconds = 15)
        {
            var end = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "timed out waiting for " + what);
                Pump(10);
            }
        }

        public void Dispose()
        {
            if (Device != null)
            {
                Device.ClearQueue();
                Device.Close();
                Device.Dispose();
            }
            Form.Close();
            Form.Dispose();
        }
    }
}
