using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Com.DrasaRen.GiantOneSet.Common;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GiantOneSet.Tests
{
    /// <summary>
    /// The simulated bus for the tests: the bus simulator runs in this process on one end of a
    /// socat pty pair, and the program talks to the other end, /dev/ttyUSB0.
    /// </summary>
    public static class Bus
    {
        public static readonly string Port = Environment.GetEnvironmentVariable("GIANT_TEST_PORT") ?? "/dev/ttyUSB0";

        private static readonly object gate = new object();
        private static bool started;

        public static void Start()
        {
            lock (gate)
            {
                if (started) return;
                string simEnd = Path.Combine(Path.GetTempPath(), "giantoneset-sim" + Path.GetFileName(Port));
                Process socat = Process.Start(new ProcessStartInfo("socat",
                    "pty,raw,echo=0,link=" + Port + " pty,raw,echo=0,link=" + simEnd) { UseShellExecute = false });
                AppDomain.CurrentDomain.ProcessExit += (s, e) => { try { socat.Kill(); } catch (Exception) { } };
                for (int i = 0; i < 50 && !(File.Exists(Port) && File.Exists(simEnd)); i++) Thread.Sleep(100);
                Thread simulator = new Thread(() => BusSimulator.Program.Main(new[] { simEnd }));
                simulator.IsBackground = true;
                simulator.Start();
                Thread.Sleep(500);
                started = true;
            }
        }

        public static BusSimulator.Device Device(byte address)
        {
            return BusSimulator.Program.Devices[address];
        }

        public static DeviceCommParams Params(int address)
        {
            Start();
            DeviceCommParams p = new DeviceCommParams();
            p.commPort = Port;
            p.modbusAddress = address;
            p.commBaudrate = 9600;
            p.commDatabits = 8;
            p.commParity = System.IO.Ports.Parity.None;
            p.commStopbits = System.IO.Ports.StopBits.One;
            p.commTimeout = 300;
            p.commRetryCount = 1;
            return p;
        }

        /// <summary>Shows the page in a form, as the main window's tab does.</summary>
        public static Form Host(Control page)
        {
            Form form = new Form();
            form.ClientSize = new System.Drawing.Size(1400, 900);
            form.AutoScroll = true;
            form.Controls.Add(page);
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>A private field of the page, such as one of its controls.</summary>
        public static T Get<T>(object owner, string name)
        {
            Type type = owner.GetType();
            FieldInfo field = null;
            for (; field == null && type != null; type = type.BaseType)
            {
                field = type.GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            }
            Assert.True(field != null, "no field " + name);
            return (T)field.GetValue(owner);
        }

        /// <summary>Clicks the page's button of that name.</summary>
        public static void Click(object owner, string button)
        {
            Get<Button>(owner, button).PerformClick();
            Application.DoEvents();
        }

        /// <summary>Waits until the condition holds, pumping the UI messages meanwhile.</summary>
        public static bool WaitFor(Func<bool> condition, int milliseconds = 5000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.ElapsedMilliseconds > milliseconds) return false;
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return true;
        }
    }
}
