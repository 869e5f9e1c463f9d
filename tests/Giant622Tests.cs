/*
 * Runs the Giant622 page against the simulated device at address 5, checking controls and also the
 * registers through reg, which is taken from that device. The constructor turns on dialog
 * dismissal and hosts a fresh page. Start hands over ready-made settings and waits until the
 * serial address shows and LWT can be set, which marks the end of the first full parameter read.
 * Tests then choose or type values, press set buttons, and poll registers with Wait, whose failure
 * message lists every recorded dialog. Several tests set registers they changed back at the end.
 */
using System;
using System.Windows.Forms;
using Com.DrasaRen.GiantOneSet.GUI.Giant622;
using Com.DrasaRen.GiantOneSet.Properties;
using Xunit;

namespace GiantOneSet.Tests
{
    /// <summary>The Giant622 page against the simulated Giant622 at address 5.</summary>
    public class Giant622Tests : IDisposable
    {
        private readonly UCGiant622 page = new UCGiant622();
        private readonly Form form;
        /// <summary>
        /// The device's register array: values written here are seen by the page's next read, and
        /// writes made by the page appear here.
        /// </summary>
        private readonly ushort[] reg = Bus.Device(5).Registers;

        public Giant622Tests()
        {
            Bus.DismissDialogs();
            form = Bus.Host(page);
            // Cleared after hosting, so messages raised while the form comes up are not counted.
            Bus.Dialogs.Clear();
        }

        public void Dispose()
        {
            page.Stop();
            Bus.WaitFor(() => false, 700); // the worker ends its last exchange
            form.Close();
        }

        private string Text(string control) { return Bus.Get<Control>(page, control).Text; }
        private void Type(string box, string text) { Bus.Get<TextBox>(page, box).Text = text; }
        private void Choose(string combo, int value) { Bus.Get<ComboBox>(page, combo).SelectedValue = value; }
        /// <summary>
        /// Object Equals makes a null SelectedValue compare as false instead of throwing the way a
        /// cast would.
        /// </summary>
        private bool Shows(string combo, int value) { return Equals(value, Bus.Get<ComboBox>(page, combo).SelectedValue); }
        private bool Enabled(string control) { return Bus.Get<Control>(page, control).Enabled; }
        /// <summary>
        /// Joins two registers high word first: 0x0001 and 0xE240 give 123456.
        /// </summary>
        private int Reg32(int r) { return (reg[r] << 16) | reg[r + 1]; }
        /// <summary>
        /// Counts matches rather than only finding one, so tests can require a success message
        /// exactly once or twice.
        /// </summary>
        private int Dialogs(string text) { return Bus.Dialogs.FindAll(d => d.Contains(text)).Count; }

        private void Start(int address = 5)
        {
            page.DeviceCommParams = Bus.Params(address);
            Bus.Click(page, "buttonStartComm");
            // Also waiting for the LWT set button makes sure the page has enabled its parameter
            // controls before a test clicks them.
            Assert.True(Bus.WaitFor(() => Text("textBoxUsartAddress") == "5" && Enabled("buttonSetLWT")));
        }

        private void Wait(Func<bool> condition)
        {
            // The joined dialog texts become the assertion message, so a failed wait shows any
            // error the page raised.
            Assert.True(Bus.WaitFor(condition), string.Join(" / ", Bus.Dialogs));
        }

        [Fact]
        public void ConnectsWithHandedOverSettingsAndDisconnects()
        {
            Bus.Click(page, "buttonStartComm"); // no settings: the dialog, cancelled
            Assert.Contains(Bus.Dialogs, d => d.StartsWith("通信参数"));
            Assert.False(page.IsRunning());
            // Cleared so the empty check after Start only sees dialogs from the connect with
            // handed-over settings.
            Bus.Dialogs.Clear();

            Start();
            Assert.Empty(Bus.Dialogs);
            // Only the start of the text is fixed; whatever follows the baud rate is not checked.
            Assert.StartsWith("设备地址:5 协议:Modbus-RTU " + Bus.Port + ",9600bps,", Text("textBoxCommParams"));
            Assert.False(Enabled("buttonStartComm"));
            Wait(() => Text("textBoxCurrentStatus").Contains("成功"));
            Bus.Click(page, "buttonStopComm");
            Assert.True(Enabled("buttonStartComm"));
            Assert.False(page.IsRunning());
            // A user's stop clears the handed-over settings, so the next start would ask for
            // settings again.
            Assert.Null(page.DeviceCommParams);
        }

        [Fact]
        public void LiveTableShowsBothChannelsStable()
        {
            Start();
            ListView list = Bus.Get<ListView>(page, "listView");
            Wait(() => list.Items[1].SubItems[1].Text != "---");
            for (int ch = 0; ch < 2; ch++)
            {
                Assert.InRange(int.Parse(list.Items[ch].SubItems[1].Text), 500, 1500);
                Assert.InRange(int.Parse(list.Items[ch].SubItems[2].Text), 500, 1500);
                Assert.Equal("静态", list.Items[ch].SubItems[7].Text);
            }
        }

        [Fact]
        public void RefreshAndChannelChangeRereadTheParameters()
        {
            Start();
            // Each channel's COC register is 0x100 apart. The distinct values 25 and 50 show which
            // channel the page read.
            reg[0x26] = 25;
            reg[0x126] = 50;
            Bus.Click(page, "buttonRefreshParam");
            Wait(() => Shows("comboBoxCOC", 25));
            Bus.Get<ComboBox>(page, "comboBoxWeightChnl").SelectedIndex = 1;
            Wait(() => Shows("comboBoxCOC", 50));
            reg[0x26] = reg[0x126] = 1;
        }

        [Fact]
        public void CalibrationWritesLdwLwtNovFus()
        {
            Start();
            // The clicks follow one another without waiting. The final wait covers the last write
            // and the LWT box refilled after calibration, and the Equal then checks all four
            // register pairs.
            Type("textBoxLDW", "123456");
            Bus.Click(page, "buttonSetLDW");
            Bus.Click(page, "buttonLWTCalib");
            Type("textBoxNOV", "5000");
            Bus.Click(page, "buttonSetNOV");
            Type("textBoxFUS", "30000");
            Bus.Click(page, "buttonSetFUS");
            Wait(() => Text("textBoxLWT") == int.MaxValue.ToString() && Reg32(0x16) == 30000);
            Assert.Equal(new[] { 123456, int.MaxValue, 5000, 30000 }, new[] { Reg32(0x10), Reg32(0x12), Reg32(0x14), Reg32(0x16) });
            Assert.Contains(Bus.Dialogs, d => d.Contains("设置用户标定零点值成功"));
        }

        [Fact]
        public void AdcAndFilterSettingsAreWrittenAndRead()
        {
            Start();
            // Only the last write is waited for, and the Equal afterwards checks that the earlier
            // ones reached their registers.
            Choose("comboBoxUBS", 1); Bus.Click(page, "buttonSetUBS");
            Choose("comboBoxICR", 3); Bus.Click(page, "buttonSetICR");
            Choose("comboBoxFMD", 1); Bus.Click(page, "buttonSetFMD");
            Choose("comboBoxFILTER1", 4); Bus.Click(page, "buttonSetFILTER1");
            Choose("comboBoxFILTER2", 5); Bus.Click(page, "buttonSetFILTER2");
            Choose("comboBoxCOC", 30); Bus.Click(page, "buttonSetCOC");
            Wait(() => reg[0x26] == 30 && Shows("comboBoxCOC", 30));
            Assert.Equal(new ushort[] { 1, 3, 1, 4, 5 }, new[] { reg[0x40], reg[0x41], reg[0x23], reg[0x24], reg[0x25] });
            // FILTER1 is changed behind the page, and pressing its get button proves it is read
            // back rather than only written.
            reg[0x24] = 7;
            Bus.Click(page, "buttonGetFILTER1");
            Wait(() => Shows("comboBoxFILTER1", 7));
            reg[0x26] = 1;
        }

        [Fact]
        public void ZeroAndStabilitySettingsAndZeroNow()
        {
            Start();
            Choose("comboBoxZTR", 2); Bus.Click(page, "buttonSetZTR");
            Choose("comboBoxZTS", 10); Bus.Click(page, "buttonSetZTS");
            Choose("comboBoxZCR", 3); Bus.Click(page, "buttonSetZCR");
            Choose("comboBoxZSE", 4); Bus.Click(page, "buttonSetZSE");
            Choose("comboBoxVSR", 1); Bus.Click(page, "buttonSetVSR");
            Choose("comboBoxVST", 5); Bus.Click(page, "buttonSetVST");
            Choose("comboBoxDIV", 3); Bus.Click(page, "buttonSetDIV");
            Wait(() => reg[0x66] == 3 && Shows("comboBoxDIV", 3));
            Assert.Equal(new ushort[] { 2, 10, 3, 4, 1, 5 }, new[] { reg[0x60], reg[0x61], reg[0x62], reg[0x63], reg[0x64], reg[0x65] });
            // Zero now writes 0xFFFF over the ZCR value 3 set above, and the register is cleared
            // once the pause ends.
            Bus.Click(page, "buttonZCR");
            Wait(() => reg[0x62] == 0xFFFF);
            Bus.WaitFor(() => false, 300);
            reg[0x62] = 0;
        }

        [Fact]
        public void TareSelectionValueTareAndUntare()
        {
            Start();
            Choose("comboBoxTAS", 1); Bus.Click(page, "buttonSetTAS");
            Type("textBoxTAV", "250"); Bus.Click(page, "buttonSetTAV");
            Bus.Click(page, "buttonSetTAR");
            // The three writes are checked together. The untare wait needs two success dialogs
            // because tare and untare raise the same message.
            Wait(() => reg[0x27] == 1 && Reg32(0x50) == 250 && reg[0x22] == 1);
            Bus.Click(page, "buttonSetUntar");
            Wait(() => reg[0x27] == 0 && Dialogs("设置去皮/清除皮重成功") == 2);
        }

        [Fact]
        public void ParameterStorageWritesTddAndRereads()
        {
            Start();
            Choose("comboBoxTDD", 1);
            // COC is changed behind the page before TDD is written, so seeing 40 proves the page
            // rereads all parameters after the storage write.
            reg[0x26] = 40;
            Bus.Click(page, "buttonSetTDD");
            Wait(() => reg[0x30] == 1 && Dialogs("设置参数保存/恢复成功") == 1);
            Wait(() => Shows("comboBoxCOC", 40)); // everything is read again
            reg[0x26] = 1;
        }

        [Fact]
        public void DeviceAndModuleInfo()
        {
            Start();
            Wait(() => Text("textBoxDeviceInfo") == "Giant622 Ver1.0 1.0");
            Assert.Equal(new[] { "2024-6-1", "9:48", "1068" }, new[] { Text("textBoxDeviceManuDate"), Text("textBoxDeviceManuTime"), Text("textBoxDeviceSerNo") });
            // The version register is changed and the info button pressed. The asserts show 0x0100
            // read as 1.0 and 0x0102 as 1.2.
            reg[0xEFF2] = 0x0102;
            Bus.Click(page, "buttonGetDeviceInfo");
            Wait(() => Text("textBoxDeviceInfo") == "Giant622 Ver1.2 1.0");
            reg[0xEFF2] = 0x0100;
        }

        [Fact]
        public void SerialSettingsReadAndWritten()
        {
            Start();
            Assert.True(Shows("comboBoxUsartBaudrate", 3) && Shows("comboBoxUsartDataBits", 1) && Shows("comboBoxUsartStopBits", 0));
            Wait(() => Text("textBoxUsartAddressSwitch") == "5");
            // Only parity and delay change. The Equal shows that the other serial registers keep
            // what the page read, with parity now 1.
            Choose("comboBoxUsartParity", 1);
            Type("textBoxUsartResponseDelay", "20");
            Bus.Click(page, "buttonSetUsart");
            Wait(() => reg[0x1206] == 20 && Dialogs("设置串口通信参数成功") == 1);
            Assert.Equal(new ushort[] { 5, 3, 0, 1, 1, 0 }, new[] { reg[0x1200], reg[0x1201], reg[0x1202], reg[0x1203], reg[0x1204], reg[0x1205] });
            reg[0x1203] = reg[0x1206] = 0;
        }

        [Fact]
        public void DigitalOutputsPanelReadsAndWrites()
        {
            Start();
            Bus.Click(page, "buttonShowDQCfg");
            Assert.True(Bus.Get<GroupBox>(page, "groupBoxDQ").Visible);
            // Opening the panel reads it: DQ0's setpoint and dead band, DQ1's choices, and the
            // state of both outputs.
            Wait(() => Text("labelDQ1") == "OFF" && Text("textBoxDQ0SP") == "1000" && Text("textBoxDQ0DB") == "10"
                && Shows("comboBoxDQ1Chnl", 1) && Shows("comboBoxDQ1ValueType", 1) && Shows("comboBoxDQ1Cfg", 1));
            Assert.Equal("ON", Text("labelDQ2"));

            // The page packs the five choices into one register, 0x10A3, which gives 0x12D2 for
            // these values. Setpoint and dead band go to the pairs at 0x10C6 and 0x10E6.
            Choose("comboBoxDQ3Cfg", 2); Choose("comboBoxDQ3Chnl", 1); Choose("comboBoxDQ3ValueType", 2);
            Choose("comboBoxDICtrlLogic3", 3); Choose("comboBoxDICtrlInput3", 1);
            Type("textBoxDQ3SP", "700"); Type("textBoxDQ3DB", "5");
            Bus.Click(page, "buttonSetDQ3Cfg");
            Wait(() => reg[0x10A3] == 0x12D2 && Reg32(0x10C6) == 700 && Reg32(0x10E6) == 5);
            Bus.Click(page, "buttonHideDQCfg");
            Assert.False(Bus.Get<GroupBox>(page, "groupBoxDQ").Visible);
            // Only the low words are cleared, since Reg32 returning 700 and 5 shows the high words
            // hold 0.
            reg[0x10A3] = reg[0x10C7] = reg[0x10E7] = 0;
        }

        [Fact]
        public void RefusesBadInputAndActionsWhileStopped()
        {
            Bus.Click(page, "buttonGetLDW");
            Assert.Contains(Bus.Dialogs, d => d.Contains(Resources.INFO_COMM_NOT_STARTED));
            Start();
            Bus.Dialogs.Clear();
            Type("textBoxLDW", "12x");
            Bus.Click(page, "buttonSetLDW");
            Type("textBoxUsartResponseDelay", "-1");
            Bus.Click(page, "buttonSetUsart");
            // Each bad input must give exactly one dialog. The two fields report with different
            // messages, recorded in click order.
            Assert.Equal(2, Bus.Dialogs.Count);
            Assert.Contains("值错误，请重新输入", Bus.Dialogs[0]);
            Assert.Contains("输入错误!", Bus.Dialogs[1]);
        }

        [Fact]
        public void ADeviceThatDoesNotAnswerLeavesTheFieldsOff()
        {
            page.DeviceCommParams = Bus.Params(99);
            // A short timeout of 100 is set on the handed-over settings before start, so the
            // failure shows quickly.
            page.DeviceCommParams.commTimeout = 100;
            Bus.Click(page, "buttonStartComm");
            // The page keeps running even though the device never answers; only the status shows
            // the failure.
            Assert.True(page.IsRunning());
            TextBox status = Bus.Get<TextBox>(page, "textBoxCurrentStatus");
            Wait(() => status.BackColor == System.Drawing.Color.Red);
            Assert.Contains("失败", status.Text);
            Assert.False(Enabled("buttonSetLDW"));
        }
    }
}
