/*
 * Drives the Giant520 page through its private controls against the simulated module at bus
 * address 1, and checks both what the page shows and what reaches the module's registers. Each
 * test gets a new page hosted in a form, and most call Connect first. The dialog recorder closes
 * every modal dialog so that clicks never block, and its record is how messages are checked. The
 * device object is shared with the simulator thread and with every later test, so tests restore in
 * finally blocks the registers that would disturb later reads: the stable flag, the live weight
 * list and the serial settings.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using Com.DrasaRen.GiantOneSet.Common;
using Com.DrasaRen.GiantOneSet.GUI;
using Com.DrasaRen.GiantOneSet.GUI.Giant520;
using Com.DrasaRen.GiantOneSet.Properties;
using Xunit;

namespace GiantOneSet.Tests
{
    /// <summary>The Giant520 page against the simulated Giant520 at address 1.</summary>
    public class Giant520Tests : IDisposable
    {
        private static readonly ResourceManager Text520 = new ResourceManager(
            "Com.DrasaRen.GiantOneSet.Properties.ResourcesGiant520", typeof(UCGiant520).Assembly);
        private readonly UCGiant520 page = new UCGiant520();
        private readonly Form form;
        /// <summary>
        /// The same object the simulator thread answers from: a register written here is what the
        /// page reads on its next request.
        /// </summary>
        private readonly BusSimulator.Device device = Bus.Device(1);

        public Giant520Tests()
        {
            // The recorder starts only once per process; clearing the record leaves each test only
            // its own dialogs.
            Bus.DismissDialogs();
            Bus.Dialogs.Clear();
            form = Bus.Host(page);
        }

        public void Dispose()
        {
            page.Stop();
            // The condition never holds, so this pumps UI messages for the full 300 ms after
            // stopping, before the form is closed.
            Bus.WaitFor(() => false, 300);
            form.Close();
        }

        /// <summary>Starts with handed-over settings and waits for the first full read.</summary>
        private void Connect()
        {
            // Bus.Params also starts the simulator, so the first test to connect waits for it to
            // come up.
            page.DeviceCommParams = Bus.Params(1);
            Bus.Click(page, "buttonStartComm");
            // The interval box stays empty until the full read fills it; register 0x207 holds 0,
            // so any text, even "0", marks that read as done.
            Assert.True(Bus.WaitFor(() => Text("textBoxUsartActiveOutputInterval") != ""));
        }

        private string Text(string control)
        {
            return Bus.Get<Control>(page, control).Text;
        }

        private void Type(string textBox, string text)
        {
            Bus.Get<TextBox>(page, textBox).Text = text;
        }

        private object Choice(string comboBox)
        {
            return Bus.Get<ComboBox>(page, comboBox).SelectedValue;
        }

        private int Register32(int address)
        {
            // High word first, as the simulator stores 32-bit values; the shift makes 0xFFFF in
            // both registers read as -1.
            return (device.Registers[address] << 16) | device.Registers[address + 1];
        }

        private bool Shown(string resource)
        {
            // The record joins a dialog's title and texts with '|'. A message counts only where
            // the resource text sits between ": " and a tab, so a name whose text is the start of
            // a longer message does not match by accident.
            string text = ": " + Text520.GetString(resource) + "\t";
            return Bus.WaitFor(() => Bus.Dialogs.Exists(d => d.Contains(text)));
        }

        /// <summary>For each name: choose a value, Set writes it; put another in the device, Get shows it.</summary>
        private void SetAndGet(string name, int register, int value, int other, string getButton = null)
        {
            Bus.Get<ComboBox>(page, "comboBox" + name).SelectedValue = value;
            Bus.Click(page, "buttonSet" + name);
            // Waits for the write to reach the device before looking for the OK message.
            Assert.True(Bus.WaitFor(() => device.Registers[register] == value), name);
            Assert.True(Shown("INFO_SET_WEIGHT_" + name + "_OK"), name);
            // The register changes behind the page's back, so only a fresh read by the Get button
            // can bring other into the combo.
            device.Registers[register] = (ushort)other;
            // Callers pass the read button when it is not named buttonGet plus the name, as TAS
            // does with buttonTAS.
            Bus.Click(page, getButton ?? "buttonGet" + name);
            Assert.True(Bus.WaitFor(() => other.Equals(Choice("comboBox" + name))), name);
        }

        [Fact]
        public void ConnectsWithHandedOverSettingsAndDisconnects()
        {
            Connect();
            Assert.Empty(Bus.Dialogs);
            Assert.Contains(Bus.Port, Text("textBoxCommParams"));
            Assert.Contains(Resources.INFO_READ_SUCCESS, Text("textBoxCurrentStatus"));
            Assert.Equal(Color.Green, Bus.Get<TextBox>(page, "textBoxCurrentStatus").BackColor);

            Bus.Click(page, "buttonStopComm");
            Assert.False(page.IsRunning());
            Assert.True(Bus.Get<Button>(page, "buttonStartComm").Enabled);
            // Stopped, Start asks for the settings again; cancelling leaves it stopped.
            Bus.Click(page, "buttonStartComm");
            // Start while stopped opens the modal settings dialog, and the recorder closes it. The
            // page takes that as cancel, so exactly one dialog is recorded and it is checked by
            // its title text.
            Assert.Contains("通信参数", Assert.Single(Bus.Dialogs));
            Assert.False(page.IsRunning());
            // A port that cannot be opened is reported with the reason.
            string reason;
            // Handed-over settings skip the dialog. The reason is the message that opening the
            // same port directly gives, so the page must pass that exception text into its status.
            page.DeviceCommParams = Bus.MissingPort(1, out reason);
            Bus.Click(page, "buttonStartComm");
            Assert.True(Bus.WaitFor(() => Text("textBoxCurrentStatus").Contains(reason)));
        }

        [Fact]
        public void ShowsTheLiveWeightAndItsStableFlag()
        {
            Connect();
            Assert.True(Bus.WaitFor(() => Text("textBoxMSV") != ""));
            string first = Text("textBoxMSV");
            // The simulator recomputes the weight as 1000 + 500·sin(t) on each request, so any
            // reading lies in 500..1500 and changes over time.
            Assert.InRange(int.Parse(first), 500, 1500);
            Assert.True(Bus.WaitFor(() => Text("textBoxMSV") != first));
            Assert.Equal(Text520.GetString("INFO_WEIGHVALUE_STABLE"), Text("labelStable"));
            device.Registers[0x2A] = 0;
            try
            {
                Assert.True(Bus.WaitFor(() => Text("labelStable") == Text520.GetString("INFO_WEIGHVALUE_UNSTABLE")));
            }
            finally
            {
                // Restored because the device object is shared with every later test.
                device.Registers[0x2A] = 1;
            }
        }

        private void Weigh(int value)
        {
            // The simulator thread answers under this lock, so both halves change between two
            // replies and no reply mixes old and new words.
            lock (device)
            {
                // For example, 2000 puts 0 in 0x28 and 2000 in 0x29.
                device.Registers[0x28] = (ushort)(value >> 16);
                device.Registers[0x29] = (ushort)value;
            }
            // This holds only while 0x28 is out of LiveRegisters; otherwise the next request
            // overwrites it.
            Assert.True(Bus.WaitFor(() => Text("textBoxMSV1") == value.ToString()));
        }

        [Fact]
        public void DrawsTheRealtimeCurveWithMaxMinAndSettlingTime()
        {
            Connect();
            Bus.Click(page, "buttonShowRealtimeCurve");
            Assert.True(Bus.Get<GroupBox>(page, "groupBoxRealtimeCurve").Visible);
            ZedGraph.CurveItem curve = Bus.Get<ZedGraph.ZedGraphControl>(page, "zedGraphControl").GraphPane.CurveList[0];
            // More than ten points show that the polling feeds the curve.
            Assert.True(Bus.WaitFor(() => curve.Points.Count > 10));
            // Removing 0x28 stops the swinging weight, so the values Weigh writes stay put.
            lock (device) device.LiveRegisters.Clear();
            try
            {
                Weigh(2000);
                Weigh(100);
                // Earlier live values lay within 500..1500, so 2000 and 100 become the new
                // extremes.
                Assert.Equal("2000", Text("textBoxMSVMax"));
                Assert.Equal("100", Text("textBoxMSVMin"));
                // Unstable for 1.5 s, then stable again: the settling time is shown in ms.
                device.Registers[0x2A] = 0;
                Assert.True(Bus.WaitFor(() => Text("labelStable") == Text520.GetString("INFO_WEIGHVALUE_UNSTABLE")));
                Bus.WaitFor(() => false, 1500);
                device.Registers[0x2A] = 1;
                Assert.True(Bus.WaitFor(() => Text("labelStable") == Text520.GetString("INFO_WEIGHVALUE_STABLE")));
                // The weight was unstable for about 1.5 s; the upper bound leaves room for polling
                // and UI delays at both edges.
                Assert.InRange(int.Parse(Text("textBoxStableTime")), 1500, 3000);

                Weigh(700);
                Bus.Click(page, "buttonResetMSVMaxMin");
                // The weight is held at 700, so after the reset the next readings give 700 for
                // both.
                Assert.True(Bus.WaitFor(() => Text("textBoxMSVMax") == "700" && Text("textBoxMSVMin") == "700"));
            }
            finally
            {
                // Puts the live register back so later tests see a moving weight again.
                lock (device) device.LiveRegisters.Add(0x28);
                device.Registers[0x2A] = 1;
            }
            Bus.Click(page, "buttonHideRealtimeCurve");
            Assert.False(Bus.Get<GroupBox>(page, "groupBoxRealtimeCurve").Visible);
        }

        [Fact]
        public void RereadsAllParameters()
        {
            Connect();
            // NOV is 32-bit at 0x14..0x15; the high word is 0, so 777 in the low word reads as
            // 777.
            device.Registers[0x15] = 777;
            device.Registers[0x66] = 3;
            Bus.Click(page, "buttonRefreshParam");
            Assert.True(Bus.WaitFor(() => Text("textBoxNOV") == "777" && 3.Equals(Choice("comboBoxDIV"))));
            device.Registers[0x15] = 778;
            // The narrower channel read must also bring in the next change.
            Bus.Click(page, "buttonGetChnlParams");
            Assert.True(Bus.WaitFor(() => Text("textBoxNOV") == "778"));
        }

        [Fact]
        public void WritesCalibrationPointsAndCalibrates()
        {
            Connect();
            Type("textBoxLDW", "12345");
            Bus.Click(page, "buttonSetLDW");
            // 12345 fits the low word, so 0x10 gets 0 and 0x11 gets 12345.
            Assert.True(Bus.WaitFor(() => Register32(0x10) == 12345));
            Assert.True(Shown("INFO_SET_WEIGHT_LDW_OK"));
            Bus.Click(page, "buttonLDWCalib");
            // The calibrate button leaves 0xFFFF in both words, which reads as -1, and the box
            // then shows -1.
            Assert.True(Bus.WaitFor(() => Register32(0x10) == -1 && Text("textBoxLDW") == "-1"));

            Type("textBoxLWT", "5000");
            Bus.Click(page, "buttonSetLWT");
            Assert.True(Bus.WaitFor(() => Register32(0x12) == 5000));
            Bus.Click(page, "buttonLWTCalib");
            Assert.True(Bus.WaitFor(() => Register32(0x12) == -1 && Text("textBoxLWT") == "-1"));

            Type("textBoxNOV", "10");
            Bus.Click(page, "buttonSetNOV");
            Type("textBoxFUS", "30000");
            Bus.Click(page, "buttonSetFUS");
            Assert.True(Bus.WaitFor(() => Register32(0x14) == 10 && Register32(0x16) == 30000));
            // Writing 30000 left 0 in 0x16, so 20000 in the low word reads as 20000.
            device.Registers[0x17] = 20000;
            Bus.Click(page, "buttonGetFUS");
            Assert.True(Bus.WaitFor(() => Text("textBoxFUS") == "20000"));
        }

        [Fact]
        public void WritesAndReadsAdcAndFilterSettings()
        {
            Connect();
            // Each line gives the name, its register, a value to set and a different value to read
            // back.
            SetAndGet("UBS", 0x40, 1, 0);
            SetAndGet("ICR", 0x41, 5, 2);
            SetAndGet("GAIN", 0x43, 2, 1);
            SetAndGet("FMD", 0x23, 1, 0);
            SetAndGet("ASF", 0x24, 16, 3);
            SetAndGet("ADI", 0x25, 20, 0);
            SetAndGet("COC", 0x26, 25, 1);
        }

        [Fact]
        public void WritesAndReadsZeroAndStabilitySettingsAndZeroesNow()
        {
            Connect();
            SetAndGet("ZTR", 0x60, 3, 0);
            SetAndGet("ZTS", 0x61, 7, 0);
            SetAndGet("ZCR", 0x62, 2, 0);
            SetAndGet("ZSE", 0x63, 4, 0);
            SetAndGet("VSR", 0x64, 6, 0);
            SetAndGet("VST", 0x65, 30, 0);
            SetAndGet("DIV", 0x66, 5, 0);
            try
            {
                // buttonZCR, not buttonSetZCR, zeroes at once by writing 0xFFFF to the ZCR
                // register.
                Bus.Click(page, "buttonZCR");
                Assert.True(Bus.WaitFor(() => device.Registers[0x62] == 0xFFFF));
            }
            finally
            {
                device.Registers[0x62] = 0;
            }
        }

        [Fact]
        public void SetsTareAndTares()
        {
            Connect();
            SetAndGet("TAS", 0x22, 1, 0, "buttonTAS");
            Type("textBoxTAV", "250");
            Bus.Click(page, "buttonSetTAV");
            Assert.True(Bus.WaitFor(() => Register32(0x50) == 250));
            // Writing 250 left 0 in the high word at 0x50, so 260 in 0x51 reads as 260.
            device.Registers[0x51] = 260;
            Bus.Click(page, "buttonGetTAV");
            Assert.True(Bus.WaitFor(() => Text("textBoxTAV") == "260"));
            Bus.Click(page, "buttonSetTAR");
            Assert.True(Bus.WaitFor(() => device.Registers[0x27] == 1));
            Bus.Click(page, "buttonSetUntar");
            Assert.True(Bus.WaitFor(() => device.Registers[0x27] == 0));
        }

        [Fact]
        public void StoresParametersAndRereadsThem()
        {
            Connect();
            device.Registers[0x15] = 4321;
            // 0x15 is changed before the click, so NOV showing 4321 proves the page rereads its
            // parameters after storing TDD.
            Bus.Get<ComboBox>(page, "comboBoxTDD").SelectedValue = 1;
            Bus.Click(page, "buttonSetTDD");
            Assert.True(Bus.WaitFor(() => device.Registers[0x30] == 1 && Text("textBoxNOV") == "4321"));
            Assert.True(Shown("INFO_SET_WEIGHT_TDD_OK"));
        }

        [Fact]
        public void ReadsDeviceAndModuleInfo()
        {
            Connect();
            // Built from 0x210..0x213: series, device code and two version words, each version
            // shown as high byte, dot, low byte, so 0x0100 gives 1.0.
            Assert.Equal("Giant520 Ver1.0 1.0", Text("textBoxDeviceInfo"));
            device.Registers[0x213] = 0x0203;
            Bus.Click(page, "buttonGetDeviceInfo");
            Assert.True(Bus.WaitFor(() => Text("textBoxDeviceInfo") == "Giant520 Ver1.0 2.3"));
            device.Registers[0xF000] = 2024;
            // Month and day share one word as high and low byte, as hour and minute do in 0xF002,
            // where 0x0E1E gives 14:30.
            device.Registers[0xF001] = 0x0C1F;
            device.Registers[0xF002] = 0x0E1E;
            device.Registers[0xF003] = 1068;
            Bus.Click(page, "buttonGetModInfo");
            Assert.True(Bus.WaitFor(() => Text("textBoxDeviceSerNo") == "1068"));
            Assert.Equal("2024-12-31", Text("textBoxDeviceManuDate"));
            Assert.Equal("14:30", Text("textBoxDeviceManuTime"));
        }

        [Fact]
        public void ReadsAndWritesTheModuleSerialSettings()
        {
            Connect();
            Assert.Equal("1", Text("textBoxUsartAddress"));
            Assert.Equal(3, Choice("comboBoxUsartBaudrate"));
            Assert.Equal(1, Choice("comboBoxUsartDataBits"));
            Assert.True(Bus.WaitFor(() => Text("textBoxUsartAddressSwitch") == "1"));
            try
            {
                Type("textBoxUsartAddress", "7");
                Bus.Get<ComboBox>(page, "comboBoxUsartBaudrate").SelectedValue = 4;
                Bus.Get<ComboBox>(page, "comboBoxUsartParity").SelectedValue = 2;
                Type("textBoxUsartResponseDelay", "5");
                Type("textBoxUsartActiveOutputInterval", "100");
                Bus.Click(page, "buttonSetUsart");
                Assert.True(Bus.WaitFor(() => device.Registers[0x200] == 7 && device.Registers[0x207] == 100));
                // The block holds address, baud code, protocol, parity, data bits, stop bits,
                // response delay and interval. The simulator keeps answering at address 1 although
                // 0x200 now holds 7, because it picks devices by their dictionary key.
                Assert.Equal(new ushort[] { 7, 4, 0, 2, 1, 0, 5, 100 }, device.Registers.Skip(0x200).Take(8));
                device.Registers[0x201] = 6;
                Bus.Click(page, "buttonGetUsart");
                Assert.True(Bus.WaitFor(() => 6.Equals(Choice("comboBoxUsartBaudrate"))));
            }
            finally
            {
                // Restores the preset block; 0x202 must stay 0, because the simulator checks it
                // against the RTU framing and would otherwise drop every frame for address 1.
                Array.Copy(new ushort[] { 1, 3, 0, 0, 1, 0, 0, 0 }, 0, device.Registers, 0x200, 8);
            }
        }

        [Fact]
        public void RefusesBadValuesAndCommandsBeforeStart()
        {
            // Before Start, a command is refused with one dialog.
            Bus.Click(page, "buttonGetLDW");
            Assert.Contains(Resources.INFO_COMM_NOT_STARTED, Assert.Single(Bus.Dialogs));
            Connect();
            Bus.Dialogs.Clear();
            int ldw = Register32(0x10);
            Type("textBoxLDW", "12x");
            Bus.Click(page, "buttonSetLDW");
            // Above 65535, so it cannot fit in one register.
            Type("textBoxUsartAddress", "70000");
            Bus.Click(page, "buttonSetUsart");
            Assert.Equal(2, Bus.Dialogs.FindAll(d => d.Contains(Resources.INFO_VALUE_INCORRECT)).Count);
            // Gives any stray write time to land before checking that none did.
            Bus.WaitFor(() => false, 300);
            Assert.Equal(ldw, Register32(0x10));
            Assert.Equal(1, device.Registers[0x200]);
        }

        [Fact]
        public void ADeviceThatDoesNotAnswerShowsTheFailureTexts()
        {
            System.Collections.Generic.List<string> status = new System.Collections.Generic.List<string>();
            TextBox statusBox = Bus.Get<TextBox>(page, "textBoxCurrentStatus");
            // The status box is overwritten, so every text it takes is kept in order to find
            // messages that were already replaced.
            statusBox.TextChanged += (s, e) => status.Add(statusBox.Text);
            // No simulated device has address 99, so every request goes unanswered; the short
            // timeout and zero retries make each one fail fast.
            DeviceCommParams p = Bus.Params(99);
            p.commTimeout = 50;
            p.commRetryCount = 0;
            page.DeviceCommParams = p;
            Bus.Click(page, "buttonStartComm");
            Bus.Click(page, "buttonSetDIV");
            Bus.Click(page, "buttonSetZCR");
            Assert.True(Shown("INFO_SET_WEIGHT_DIV_FAIL"));
            Assert.True(Shown("INFO_SET_WEIGHT_ZCR_FAIL"));
            // No TAS button is clicked, so this failure comes from the page's own reads after
            // Start.
            Assert.Contains(status, t => t.Contains(Text520.GetString("INFO_GET_WEIGHT_TAS_FAIL")));
            Assert.True(Bus.WaitFor(() => status.Exists(t => t.Contains(Resources.INFO_GET_MEASVALUE_FAIL + "\t" + Resources.INFO_COMM_TIMEOUT))));
            Assert.Equal(Color.Red, statusBox.BackColor);
        }
    }

    public class FormDeviceCommParamsTests
    {
        [Fact]
        public void GivesTheChosenSettingsOnOk()
        {
            Bus.Start();
            using (FormDeviceCommParams form = new FormDeviceCommParams())
            {
                form.Show();
                ComboBox port = Bus.Get<ComboBox>(form, "comboBoxPort");
                port.SelectedIndex = port.FindStringExact(Bus.Port);
                // 247 is the top of the accepted range; 248 is refused in the next test.
                Bus.Get<TextBox>(form, "textBoxModbusAddress").Text = "247";
                Bus.Click(form, "buttonOK");
                Assert.Equal(DialogResult.OK, form.DialogResult);
                DeviceCommParams p = form.deviceCommParams;
                // Every other setting keeps the form's default: protocol 0, 9600 baud, 8 data
                // bits, no parity, one stop bit, a 500 ms timeout and 1 retry.
                Assert.Equal(new object[] { Bus.Port, 247, 0, 9600, 8, System.IO.Ports.Parity.None, System.IO.Ports.StopBits.One, 500, 1 },
                    new object[] { p.commPort, p.modbusAddress, p.commProtocol, p.commBaudrate, p.commDatabits, p.commParity, p.commStopbits, p.commTimeout, p.commRetryCount });
            }
        }

        [Fact]
        public void RefusesAnEmptyChoiceAndABadAddress()
        {
            // Message boxes are modal, so without the recorder each refused OK would block the
            // click.
            Bus.DismissDialogs();
            Bus.Dialogs.Clear();
            using (FormDeviceCommParams form = new FormDeviceCommParams())
            {
                form.Show();
                TextBox address = Bus.Get<TextBox>(form, "textBoxModbusAddress");
                foreach (string bad in new[] { "0", "248", "x" })
                {
                    address.Text = bad;
                    Bus.Click(form, "buttonOK");
                }
                address.Text = "1";
                Bus.Get<ComboBox>(form, "comboBoxPort").SelectedIndex = -1;
                Bus.Click(form, "buttonOK");
                // A port is chosen again so that the last click fails only on the retry count.
                Bus.Get<ComboBox>(form, "comboBoxPort").SelectedIndex = 0;
                Bus.Get<ComboBox>(form, "comboBoxRetryCount").SelectedIndex = -1;
                Bus.Click(form, "buttonOK");
                Assert.Equal(DialogResult.None, form.DialogResult);
                Assert.Null(form.deviceCommParams);
                // Three address errors, then the port message and the retry message, each recorded
                // once and in that order.
                Assert.Equal(5, Bus.Dialogs.Count);
                Assert.All(Bus.Dialogs.GetRange(0, 3), d => Assert.Contains(Resources.INFO_VERIFY_COMM_ADDRESS_ERROR, d));
                Assert.Contains(Resources.INFO_SELECT_COMM_PORT, Bus.Dialogs[3]);
                Assert.Contains(Resources.INFO_SELECT_COMM_FAILRETRY, Bus.Dialogs[4]);
            }
        }
    }
}
