/*
 * Drives the Giant522 user control, hosted in a form, against a simulated device at Modbus address
 * 3. It checks both what the page shows and what ends up in the device's registers. The
 * constructor builds a fresh page and resets the recorded dialogs, and Dispose stops the page's
 * worker before disposing the form. Most tests start with Connected, which waits for the serial
 * address because the page reads those settings last. SetNumber and SetChoice then type or pick a
 * value, press the matching set button, and poll the register until the device holds it, reading
 * register pairs high word first through Int32At.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using Com.DrasaRen.GiantOneSet.Common;
using Com.DrasaRen.GiantOneSet.GUI;
using Com.DrasaRen.GiantOneSet.GUI.Giant522;
using Com.DrasaRen.GiantOneSet.Properties;
using Xunit;
using ZedGraph;

namespace GiantOneSet.Tests
{
    /// <summary>The Giant522 page against the simulated Giant522 at address 3.</summary>
    public class Giant522Tests : IDisposable
    {
        /// <summary>
        /// Reads the page's own localized strings by name from the assembly that holds UCGiant522.
        /// ResourceManager resolves them for the current UI culture, so the expected status and
        /// dialog texts match what the page displays.
        /// </summary>
        private static readonly ResourceManager res = new ResourceManager(
            "Com.DrasaRen.GiantOneSet.Properties.ResourcesGiant522", typeof(UCGiant522).Assembly);
        private readonly UCGiant522 page = new UCGiant522();
        private readonly Form form;
        /// <summary>
        /// The tests read and write the simulated device's register array directly. They use it to
        /// set up values the page should read and to confirm what the page wrote.
        /// </summary>
        private readonly BusSimulator.Device device;

        public Giant522Tests()
        {
            Bus.Params(3);
            device = Bus.Device(3);
            // Dialogs are dismissed automatically and the recorded list is emptied before hosting,
            // so assertions on Bus.Dialogs only see messages raised during this test.
            Bus.DismissDialogs();
            Bus.Dialogs.Clear();
            form = Bus.Host(page);
        }

        public void Dispose()
        {
            page.Stop();
            // The condition never becomes true, so this is a fixed pause of the full 700 that lets
            // an exchange already in flight finish before the form and its controls are disposed.
            Bus.WaitFor(() => false, 700);  // the worker ends its last exchange
            form.Dispose();
        }

        /// <summary>
        /// Hands the page ready-made settings for the given address, so pressing start skips the
        /// settings dialog. An address with no simulated device, such as 99 in the last test, makes
        /// every exchange fail.
        /// </summary>
        private void Connect(int address)
        {
            page.DeviceCommParams = Bus.Params(address);
            Bus.Click(page, "buttonStartComm");
        }

        /// <summary>Connects and waits until the page has read all parameters (the serial settings come last).</summary>
        private void Connected()
        {
            Connect(3);
            Assert.True(Bus.WaitFor(() => Text("textBoxUsartAddress") == "3"));
        }

        private string Text(string control)
        {
            return Bus.Get<Control>(page, control).Text;
        }

        /// <summary>
        /// Row is the channel, 0 or 1, in the live list. The tests read column 3 as the net value,
        /// column 7 as the status text and column 8 as the AD timeout count.
        /// </summary>
        private string Cell(int row, int column)
        {
            return Bus.Get<ListView>(page, "listView").Items[row].SubItems[column].Text;
        }

        private bool Shown(string message)
        {
            // Polls until any recorded dialog contains the message, and gives false if WaitFor
            // runs out of time.
            return Bus.WaitFor(() => Bus.Dialogs.Any(d => d.Contains(message)));
        }

        private int Int32At(int register)
        {
            // Joins two 16-bit registers high word first: 0x0000 and 0x04D2 give 1234. With 0xFFFF
            // in both, the shift reaches the sign bit and the result is -1, which
            // TypedValuesAreCheckedBeforeSending checks for.
            return (device.Registers[register] << 16) | device.Registers[register + 1];
        }

        private void SetNumber(string name, int value, int register)
        {
            Bus.Get<TextBox>(page, "textBox" + name).Text = value.ToString();
            Bus.Click(page, "buttonSet" + name);
            // The field name is the assertion message, so a failure within a chain of SetNumber
            // calls names the step that failed.
            Assert.True(Bus.WaitFor(() => Int32At(register) == value), name);
        }

        /// <summary>Chooses a value other than the device's, sets it, and checks the device holds it.</summary>
        private void SetChoice(string name, int register)
        {
            ComboBox box = Bus.Get<ComboBox>(page, "comboBox" + name);
            // Starts from the last item and falls back to the first if the last already equals the
            // register, so the write is an observable change. With a single item, both picks are
            // the same value.
            box.SelectedIndex = box.Items.Count - 1;
            if ((int)box.SelectedValue == device.Registers[register]) box.SelectedIndex = 0;
            int value = (int)box.SelectedValue;
            Bus.Click(page, "buttonSet" + name);
            Assert.True(Bus.WaitFor(() => device.Registers[register] == value), name);
        }

        [Fact]
        public void ConnectsThroughTheSettingsDialogAndDisconnects()
        {
            // The dialog is filled in here, so the closing of dialogs pauses meanwhile.
            Timer dismiss = (Timer)typeof(Bus).GetField("dismissTimer", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            // The test asserts on the result straight after the click. A timer therefore finds,
            // fills and confirms the settings dialog while the click is still in progress,
            // checking every 20.
            Timer fill = new Timer { Interval = 20 };
            fill.Tick += (s, e) =>
            {
                FormDeviceCommParams dialog = Application.OpenForms.OfType<FormDeviceCommParams>().FirstOrDefault();
                if (dialog == null) return;
                // Stopped as soon as the dialog appears, so it is filled only once.
                fill.Stop();
                ComboBox port = Bus.Get<ComboBox>(dialog, "comboBoxPort");
                // The port item is matched by name against the simulated bus port, and First
                // throws if that port is not in the list.
                port.SelectedItem = port.Items.Cast<DataItem>().First(item => item.Name == Bus.Port);
                Bus.Get<TextBox>(dialog, "textBoxModbusAddress").Text = "3";
                Bus.Click(dialog, "buttonOK");
            };
            // The dismiss timer is stopped only for the span of the click, so it cannot close the
            // settings dialog before the fill timer reaches it. It is then restarted for the rest
            // of the test.
            dismiss.Stop();
            fill.Start();
            Bus.Click(page, "buttonStartComm");
            dismiss.Start();

            Assert.Contains(Bus.Port, Text("textBoxCommParams"));
            // A successful read shows the read-success text on a green background. The last test
            // in this file checks the red background shown on timeouts.
            Assert.True(Bus.WaitFor(() => Text("textBoxCurrentStatus").Contains(Resources.INFO_READ_SUCCESS)));
            Assert.Equal(Color.Green, Bus.Get<TextBox>(page, "textBoxCurrentStatus").BackColor);
            Assert.False(Bus.Get<Button>(page, "buttonStartComm").Enabled);
            Bus.Click(page, "buttonStopComm");
            Assert.False(page.IsRunning());
            Assert.True(Bus.Get<Button>(page, "buttonStartComm").Enabled);
        }

        [Fact]
        public void StartKeepsHandedOverSettingsAndAUsersStopClearsThem()
        {
            Connected();
            Assert.Empty(Bus.Dialogs);
            // A user's stop discards the handed-over settings. The next start therefore opens the
            // settings dialog, which is dismissed automatically, and the page stays stopped.
            Bus.Click(page, "buttonStopComm");
            Bus.Click(page, "buttonStartComm");
            Assert.Contains(Bus.Dialogs, d => d.StartsWith("通信参数"));
            Assert.False(page.IsRunning());
            // A port that cannot be opened is reported with the reason.
            string reason;
            // MissingPort gives settings naming a port that cannot be opened, and returns through
            // reason the text the page must then show in its status.
            page.DeviceCommParams = Bus.MissingPort(3, out reason);
            Bus.Click(page, "buttonStartComm");
            Assert.True(Bus.WaitFor(() => Text("textBoxCurrentStatus").Contains(reason)));
        }

        [Fact]
        public void ListShowsBothChannelsLiveInFastAndFullRead()
        {
            Connected();
            // A channel counts as stable when its status text starts with the data-ready text
            // directly followed by the stable text.
            string stable = res.GetString("CHNLSTATUS_WEIGH_DATAREADY_OK") + res.GetString("CHNLSTATUS_WEIGH_STABLE_STABLE");
            Assert.True(Bus.WaitFor(() => Cell(1, 7).StartsWith(stable) && Cell(0, 7).StartsWith(stable)));
            Assert.InRange(int.Parse(Cell(0, 1)), 500, 1500);
            Assert.InRange(int.Parse(Cell(1, 1)), 500, 1500);
            // In fast read, column 2 of channel 1 stays "---". Clearing the check box switches to
            // the full read, which fills that column.
            Assert.Equal("---", Cell(1, 2));
            Bus.Get<CheckBox>(page, "checkBoxFastRead").Checked = false;
            Assert.True(Bus.WaitFor(() => Cell(1, 2) != "---"));
            Assert.InRange(int.Parse(Cell(1, 3)), 500, 1500);  // net
            Assert.StartsWith(stable, Cell(1, 7));
        }

        [Fact]
        public void CurvesShowMaxMinAndSettlingTime()
        {
            Connected();
            Bus.Click(page, "buttonShowRealtimeCurve");
            Assert.True(Bus.Get<GroupBox>(page, "groupBoxRealtimeCurve").Visible);
            ZedGraphControl chart = Bus.Get<ZedGraphControl>(page, "zedGraphControlChnl1");
            Assert.True(Bus.WaitFor(() => chart.GraphPane.CurveList[0].Points.Count > 5));
            Assert.True(Bus.WaitFor(() => Text("textBoxMSVMinChnl1") == "0"));  // the first minimum
            // Resetting maximum and minimum drops the first 0, so the next minimum comes from live
            // readings in the 500 to 1500 range.
            Bus.Click(page, "buttonResetMSVMaxMinChnl1");
            Assert.True(Bus.WaitFor(() => Text("textBoxMSVMinChnl1") != "0"));
            Assert.InRange(int.Parse(Text("textBoxMSVMinChnl1")), 500, 1500);
            // Hidden again: under Mono the two charts' painting slows the page's replies.
            Bus.Click(page, "buttonHideRealtimeCurve");
            Assert.False(Bus.Get<GroupBox>(page, "groupBoxRealtimeCurve").Visible);

            device.Registers[0x1002] = 0x0200;  // channel 0 in motion, then stable again
            Assert.True(Bus.WaitFor(() => Cell(0, 7).Contains(res.GetString("CHNLSTATUS_WEIGH_STABLE_MOTION"))));
            device.Registers[0x1002] = 0x0201;
            // Channel 1 never left the stable state, so its settling time box stays empty while
            // channel 0's is filled after the return to stable.
            Assert.True(Bus.WaitFor(() => Text("textBoxStableTimeChnl0") != ""));
            Assert.InRange(int.Parse(Text("textBoxStableTimeChnl0")), 0, 30000);
            Assert.Equal("", Text("textBoxStableTimeChnl1"));
        }

        [Fact]
        public void ChoosingChannel1RereadsAndWritesItsParameters()
        {
            // The high word is cleared so that the register pair holds exactly 777.
            device.Registers[0x110] = 0;
            device.Registers[0x111] = 777;  // LDW of channel 1
            Connected();
            // Choosing channel 1 makes the page read its parameters again, so LDW shows channel
            // 1's value. The wait for the LWT set button to be enabled comes before SetNumber
            // clicks it.
            Bus.Get<ComboBox>(page, "comboBoxWeightChnl").SelectedIndex = 1;
            Assert.True(Bus.WaitFor(() => Text("textBoxLDW") == "777"));
            Assert.True(Bus.WaitFor(() => Bus.Get<Button>(page, "buttonSetLWT").Enabled));
            // Channel 1's LWT pair sits at 0x112, which is 0x100 above the 0x12 used for channel 0
            // in CalibrationAndScaleAreWritten.
            SetNumber("LWT", 5555, 0x112);
            // The selected channel's row turns light blue, and it goes back to white once channel
            // 0 is chosen again.
            Assert.True(Bus.WaitFor(() => Bus.Get<ListView>(page, "listView").Items[1].BackColor == Color.LightBlue));
            Bus.Get<ComboBox>(page, "comboBoxWeightChnl").SelectedIndex = 0;
            Assert.True(Bus.WaitFor(() => Bus.Get<ListView>(page, "listView").Items[1].BackColor == Color.White));
        }

        [Fact]
        public void CalibrationAndScaleAreWritten()
        {
            Connected();
            SetNumber("LDW", 1234, 0x10);
            Assert.True(Shown(res.GetString("INFO_SET_WEIGHT_LDW_OK")));
            Bus.Click(page, "buttonLDWCalib");
            // After LDW calibration, the page must read int.MaxValue back into the LDW box, the
            // value the simulated device holds after calibrating.
            Assert.True(Bus.WaitFor(() => Text("textBoxLDW") == int.MaxValue.ToString()));
            SetNumber("LWT", 20000, 0x12);
            Bus.Click(page, "buttonLWTCalib");
            // LWT calibration is checked in the register pair rather than in the text box.
            Assert.True(Bus.WaitFor(() => Int32At(0x12) == int.MaxValue));
            SetNumber("NOV", 3000, 0x14);
            SetNumber("FUS", 10000, 0x16);
            SetChoice("DIV", 0x66);
        }

        [Fact]
        public void SensorAndAdSettingsAreWritten()
        {
            Connected();
            SetChoice("GAIN", 0x43);
            // SetChoice has already waited for the register, and Shown then waits for the success
            // dialog the page raises after the write.
            Assert.True(Shown(res.GetString("INFO_SET_WEIGHT_GAIN_OK")));
            SetChoice("UBS", 0x40);
            SetChoice("ICR", 0x41);
        }

        [Fact]
        public void FilteringAndStabilityAreWritten()
        {
            Connected();
            SetChoice("FMD", 0x23);
            SetChoice("FILTER1", 0x24);
            SetChoice("FILTER2", 0x25);
            SetChoice("COC", 0x26);
            SetChoice("VSR", 0x64);
            SetChoice("VST", 0x65);
        }

        [Fact]
        public void ZeroSettingsAreWrittenAndZeroNowSendsFFFF()
        {
            Connected();
            // Zero now puts 0xFFFF into the same register that the ZCR choice uses. The following
            // SetChoice overwrites it with a listed value.
            Bus.Click(page, "buttonZCR");
            Assert.True(Bus.WaitFor(() => device.Registers[0x62] == 0xFFFF));
            SetChoice("ZCR", 0x62);
            SetChoice("ZTR", 0x60);
            SetChoice("ZTS", 0x61);
            SetChoice("ZSE", 0x63);
        }

        [Fact]
        public void TareSettingsTareAndUntare()
        {
            Connected();
            SetChoice("TAS", 0x22);
            SetNumber("TAV", 150, 0x50);
            // Tare and untare write the data model's two constants into one register, checked in
            // that order.
            Bus.Click(page, "buttonSetTAR");
            Assert.True(Bus.WaitFor(() => device.Registers[0x27] == Giant522DataModel.WEIGHT_TAR_TAR));
            Bus.Click(page, "buttonSetUntar");
            Assert.True(Bus.WaitFor(() => device.Registers[0x27] == Giant522DataModel.WEIGHT_TAR_UNTAR));
            Assert.True(Shown(res.GetString("INFO_SET_WEIGHT_UNTARTAR_OK")));
        }

        [Fact]
        public void SaveRecallOrFactoryRereadsAllParameters()
        {
            Connected();
            // LDW is changed in the device behind the page. Only a full reread triggered by
            // writing the TDD choice can bring 4321 into the box.
            device.Registers[0x10] = 0;
            device.Registers[0x11] = 4321;  // LDW changed in the device
            SetChoice("TDD", 0x30);
            Assert.True(Bus.WaitFor(() => Text("textBoxLDW") == "4321"));
        }

        [Fact]
        public void DeviceAndModuleInfoAreRead()
        {
            Connected();
            Assert.Equal("Giant522 Ver1.0 1.0", Text("textBoxDeviceInfo"));
            Assert.Equal("2024-5-17", Text("textBoxDeviceManuDate"));
            Assert.Equal("14:30", Text("textBoxDeviceManuTime"));
            // The serial number is changed to prove that the module info button reads it again,
            // then set back to its earlier value.
            device.Registers[0xF003] = 1070;
            Bus.Click(page, "buttonGetModInfo");
            Assert.True(Bus.WaitFor(() => Text("textBoxDeviceSerNo") == "1070"));
            device.Registers[0xF003] = 1069;
        }

        [Fact]
        public void SerialSettingsAreReadAndWritten()
        {
            Connected();
            ComboBox baudrate = Bus.Get<ComboBox>(page, "comboBoxUsartBaudrate");
            // The baud rate read at connect must be 9600, and the switch address must mirror
            // Modbus address 3.
            Assert.Equal(Giant522DataModel.SERCOMM_BAUDRATE_9600, (int)baudrate.SelectedValue);
            Assert.True(Bus.WaitFor(() => Text("textBoxUsartAddressSwitch") == "3"));
            baudrate.SelectedValue = (int)Giant522DataModel.SERCOMM_BAUDRATE_115200;
            Bus.Get<TextBox>(page, "textBoxUsartResponseDelay").Text = "5";
            Bus.Click(page, "buttonSetUsart");
            // Choosing 115200 must put 7 in the baud register and 5 in the delay register, while
            // the data-bits register keeps its value.
            Assert.True(Bus.WaitFor(() => device.Registers[0x1201] == 7 && device.Registers[0x1206] == 5));
            Assert.Equal(1, device.Registers[0x1204]);  // 8 data bits kept
            // Restores the serial registers changed above for later tests.
            device.Registers[0x1201] = 3;
            device.Registers[0x1206] = 0;
        }

        [Fact]
        public void SystemStatusAndAdDiagnosticsAreShown()
        {
            Connected();
            device.Registers[0xF101] = 7;  // AD timeouts of channel 0 and 1
            device.Registers[0xF103] = 2;
            device.Registers[0xF123] = 4;  // reset reason
            Bus.Click(page, "buttonSystemStatus");
            Assert.True(Bus.Get<GroupBox>(page, "groupBoxSystemStatus").Visible);
            Bus.Click(page, "buttonGetSystemStatus");
            // The AD timeout counts must show both in the status panel and in column 8 of each
            // channel's row.
            Assert.True(Bus.WaitFor(() => Text("textBoxSystemStatus3") == "4"));
            Assert.True(Bus.WaitFor(() => Text("textBoxChnl0ADTimeoutCnt") == "7" && Cell(0, 8) == "7"));
            Assert.True(Bus.WaitFor(() => Text("textBoxChnl1ADTimeoutCnt") == "2" && Cell(1, 8) == "2"));
            device.Registers[0xF101] = device.Registers[0xF103] = 0;
            device.Registers[0xF123] = 0;
        }

        [Fact]
        public void CommStatisticsCountAndReset()
        {
            Connected();
            Bus.Click(page, "buttonSystemStatus");
            // The statistic text is split at '/' and '-', and the second field is taken as the
            // number of exchanges. The first field counts failures and starts at 0 while the
            // device answers, so "0/57-…" gives 57.
            Func<int> count = () => int.Parse(Text("textBoxCommStatistic").Split('/', '-')[1]);
            Assert.True(Bus.WaitFor(() => count() >= 50));
            Assert.StartsWith("0/", Text("textBoxCommStatistic"));
            int before = count();
            // Resetting clears the counters, so the count falls below its earlier value.
            Bus.Click(page, "buttonResetComm");
            Assert.True(Bus.WaitFor(() => count() < before));
        }

        [Fact]
        public void TypedValuesAreCheckedBeforeSending()
        {
            Connected();
            // One bad value per field: letters, a fraction, an empty box, and an address above
            // 65535. The serial address has no set button of its own, so it goes through the
            // serial set button.
            string[,] bad = { { "LDW", "abc" }, { "NOV", "1.5" }, { "TAV", "" }, { "UsartAddress", "70000" } };
            for (int i = 0; i < bad.GetLength(0); i++)
            {
                Bus.Get<TextBox>(page, "textBox" + bad[i, 0]).Text = bad[i, 1];
                Bus.Click(page, bad[i, 0] == "UsartAddress" ? "buttonSetUsart" : "buttonSet" + bad[i, 0]);
            }
            // All four rejections must each raise the incorrect-value dialog, counted together
            // after the loop.
            Assert.True(Bus.WaitFor(() => Bus.Dialogs.Count(d => d.Contains(Resources.INFO_VALUE_INCORRECT)) == 4));
            Bus.Get<TextBox>(page, "textBoxLDW").Text = "0xFFFFFFFF";  // the one hex value accepted
            Bus.Click(page, "buttonSetLDW");
            // 0xFFFFFFFF is taken as the bit pattern of -1, so both registers become 0xFFFF.
            Assert.True(Bus.WaitFor(() => Int32At(0x10) == -1));
        }

        [Fact]
        public void WithoutAnswerTheStatusTurnsRedAndParametersStayLocked()
        {
            // Before any start, a get button only reports that communication has not started.
            Bus.Click(page, "buttonGetLDW");
            Assert.True(Shown(Resources.INFO_COMM_NOT_STARTED));
            Connect(99);
            Assert.True(Bus.WaitFor(() => Text("textBoxCurrentStatus").Contains(Resources.INFO_COMM_TIMEOUT)));
            Assert.Equal(Color.Red, Bus.Get<TextBox>(page, "textBoxCurrentStatus").BackColor);
            // With no answer ever arriving, the set buttons stay disabled.
            Assert.False(Bus.Get<Button>(page, "buttonSetLDW").Enabled);
            string[] statistic = Text("textBoxCommStatistic").Split('/', '-');
            Assert.Equal(statistic[1], statistic[0]);  // every exchange failed
        }
    }
}
