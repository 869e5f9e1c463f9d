/*
 * Exercises the Giant521 settings page against a bus simulator's device at unit address 2. Each
 * test hosts the page in a form, clicks its buttons by control name, and waits for its text boxes,
 * list view cells and message boxes to change. Writes are checked in the simulated device's
 * register array, and reads are triggered by changing those registers first. The constructor hands
 * over the address 2 settings before hosting the page, and Dispose stops communication and closes
 * the form. Several tests put the registers they changed back at the end.
 */
using System;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using Com.DrasaRen.GiantOneSet.GUI.Giant521;
using Com.DrasaRen.GiantOneSet.Properties;
using Xunit;

namespace GiantOneSet.Tests
{
    /// <summary>The Giant521 page against the simulated Giant521 at unit address 2.</summary>
    public class Giant521PageTests : IDisposable
    {
        /// <summary>
        /// Reads the page's texts from its own resource set in the page's assembly, so assertions
        /// compare against the same keys the page is expected to display.
        /// </summary>
        private static readonly ResourceManager Texts521 =
            new ResourceManager("Com.DrasaRen.GiantOneSet.Properties.ResourcesGiant521", typeof(UCGiant521).Assembly);

        private readonly UCGiant521 page = new UCGiant521();
        private readonly Form form;
        /// <summary>
        /// The simulated device at the same unit address as the settings given to the page in the
        /// constructor.
        /// </summary>
        private readonly BusSimulator.Device device = Bus.Device(2);

        public Giant521PageTests()
        {
            Bus.DismissDialogs();
            page.DeviceCommParams = Bus.Params(2);
            form = Bus.Host(page);
        }

        public void Dispose()
        {
            // Stop is clicked only while the page is running, because several tests already stop
            // communication themselves.
            if (page.IsRunning()) Bus.Click(page, "buttonStopComm");
            form.Close();
            Bus.WaitFor(() => false, 400); // the worker finishes its exchange and closes the port
        }

        private T Get<T>(string name) { return Bus.Get<T>(page, name); }

        /// <summary>
        /// Reads column index of the live table's first row. The tests use column 1 for the
        /// fast-read weight, columns 2 and 3 for full-read weights, column 7 for the status text
        /// and column 8 for the AD timeout count.
        /// </summary>
        private string Cell(int index) { return Get<ListView>("listView").Items[0].SubItems[index].Text; }

        private void Connect()
        {
            // Connection counts as ready only once both the system status box is filled and a read
            // button is enabled, with up to 10 s allowed.
            Bus.Click(page, "buttonStartComm");
            // The system status is the last read Start queues; the user queue is served in order.
            Assert.True(Bus.WaitFor(() => Get<TextBox>("textBoxSystemStatus0").Text != "" && Get<Button>("buttonGetLDW").Enabled, 10000));
        }

        /// <summary>Clicks a write button and waits for the message box with the OK text.</summary>
        private void Write(string button, string okText)
        {
            // Only dialogs that appear after this count are searched, so an earlier OK box with
            // the same text cannot satisfy the wait. The button name is passed as the failure
            // message.
            int before = Bus.Dialogs.Count;
            Bus.Click(page, button);
            Assert.True(Bus.WaitFor(() => Bus.Dialogs.Skip(before).Any(d => d.Contains(okText))), button);
        }

        private int Int32At(int register)
        {
            // Joins two 16-bit registers with the high word first. For example, 0xFFFF and 0xFFEC
            // give (0xFFFF << 16) | 0xFFEC, which is -20 as an int.
            return (device.Registers[register] << 16) | device.Registers[register + 1];
        }

        [Fact]
        public void ConnectsWithHandedOverSettingsAndDisconnects()
        {
            int dialogs = Bus.Dialogs.Count;
            Connect();
            // A successful connect must raise no dialog at all.
            Assert.Equal(dialogs, Bus.Dialogs.Count);
            Assert.Contains(Bus.Port, Get<TextBox>("textBoxCommParams").Text);
            Assert.Equal(System.Drawing.Color.Green, Get<TextBox>("textBoxCurrentStatus").BackColor);

            Bus.Click(page, "buttonStopComm");
            Assert.False(page.IsRunning());
            Assert.True(Get<Button>("buttonStartComm").Enabled);
            // A user's Stop drops the settings: the next Start asks for them (the dialog is cancelled).
            Bus.Click(page, "buttonStartComm");
            // Only dialogs raised during this test are searched for the settings prompt.
            Assert.Contains(Bus.Dialogs.Skip(dialogs), d => d.StartsWith("通信参数"));
            Assert.False(page.IsRunning());
            // A port that cannot be opened is reported with the reason.
            string reason;
            // Settings naming a port that cannot be opened; reason receives the text the status
            // box must contain.
            page.DeviceCommParams = Bus.MissingPort(2, out reason);
            Bus.Click(page, "buttonStartComm");
            Assert.True(Bus.WaitFor(() => Get<TextBox>("textBoxCurrentStatus").Text.Contains(reason)));
        }

        [Fact]
        public void LiveTableShowsWeightAndStatusInFastAndFullRead()
        {
            Connect();
            // "---" is the placeholder until a value arrives. In fast read, column 2 keeps it.
            Assert.True(Bus.WaitFor(() => Cell(1) != "---"));
            Assert.InRange(int.Parse(Cell(1)), 500, 1500);
            Assert.Equal("---", Cell(2));
            Assert.Contains(Texts521.GetString("CHNLSTATUS_WEIGH_STABLE_STABLE"), Cell(7));
            Assert.Contains(Texts521.GetString("CHNLSTATUS_WEIGH_DATAREADY_OK"), Cell(7));
            // Changes the status register until the status cell shows the over-range text without
            // the opposite direction. The finally block restores 0x0201 even if the wait fails, so
            // the later stable-status check still holds.
            device.Registers[0x1002] = 0x0209;
            try { Assert.True(Bus.WaitFor(() => Cell(7).Contains("正方向超量程") && !Cell(7).Contains("负方向"))); }
            finally { device.Registers[0x1002] = 0x0201; }

            // Turning fast read off switches to full reads, which fill columns 2 and 3.
            Get<CheckBox>("checkBoxFastRead").Checked = false;
            Assert.True(Bus.WaitFor(() => Cell(2) != "---"));
            Assert.InRange(int.Parse(Cell(2)), 500, 1500);
            Assert.InRange(int.Parse(Cell(3)), 500, 1500);
            Assert.Contains(Texts521.GetString("CHNLSTATUS_WEIGH_STABLE_STABLE"), Cell(7));
        }

        [Fact]
        public void RealtimeCurveShowsMaxMinAndSettlingTime()
        {
            Connect();
            Bus.Click(page, "buttonShowRealtimeCurve");
            Assert.True(Get<GroupBox>("groupBoxRealtimeCurve").Visible);
            ZedGraph.ZedGraphControl graph = Get<ZedGraph.ZedGraphControl>("zedGraphControlChnl0");
            Assert.True(Bus.WaitFor(() => graph.GraphPane.CurveList[0].Points.Count > 5));

            // After the reset, the minimum has to come back within the simulated weight range, at
            // or above 500.
            Bus.Click(page, "buttonResetMSVMaxMinChnl0");
            int min = 0;
            Assert.True(Bus.WaitFor(() => int.TryParse(Get<TextBox>("textBoxMSVMinChnl0").Text, out min) && min >= 500));
            Assert.InRange(int.Parse(Get<TextBox>("textBoxMSVMaxCnnl0").Text), 500, 1500);

            // The weight moves for a while, then settles.
            System.Diagnostics.Stopwatch watch = System.Diagnostics.Stopwatch.StartNew();
            try
            {
                // 0x0200 makes the status cell report motion. The motion is held a further 300 ms
                // so the settling time has a known lower bound.
                device.Registers[0x1002] = 0x0200;
                Assert.True(Bus.WaitFor(() => Cell(7).Contains(Texts521.GetString("CHNLSTATUS_WEIGH_STABLE_MOTION"))));
                Bus.WaitFor(() => false, 300);
            }
            finally
            {
                device.Registers[0x1002] = 0x0201;
            }
            Assert.True(Bus.WaitFor(() => Get<TextBox>("textBoxStableTimeChnl0").Text != ""));
            // The settling time must lie between the 300 ms pause and the total time measured. For
            // example, if the motion window took 900 ms in all, the value must fall in 300..900.
            Assert.InRange(int.Parse(Get<TextBox>("textBoxStableTimeChnl0").Text), 300, watch.ElapsedMilliseconds);

            Bus.Click(page, "buttonHideRealtimeCurve");
            Assert.False(Get<GroupBox>("groupBoxRealtimeCurve").Visible);
        }

        [Fact]
        public void RereadsAllParametersAndChannelParameters()
        {
            Connect();
            // 0x11 is the low word of the LDW pair read by Int32At(0x10), and 0x62 is the ZCR
            // register. Changing them on the device proves the refresh reads them again.
            device.Registers[0x11] = 777;
            device.Registers[0x62] = 2;
            Bus.Click(page, "buttonRefreshParam");
            Assert.True(Bus.WaitFor(() => Get<TextBox>("textBoxLDW").Text == "777"));
            Assert.True(Bus.WaitFor(() => (int)Get<ComboBox>("comboBoxZCR").SelectedValue == 2));

            device.Registers[0x11] = 778;
            // The channel-parameter read must also pick up the LDW change.
            Bus.Click(page, "buttonGetChnlParams");
            Assert.True(Bus.WaitFor(() => Get<TextBox>("textBoxLDW").Text == "778"));
        }

        [Fact]
        public void WritesCalibrationPoints()
        {
            Connect();
            Get<TextBox>("textBoxLDW").Text = "1234";
            Write("buttonSetLDW", Texts521.GetString("INFO_SET_WEIGHT_LDW_OK"));
            Assert.Equal(1234, Int32At(0x10));

            // LWT calibration takes no typed value; the device ends with int.MaxValue in
            // 0x12/0x13, and the page's box must show it after a reread.
            Write("buttonLWTCalib", Texts521.GetString("INFO_SET_WEIGHT_LWT_OK"));
            Assert.Equal(int.MaxValue, Int32At(0x12));
            Assert.True(Bus.WaitFor(() => Get<TextBox>("textBoxLWT").Text == int.MaxValue.ToString()));

            Get<TextBox>("textBoxNOV").Text = "-20";
            Write("buttonSetNOV", Texts521.GetString("INFO_SET_WEIGHT_CWT_OK"));
            // -20 is stored as 0xFFFF, 0xFFEC across 0x14/0x15.
            Assert.Equal(-20, Int32At(0x14));

            Get<TextBox>("textBoxFUS").Text = "30000";
            Write("buttonSetFUS", Texts521.GetString("INFO_SET_WEIGHT_NOV_OK"));
            Assert.Equal(30000, Int32At(0x16));
        }

        [Fact]
        public void WritesAdcAndFilterSettings()
        {
            Connect();
            // Each tuple holds the control suffix, the value to select, the register it lands in,
            // and the OK message key.
            var settings = new[]
            {
                Tuple.Create("UBS", 1, 0x40, "INFO_SET_WEIGHT_UBS_OK"), Tuple.Create("ICR", 3, 0x41, "INFO_SET_WEIGHT_ICR_OK"),
                Tuple.Create("GAIN", 2, 0x43, "INFO_SET_WEIGHT_GAIN_OK"), Tuple.Create("FMD", 1, 0x23, "INFO_SET_WEIGHT_FMD_OK"),
                Tuple.Create("FILTER1", 4, 0x24, "INFO_SET_WEIGHT_FTR1_OK"), Tuple.Create("FILTER2", 5, 0x25, "INFO_SET_WEIGHT_FTR2_OK"),
                Tuple.Create("COC", 25, 0x26, "INFO_SET_WEIGHT_ADI_OK"),
            };
            foreach (var s in settings)
            {
                Get<ComboBox>("comboBox" + s.Item1).SelectedValue = s.Item2;
                Write("buttonSet" + s.Item1, Texts521.GetString(s.Item4));
                Assert.Equal(s.Item2, device.Registers[s.Item3]);
            }
        }

        [Fact]
        public void WritesZeroAndStabilitySettingsAndZeroesNow()
        {
            Connect();
            // Here the message key is built from the suffix as INFO_SET_WEIGHT_<suffix>_OK.
            var settings = new[]
            {
                Tuple.Create("ZTR", 3, 0x60), Tuple.Create("ZTS", 5, 0x61), Tuple.Create("ZCR", 1, 0x62), Tuple.Create("ZSE", 2, 0x63),
                Tuple.Create("VSR", 4, 0x64), Tuple.Create("VST", 2, 0x65), Tuple.Create("DIV", 3, 0x66),
            };
            foreach (var s in settings)
            {
                Get<ComboBox>("comboBox" + s.Item1).SelectedValue = s.Item2;
                Write("buttonSet" + s.Item1, Texts521.GetString("INFO_SET_WEIGHT_" + s.Item1 + "_OK"));
                Assert.Equal(s.Item2, device.Registers[s.Item3]);
            }
            // The zero-now button leaves 0xFFFF in the ZCR register, which is then cleared for
            // later tests.
            Write("buttonZCR", Texts521.GetString("INFO_SET_WEIGHT_ZCR_OK"));
            Assert.Equal(0xFFFF, device.Registers[0x62]);
            device.Registers[0x62] = 0;
        }

        [Fact]
        public void TaresAndUntares()
        {
            Connect();
            Get<ComboBox>("comboBoxTAS").SelectedValue = 1;
            Write("buttonSetTAS", Texts521.GetString("INFO_SET_WEIGHT_TAS_OK"));
            Assert.Equal(1, device.Registers[0x22]);

            Get<TextBox>("textBoxTAV").Text = "250";
            Write("buttonSetTAV", Texts521.GetString("INFO_SET_WEIGHT_TAV_OK"));
            // The tare value is 32 bits wide, in 0x50/0x51.
            Assert.Equal(250, Int32At(0x50));

            // Tare and untare both toggle 0x27 and report the same OK text.
            Write("buttonSetTAR", Texts521.GetString("INFO_SET_WEIGHT_UNTARTAR_OK"));
            Assert.Equal(1, device.Registers[0x27]);
            Write("buttonSetUntar", Texts521.GetString("INFO_SET_WEIGHT_UNTARTAR_OK"));
            Assert.Equal(0, device.Registers[0x27]);
        }

        [Fact]
        public void StoresParametersWithTddAndRereadsThem()
        {
            Connect();
            // Changing the LDW low word before the TDD write lets the following wait prove that
            // the parameters were read again.
            device.Registers[0x11] = 4321;
            Get<ComboBox>("comboBoxTDD").SelectedValue = 1;
            Write("buttonSetTDD", Texts521.GetString("INFO_SET_WEIGHT_TDD_OK"));
            Assert.Equal(1, device.Registers[0x30]);
            // Every parameter is read again after a TDD write.
            Assert.True(Bus.WaitFor(() => Get<TextBox>("textBoxLDW").Text == "4321"));
        }

        [Fact]
        public void ReadsDeviceAndModuleInfo()
        {
            Connect();
            // The boxes are cleared first, so the wait can only succeed on freshly read values.
            Get<TextBox>("textBoxDeviceInfo").Text = "";
            Get<TextBox>("textBoxDeviceManuDate").Text = "";
            Bus.Click(page, "buttonGetDeviceInfo");
            Bus.Click(page, "buttonGetModInfo");
            Assert.True(Bus.WaitFor(() => Get<TextBox>("textBoxDeviceManuDate").Text != ""));
            Assert.Equal("Giant521 Ver1.0 1.0", Get<TextBox>("textBoxDeviceInfo").Text);
            Assert.Equal("2024-6-12", Get<TextBox>("textBoxDeviceManuDate").Text);
            Assert.Equal("14:46", Get<TextBox>("textBoxDeviceManuTime").Text);
            Assert.Equal("1068", Get<TextBox>("textBoxDeviceSerNo").Text);
        }

        [Fact]
        public void ReadsAndWritesTheModuleSerialSettings()
        {
            Connect();
            // The module's serial settings are read on connect; the address box matches unit
            // address 2.
            Assert.Equal("2", Get<TextBox>("textBoxUsartAddress").Text);
            Assert.Equal(3, Get<ComboBox>("comboBoxUsartBaudrate").SelectedValue);
            Assert.Equal(1, Get<ComboBox>("comboBoxUsartDataBits").SelectedValue);

            Get<TextBox>("textBoxUsartResponseDelay").Text = "5";
            Get<ComboBox>("comboBoxUsartParity").SelectedValue = 1;
            Write("buttonSetUsart", Resources.ResourceManager.GetString("INFO_SET_USART_OK"));
            // The page writes all eight serial registers from 0x1200 at once, and the parity and
            // response delay land in 0x1203 and 0x1206. Those two are reset afterwards.
            Assert.Equal(new ushort[] { 2, 3, 0, 1, 1, 0, 5, 0 }, device.Registers.Skip(0x1200).Take(8));
            Assert.True(Bus.WaitFor(() => Get<TextBox>("textBoxUsartResponseDelay").Text == "5"));
            device.Registers[0x1203] = 0;
            device.Registers[0x1206] = 0;
        }

        [Fact]
        public void CountsExchangesAndResetsTheStatistics()
        {
            // A device that does not answer: one exchange every 650 ms, each a failure.
            page.DeviceCommParams = Bus.Params(99);
            Bus.Click(page, "buttonStartComm");
            TextBox statistic = Get<TextBox>("textBoxCommStatistic");
            // Unit address 99 gets no answer, so both counts in the statistic text grow together.
            // After the reset the next exchange shows 1/1 again.
            Assert.True(Bus.WaitFor(() => statistic.Text.StartsWith("2/2--")), statistic.Text);
            Bus.Click(page, "buttonResetComm");
            Assert.True(Bus.WaitFor(() => statistic.Text.StartsWith("1/1--")), statistic.Text);
            Bus.Click(page, "buttonStopComm");
            // 700 ms is longer than the 650 ms exchange cycle, so an exchange still in progress
            // ends before Dispose.
            Bus.WaitFor(() => false, 700);
        }

        [Fact]
        public void ShowsAndReadsTheSystemStatus()
        {
            Connect();
            // 0xF101 feeds both the channel AD timeout box and list column 8. 0xF120..0xF123 feed
            // system status boxes 0..3.
            device.Registers[0xF101] = 9;
            new ushort[] { 1, 2, 3, 4 }.CopyTo(device.Registers, 0xF120);
            Bus.Click(page, "buttonSystemStatus");
            Assert.True(Get<GroupBox>("groupBoxSystemStatus").Visible);
            Bus.Click(page, "buttonGetSystemStatus");
            Assert.True(Bus.WaitFor(() => Get<TextBox>("textBoxSystemStatus3").Text == "4"));
            Assert.Equal("1", Get<TextBox>("textBoxSystemStatus0").Text);
            Assert.True(Bus.WaitFor(() => Get<TextBox>("textBoxChnl0ADTimeoutCnt").Text == "9"));
            Assert.Equal("9", Cell(8));
            Bus.Click(page, "buttonSystemStatus");
            Assert.False(Get<GroupBox>("groupBoxSystemStatus").Visible);
            // Zeroes the six registers 0xF11E..0xF123, which covers the four written above.
            new ushort[6].CopyTo(device.Registers, 0xF120 - 2);
            device.Registers[0xF101] = 0;
        }

        [Fact]
        public void TypedValuesAreCheckedBeforeWriting()
        {
            Connect();
            string incorrect = Resources.ResourceManager.GetString("INFO_VALUE_INCORRECT");
            // Both words of the tare value are set to 7, so any write to them would be visible.
            device.Registers[0x50] = device.Registers[0x51] = 7;
            int before = Bus.Dialogs.Count;
            // "12x" is not a number, and 70000 is above the 16-bit range of a register, so each
            // click must produce an incorrect-value dialog and write nothing.
            Get<TextBox>("textBoxTAV").Text = "12x";
            Bus.Click(page, "buttonSetTAV");
            Get<TextBox>("textBoxUsartAddress").Text = "70000";
            Bus.Click(page, "buttonSetUsart");
            Assert.Equal(2, Bus.Dialogs.Skip(before).Count(d => d.Contains(incorrect)));
            Assert.Equal(7, device.Registers[0x51]);
            Assert.Equal(2, device.Registers[0x1200]);

            // All ones in hex is the one non-decimal value taken: -1.
            Get<TextBox>("textBoxTAV").Text = "0xFFFFFFFF";
            Write("buttonSetTAV", Texts521.GetString("INFO_SET_WEIGHT_TAV_OK"));
            // -1 reads back as 0xFFFF in both 0x50 and 0x51.
            Assert.Equal(-1, Int32At(0x50));
            device.Registers[0x50] = device.Registers[0x51] = 0;
        }

        [Fact]
        public void WithoutConnectionOrAnswerNothingIsSet()
        {
            int before = Bus.Dialogs.Count;
            // Before any Start, a read button only shows the not-started message.
            Bus.Click(page, "buttonGetLDW");
            Assert.Contains(Bus.Dialogs.Skip(before), d => d.Contains(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED")));

            page.DeviceCommParams = Bus.Params(99);
            Bus.Click(page, "buttonStartComm");
            // With no answer, the status box turns red with the timeout text, the counts move off
            // zero, and the read buttons stay disabled.
            Assert.True(Bus.WaitFor(() => Get<TextBox>("textBoxCurrentStatus").BackColor == System.Drawing.Color.Red));
            Assert.Contains(Resources.ResourceManager.GetString("INFO_COMM_TIMEOUT"), Get<TextBox>("textBoxCurrentStatus").Text);
            Assert.False(Get<TextBox>("textBoxCommStatistic").Text.StartsWith("0/"));
            Assert.False(Get<Button>("buttonGetLDW").Enabled);
            Bus.Click(page, "buttonStopComm");
            Bus.WaitFor(() => false, 700);
        }
    }
}
