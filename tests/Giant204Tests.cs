/*
 * Tests a Giant204 page hosted in a form against the simulated device at address 4, checking that
 * writes reach the simulator's registers and that values placed there reach the page's controls. A
 * new page and form are built for each test; Bus.DismissDialogs closes every message box and
 * records its text in Bus.Dialogs, which is cleared first, so messages are checked there. Connect
 * hands over settings and waits for the first full read. Choose and Enter each make a round trip:
 * Set a value, wait for its register, check its message, put another value in the register, Get,
 * and wait for the control to show it.
 */
using System;
using System.Drawing;
using System.Resources;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Com.DrasaRen.GiantOneSet.Common;
using Com.DrasaRen.GiantOneSet.GUI.Giant204;
using Com.DrasaRen.GiantOneSet.Properties;
using Xunit;
using ZedGraph;

namespace GiantOneSet.Tests
{
    /// <summary>The Giant204 page against the simulated Giant204 (device code 524) at address 4.</summary>
    public class Giant204Tests : IDisposable
    {
        /// <summary>
        /// Reads the page's own string table from the program's assembly, so the expected messages
        /// are the texts the page shows in the current language.
        /// </summary>
        private static readonly ResourceManager Text204 = new ResourceManager(
            "Com.DrasaRen.GiantOneSet.Properties.ResourcesGiant204", typeof(UCGiant204).Assembly);
        private readonly UCGiant204 page = new UCGiant204();
        private readonly Form form;
        /// <summary>
        /// The simulated device is shared by the whole process, so register values set by one test
        /// remain for later ones.
        /// </summary>
        private readonly BusSimulator.Device device = Bus.Device(4);

        public Giant204Tests()
        {
            // Turned on once per process; the record is cleared for each test.
            Bus.DismissDialogs();
            Bus.Dialogs.Clear();
            form = Bus.Host(page);
        }

        public void Dispose()
        {
            page.Stop();
            // A condition that never holds just pumps UI messages for 300 ms before the form
            // closes.
            Bus.WaitFor(() => false, 300);
            form.Close();
        }

        /// <summary>Starts with handed-over settings and waits for the first full read.</summary>
        private void Connect(int address = 4)
        {
            // Bus.Params also starts the simulator; handed-over settings mean Start opens no
            // settings dialog.
            page.DeviceCommParams = Bus.Params(address);
            Bus.Click(page, "buttonStartComm");
            // A non-empty status box is taken as the sign that the first full read is done.
            Assert.True(Bus.WaitFor(() => Text("textBoxSystemStatus3") != ""));
        }

        /// <summary>Chooses the weigh channel and waits for its parameters to be read.</summary>
        private void Channel(int channel)
        {
            // Cleared first, so the wait sees the reread and not the old text.
            Bus.Get<TextBox>(page, "textBoxSystemStatus3").Text = "";
            Bus.Get<ComboBox>(page, "comboBoxWeightChnl").SelectedIndex = channel;
            Assert.True(Bus.WaitFor(() => Text("textBoxSystemStatus3") != ""));
        }

        private string Text(string control)
        {
            return Bus.Get<Control>(page, control).Text;
        }

        private int Register32(int address)
        {
            // High word first: registers holding 0x0001 and 0x0002 give 65538, and two of 0xFFFF
            // give -1, since the shift fills the sign bit.
            return (device.Registers[address] << 16) | device.Registers[address + 1];
        }

        private static bool Shown(string text)
        {
            return Bus.WaitFor(() => Bus.Dialogs.Exists(d => d.Contains(text)));
        }

        private static bool Shown204(string resource)
        {
            // The text must appear between ": " and a tab, so a resource that is only the start of
            // a longer one does not count.
            return Shown(": " + Text204.GetString(resource) + "\t");
        }

        /// <summary>Chooses a value and Set writes it (with its message, if any); then another value
        /// put in the device is shown by Get.</summary>
        private void Choose(string name, int register, int value, int other, string message)
        {
            // The value is an item value of the combo's data, not an index.
            Bus.Get<ComboBox>(page, "comboBox" + name).SelectedValue = value;
            Bus.Click(page, "buttonSet" + name);
            Assert.True(Bus.WaitFor(() => device.Registers[register] == value), name);
            Assert.True(message == null || Shown204(message), name);
            device.Registers[register] = (ushort)other;
            Bus.Click(page, name == "TAS" ? "buttonGetTAS" : "buttonGet" + name);
            // Compared with Equals, so the combo's SelectedValue must be an int equal to other.
            Assert.True(Bus.WaitFor(() => other.Equals(Bus.Get<ComboBox>(page, "comboBox" + name).SelectedValue)), name);
        }

        /// <summary>The same for a 32-bit value typed into the text box; calibrate writes Int32.MaxValue.</summary>
        private void Enter(string name, int register, int value, int other, string message, string calibrate = null)
        {
            // The value is typed as decimal text, the way a user enters it.
            Bus.Get<TextBox>(page, "textBox" + name).Text = value.ToString();
            Bus.Click(page, "buttonSet" + name);
            Assert.True(Bus.WaitFor(() => Register32(register) == value), name);
            Assert.True(message == null || Shown204(message), name);
            if (calibrate != null)
            {
                Bus.Click(page, calibrate);
                // The calibrate button writes Int32.MaxValue into the same register pair.
                Assert.True(Bus.WaitFor(() => Register32(register) == int.MaxValue), calibrate);
            }
            // Split into high and low word: 111 becomes 0 and 111, and -20 becomes 0xFFFF and
            // 0xFFEC after the ushort cast.
            device.Registers[register] = (ushort)(other >> 16);
            device.Registers[register + 1] = (ushort)other;
            Bus.Click(page, "buttonGet" + name);
            Assert.True(Bus.WaitFor(() => Text("textBox" + name) == other.ToString()), name);
        }

        [Fact]
        public void ConnectsWithHandedOverSettingsAndDisconnects()
        {
            Connect();
            // Handed-over settings bring no dialog.
            Assert.Empty(Bus.Dialogs);
            Assert.Contains(Bus.Port, Text("textBoxCommParams"));
            // The status box turns green once the reads succeed.
            Assert.True(Bus.WaitFor(() => Bus.Get<TextBox>(page, "textBoxCurrentStatus").BackColor == Color.Green));
            Assert.True(page.IsRunning());
            Bus.Click(page, "buttonStopComm");
            Assert.False(page.IsRunning());
            Assert.True(Bus.Get<Button>(page, "buttonStartComm").Enabled);
            // The user's Stop drops the settings: the next Start asks for them, and cancelling starts nothing.
            Bus.Click(page, "buttonStartComm");
            // The dialog asking for settings is closed by Bus's dismiss timer, which counts as
            // cancelling.
            Assert.True(Bus.WaitFor(() => Bus.Dialogs.Count > 0));
            Assert.False(page.IsRunning());
            // A port that cannot be opened is reported with the reason.
            string reason;
            // The reason is the message that opening the missing port gave in Bus.MissingPort; the
            // page must show the same text.
            page.DeviceCommParams = Bus.MissingPort(4, out reason);
            Bus.Click(page, "buttonStartComm");
            Assert.True(Bus.WaitFor(() => Text("textBoxCurrentStatus").Contains(reason)));
        }

        [Fact]
        public void ChoosingAChannelRereadsItsParameters()
        {
            // Placed before connecting, so the value can only reach the LDW box through the reread
            // when channel 2 is chosen.
            device.Registers[0x211] = 2222;
            Connect();
            Channel(2);
            Assert.Equal("2222", Text("textBoxLDW"));
            // The chosen channel's row in the live table turns light blue.
            Assert.True(Bus.WaitFor(() => Bus.Get<ListView>(page, "listView").Items[2].BackColor == Color.LightBlue));
        }

        [Fact]
        public void ReadParametersTakesTheChannelChosenBeforeStart()
        {
            device.Registers[0x313] = 3333;
            // The channel is chosen before Start, and reading the parameters afterwards still uses
            // it.
            Bus.Get<ComboBox>(page, "comboBoxWeightChnl").SelectedIndex = 3;
            Connect();
            Bus.Click(page, "buttonGetChnlParams");
            Assert.True(Bus.WaitFor(() => Text("textBoxLWT") == "3333"));
        }

        [Fact]
        public void LiveTableShowsFourChannelsFastAndFull()
        {
            device.Registers[0xF103] = 7;   // AD time-outs of channel 1
            Connect();
            ListView list = Bus.Get<ListView>(page, "listView");
            string stable = Text204.GetString("CHNLSTATUS_WEIGH_DATAREADY_OK") + Text204.GetString("CHNLSTATUS_WEIGH_STABLE_STABLE");
            // Until a value arrives, the cell shows "---".
            Assert.True(Bus.WaitFor(() => list.Items[3].SubItems[1].Text != "---"));
            // The simulator's weights lie between 500 and 1500.
            Assert.InRange(int.Parse(list.Items[3].SubItems[1].Text), 500, 1500);
            Assert.StartsWith(stable, list.Items[3].SubItems[7].Text);
            // Row 1 is channel 1: its AD time-out count shows both in column 8 and in its own text
            // box.
            Assert.True(Bus.WaitFor(() => list.Items[1].SubItems[8].Text == "7" && Text("textBoxChnl1ADTimeoutCnt") == "7"));
            // With fast read off, the full read also fills columns 2 and 3.
            Bus.Get<CheckBox>(page, "checkBoxFastRead").Checked = false;
            Assert.True(Bus.WaitFor(() => list.Items[3].SubItems[2].Text != "---"));
            Assert.InRange(int.Parse(list.Items[3].SubItems[3].Text), 500, 1500);
            Assert.StartsWith(stable, list.Items[3].SubItems[7].Text);
        }

        [Fact]
        public void RealtimeCurveDrawsWithMaxAndMinAndResets()
        {
            Connect();
            Bus.Click(page, "buttonShowRealtimeCurve");
            Assert.True(Bus.Get<GroupBox>(page, "groupBoxRealtimeCurve").Visible);
            ZedGraphControl graph = Bus.Get<ZedGraphControl>(page, "zedGraphControlChnl0");
            Assert.True(Bus.WaitFor(() => graph.GraphPane.CurveList[0].Points.Count > 5));
            Bus.Click(page, "buttonResetMSVMaxMinChnl0");
            // Both 0 and Int32.MaxValue are excluded while waiting, so the wait ends only when the
            // minimum holds a measured weight.
            Assert.True(Bus.WaitFor(() => Text("textBoxMSVMinChnl0") != "0" && Text("textBoxMSVMinChnl0") != int.MaxValue.ToString()));
            // The minimum lies between 500 and the maximum box's value.
            Assert.InRange(int.Parse(Text("textBoxMSVMinChnl0")), 500, int.Parse(Text("textBoxMSVMaxCnnl0")));
            Bus.Click(page, "buttonHideRealtimeCurve");
            Assert.False(Bus.Get<GroupBox>(page, "groupBoxRealtimeCurve").Visible);
        }

        [Fact]
        public void LoadCellCalibrationOnChannel1()
        {
            Connect();
            Channel(1);
            // The channels' parameter blocks are 0x100 registers apart: LDW is at 0x10 on channel
            // 0 and at 0x110 on channel 1.
            Enter("LDW", 0x110, 12345, 111, "INFO_SET_WEIGHT_LDW_OK", "buttonLDWCalib");
            Enter("LWT", 0x112, 23456, 222, "INFO_SET_WEIGHT_LWT_OK", "buttonLWTCalib");
            Enter("CWT", 0x114, 3000, 333, "INFO_SET_WEIGHT_CWT_OK");
            Choose("CalibMod", 0x14A, 1, 0, "INFO_SET_WEIGHT_CALIBMOD_OK");
            Enter("SENDIGI", 0x118, 40000, 444, null);
            Enter("FUSDIGI", 0x116, 50000, 555, null);
        }

        [Fact]
        public void DigitalCalibrationOnChannel3()
        {
            Connect();
            Channel(3);
            // A negative value checks that the two words carry the sign.
            Enter("SZA", 0x3E0, -20, 11, "INFO_SET_WEIGHT_SZA_OK", "buttonCalibSZA");
            Enter("SFA", 0x3E2, 90000, 22, "INFO_SET_WEIGHT_SFA_OK", "buttonCalibSFA");
            Enter("RAT", 0x3E4, 1000, 33, "INFO_SET_WEIGHT_RAT_OK");
        }

        [Fact]
        public void ScaleFormatOnChannel2()
        {
            Connect();
            Channel(2);
            // No message is expected for FUS.
            Choose("FUS", 0x24B, 21, 3, null);
            Choose("DIV", 0x245, 5, 2, "INFO_SET_WEIGHT_DIV_OK");
            Choose("DCM", 0x244, 3, 1, "INFO_SET_WEIGHT_DCM_OK");
            Choose("ADI", 0x249, 9, 4, "INFO_SET_WEIGHT_ADI_OK");
        }

        [Fact]
        public void FilteringOnChannel1()
        {
            Connect();
            Channel(1);
            Choose("FMD", 0x146, 1, 0, "INFO_SET_WEIGHT_FMD_OK");
            Choose("FILTER1", 0x147, 9, 3, "INFO_SET_WEIGHT_FTR1_OK");
            Choose("FILTER2", 0x148, 4, 8, "INFO_SET_WEIGHT_FTR2_OK");
        }

        [Fact]
        public void ZeroSettingsAndZeroNowOnChannel2()
        {
            Connect();
            Channel(2);
            Choose("ZTR", 0x240, 16, 5, "INFO_SET_WEIGHT_ZTR_OK");
            Choose("ZCR", 0x241, 10, 2, "INFO_SET_WEIGHT_ZCR_OK");
            Choose("ZSE", 0x242, 7, 3, "INFO_SET_WEIGHT_ZSE_OK");
            Choose("VSR", 0x243, 12, 6, "INFO_SET_WEIGHT_VSR_OK");
            // Zeroing now clears the value preset at 0x231.
            device.Registers[0x231] = 9;
            Bus.Click(page, "buttonZCL");
            Assert.True(Bus.WaitFor(() => device.Registers[0x231] == 0));
        }

        [Fact]
        public void TareOnChannel3()
        {
            Connect();
            Channel(3);
            Choose("TAS", 0x333, 1, 0, "INFO_SET_WEIGHT_TAS_OK");
            Enter("TAV", 0x320, 250, 75, "INFO_SET_WEIGHT_TAV_OK");
            // Taring sets 0x332 to 1 and untaring sets it to 0; only the untare message is
            // checked.
            Bus.Click(page, "buttonSetTAR");
            Assert.True(Bus.WaitFor(() => device.Registers[0x332] == 1));
            Bus.Click(page, "buttonSetUntar");
            Assert.True(Bus.WaitFor(() => device.Registers[0x332] == 0));
            Assert.True(Shown204("INFO_SET_WEIGHT_UNTARTAR_OK"));
        }

        [Fact]
        public void ParameterStoreAndDeviceReset()
        {
            Connect();
            Channel(1);
            // Set without a Get after it, so the round trip helpers are not used.
            Bus.Get<ComboBox>(page, "comboBoxTDD").SelectedValue = 1;
            Bus.Click(page, "buttonSetTDD");
            Assert.True(Bus.WaitFor(() => device.Registers[0x130] == 1));
            Assert.True(Shown204("INFO_SET_WEIGHT_TDD_OK"));
            Bus.Click(page, "buttonReset");
            // Reset writes 1 to 0x1220.
            Assert.True(Bus.WaitFor(() => device.Registers[0x1220] == 1));
            Assert.True(Shown204("INFO_SET_WEIGHT_RESET_OK"));
        }

        [Fact]
        public void ShowsDeviceAndModuleInfo()
        {
            Connect();
            // The info, date and time come from the simulator's registers.
            Assert.Equal(Constant.CONST_DEVICE_GIANT204 + " Ver1.0 1.0", Text("textBoxDeviceInfo"));
            Assert.Equal("2024-6-18", Text("textBoxDeviceManuDate"));
            Assert.Equal("10:30", Text("textBoxDeviceManuTime"));
            device.Registers[0xF003] = 1234;
            Bus.Click(page, "buttonGetModInfo");
            Assert.True(Bus.WaitFor(() => Text("textBoxDeviceSerNo") == "1234"));
        }

        [Fact]
        public void SerialSettingsOfTheRs232Port()
        {
            // Preset before connecting, yet the first read shows 9600bps; the preset is shown only
            // once port 1 is chosen and read.
            device.Registers[0x1211] = 7;
            Connect();
            Assert.Equal("9600bps", Text("comboBoxUsartBaudrate"));
            Bus.Get<ComboBox>(page, "comboBoxDevicePort").SelectedValue = 1;
            Bus.Click(page, "buttonGetUsart");
            Assert.True(Bus.WaitFor(() => Text("comboBoxUsartBaudrate") == "115200bps"));
            Bus.Get<TextBox>(page, "textBoxUsartAddress").Text = "9";
            Bus.Click(page, "buttonSetUsart");
            // Setting writes the typed address 9 to 0x1210; 0x1200 and 0x1214 are checked to hold
            // 4 and 1 afterwards.
            Assert.True(Bus.WaitFor(() => device.Registers[0x1210] == 9));
            Assert.Equal(4, device.Registers[0x1200]);
            Assert.Equal(1, device.Registers[0x1214]);
            Assert.True(Shown(": " + Resources.INFO_SET_USART_OK + "\t"));
        }

        [Fact]
        public void SystemStatusAndCommStatistics()
        {
            device.Registers[0xF122] = 3;
            Connect();
            Bus.Click(page, "buttonSystemStatus");
            Assert.True(Bus.Get<GroupBox>(page, "groupBoxSystemStatus").Visible);
            // Shown as read by Connect, without pressing Get.
            Assert.Equal("3", Text("textBoxSystemStatus2"));
            device.Registers[0xF122] = 4;
            Bus.Click(page, "buttonGetSystemStatus");
            Assert.True(Bus.WaitFor(() => Text("textBoxSystemStatus2") == "4"));
            // Zero failures, a positive exchange count, then a rate per second, e.g. "0/12--5/s".
            Assert.Matches(@"^0/[1-9]\d*--\d+/s$", Text("textBoxCommStatistic"));
        }

        [Fact]
        public void BadValuesAreRefusedAndAllOnesIsMinusOne()
        {
            // Before Start, Get LDW, Set USART and Get system status each give the not-started
            // message; the system status button only shows its group box.
            Bus.Click(page, "buttonGetLDW");
            foreach (string box in new[] { "textBoxUsartAddress", "textBoxUsartResponseDelay", "textBoxUsartActiveOutputInterval" })
                Bus.Get<TextBox>(page, box).Text = "4";
            Bus.Click(page, "buttonSetUsart");
            Bus.Click(page, "buttonSystemStatus");
            Bus.Click(page, "buttonGetSystemStatus");
            Assert.True(Bus.WaitFor(() => Bus.Dialogs.FindAll(d => d.Contains(Resources.INFO_COMM_NOT_STARTED)).Count == 3));
            Connect();
            // A value that is not a number is refused with the incorrect-value message.
            Bus.Get<TextBox>(page, "textBoxLDW").Text = "12x";
            Bus.Click(page, "buttonSetLDW");
            Assert.True(Shown(Resources.INFO_VALUE_INCORRECT));
            // 70000 is refused too, so 0x1200 keeps its 4.
            Bus.Get<TextBox>(page, "textBoxUsartAddress").Text = "70000";
            Bus.Click(page, "buttonSetUsart");
            // Spaces around a hex value are accepted: all ones is written and read back as -1 at
            // channel 0's LDW pair.
            Bus.Get<TextBox>(page, "textBoxLDW").Text = " 0xFFFFFFFF ";
            Bus.Click(page, "buttonSetLDW");
            Assert.True(Bus.WaitFor(() => Register32(0x10) == -1));
            Assert.Equal(2, Bus.Dialogs.FindAll(d => d.Contains(Resources.INFO_VALUE_INCORRECT)).Count);
            Assert.Equal(4, device.Registers[0x1200]);
        }

        [Fact]
        public void ADeviceThatDoesNotAnswerShowsFailuresInTheStatistics()
        {
            // Address 9 has no simulated device.
            page.DeviceCommParams = Bus.Params(9);
            Bus.Click(page, "buttonStartComm");
            TextBox status = Bus.Get<TextBox>(page, "textBoxCurrentStatus");
            // Waits up to 10 s for a red status and at least two failures counted.
            Assert.True(Bus.WaitFor(() => status.BackColor == Color.Red && Regex.IsMatch(Text("textBoxCommStatistic"), "^[2-9]/"), 10000));
            Assert.Contains(Resources.INFO_COMM_TIMEOUT, status.Text);
            Assert.Equal("---", Bus.Get<ListView>(page, "listView").Items[0].SubItems[1].Text);
            // Failures count in the statistics, and its reset starts them again.
            Bus.Click(page, "buttonResetComm");
            // After the reset, the counts start again with one failed exchange out of one.
            Assert.True(Bus.WaitFor(() => Text("textBoxCommStatistic").StartsWith("1/1--"), 5000));
            // The worker ends after the exchange it is waiting on.
            page.Stop();
            // A condition that never holds just pumps UI messages for 800 ms.
            Bus.WaitFor(() => false, 800);
        }
    }
}
