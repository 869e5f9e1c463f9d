using System;
using System.Diagnostics;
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
                // stubs/test.sh runs the socat pty pair: Port and its other end, GIANT_SIM_END.
                string simEnd = Environment.GetEnvironmentVariable("GIANT_SIM_END");
                Thread simulator = new Thread(() => BusSimulator.Program.Main(new[] { simEnd }));
                simulator.IsBackground = true;
                simulator.Start();
                // Ready once the simulated Giant520 answers.
                for (int i = 0; i < 50; i++)
                {
                    using (System.IO.Ports.SerialPort port = new System.IO.Ports.SerialPort(Port))
                    {
                        port.Open();
                        Modbus.Device.IModbusSerialMaster master = Modbus.Device.ModbusSerialMaster.CreateRtu(port);
                        master.Transport.ReadTimeout = 200;
                        master.Transport.Retries = 0;
                        try { master.ReadHoldingRegisters(1, 0xEFF0, 1); break; }
                        catch (Exception) { }
                    }
                }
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

        /// <summary>Settings naming a port that is not there, and the reason that opening it gives.</summary>
        public static DeviceCommParams MissingPort(int address, out string reason)
        {
            DeviceCommParams p = Params(address);
            p.commPort = Port + "-missing";
            reason = Assert.ThrowsAny<Exception>(() => new System.IO.Ports.SerialPort(p.commPort).Open()).Message;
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

        /// <summary>Texts of the modal dialogs that Dismiss closed, each its title and labels.</summary>
        public static readonly System.Collections.Generic.List<string> Dialogs = new System.Collections.Generic.List<string>();

        private static System.Windows.Forms.Timer dismissTimer;

        /// <summary>From now on, every modal dialog (message boxes too) is recorded and closed.</summary>
        public static void DismissDialogs()
        {
            if (dismissTimer != null) return;
            dismissTimer = new System.Windows.Forms.Timer();
            dismissTimer.Interval = 20;
            dismissTimer.Tick += (s, e) =>
            {
                foreach (Form form in new System.Collections.ArrayList(Application.OpenForms))
                {
                    if (!form.Modal) continue;
                    string text = form.Text;
                    foreach (Control control in form.Controls) text += "|" + control.Text;
                    // Mono's message box draws its text itself and keeps it in a field.
                    foreach (FieldInfo field in form.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                        if (field.FieldType == typeof(string)) text += "|" + field.GetValue(form);
                    Dialogs.Add(text);
                    form.Close();
                }
            };
            dismissTimer.Start();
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
