/*
 * Turns button clicks and input fields on the UCGiant622 control into CommRequest objects and
 * queues them on commService, and also shows, hides and enables groups of controls. Most handlers
 * follow one path: check IsRunning, read and parse the input, pack each value into a DataUnion (16
 * bits in USHORT16_0 or 32 bits in INT32), set the command enum and usually currWeighChnl, then
 * queue the request. State is shared through fields kept elsewhere in the class: commService,
 * whose non-null value means running, plus currWeighChnl, deviceCommParams and the msv, msvMax and
 * msvMin arrays. Stop clears commService and deviceCommParams, so the guarded handlers refuse to
 * send until communication is restarted.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;

using Modbus.Device;

using Com.DrasaRen.GiantOneSet.Common;
using Com.DrasaRen.GiantOneSet.Properties;

namespace Com.DrasaRen.GiantOneSet.GUI.Giant622
{
    public partial class UCGiant622 : UserControl,ICommController
    {
        /// <summary>
        /// Reads the TAV text box, turns it into a signed 32-bit value and queues SET_WEIGHT_TAV
        /// for currWeighChnl.
        /// </summary>
        private void SetTAV()
        {
            // ToLower lets FFFFFFFF and 0XFFFFFFFF match the hex check below as well.
            string tavStr = textBoxTAV.Text.Trim().ToLower(); 
            int tav = 0;

            // The all-ones hex spelling needs its own case because int.Parse here accepts only
            // decimal; 0xffffffff read as a signed 32-bit pattern is -1, so tav = -1 sends every
            // bit set.
            if (tavStr == "ffffffff" || tavStr == "0xffffffff")
            {
                tav = -1;
            }
            else
            {
                // Any other text must be a decimal int. Inputs such as "12ab", or "3000000000"
                // (above int.MaxValue), show a message and return before anything is queued.
                try
                {
                    tav = int.Parse(tavStr);
                }
                catch (Exception)
                {
                    MessageBox.Show("值错误，请重新输入");
                    return;
                }
            }

            DataUnion DU;
            CommRequest request;

            DU = new DataUnion();
            // The whole value travels in the INT32 view of a single DataUnion.
            DU.INT32 = tav;

            request = new CommRequest();
            request.command = (int)ENUM_COMMAND_GIANT622.SET_WEIGHT_TAV;
            request.channel = currWeighChnl;
            request.data.Add(DU);
            commService.AddUserRequest(request);
        }

        private void buttonSetTAR_Click(object sender, EventArgs e)
        {
            // Every device handler starts with this guard. IsRunning is true only while
            // commService is non-null, so without the guard the commService calls below would
            // dereference null after Stop.
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }
            // Tare and untare share one command, and only the ushort code passed to SetWeightTAR
            // differs.
            SetWeightTAR(Giant622DataModel.WEIGHT_TAR_TAR);
        }

        private void buttonSetUntar_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }
            SetWeightTAR(Giant622DataModel.WEIGHT_TAR_UNTAR);
        }

        /// <summary>
        /// Queues SET_WEIGHT_UNTARTAR on currWeighChnl with tarCommand narrowed to ushort in
        /// USHORT16_0. The callers in this file pass WEIGHT_TAR_TAR or WEIGHT_TAR_UNTAR.
        /// </summary>
        private void SetWeightTAR(int tarCommand)
        {
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_GIANT622.SET_WEIGHT_UNTARTAR;
            request.channel = currWeighChnl;
            request.data.Add(new DataUnion { USHORT16_0 = (ushort)tarCommand });
            commService.AddUserRequest(request);
        }

        private void buttonGetVSR_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }
            GetVSR(this.currWeighChnl);
        }

        private void buttonSetVSR_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }
            SetVSR();
        }

        /// <summary>
        /// Read requests carry no data, only the command and the channel. This method only queues
        /// the request and does not wait for a reply.
        /// </summary>
        private void GetVSR(int chnl)
        {
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_GIANT622.GET_WEIGHT_VSR;
            request.channel = chnl;
            commService.AddUserRequest(request);
        }

        private void SetVSR()
        {
            ushort vsr = 0;
            // SelectedValue must hold a boxed int. It is unboxed to int and then narrowed to
            // ushort, so a null or non-int value throws instead of being sent.
            vsr = (ushort)((int)comboBoxVSR.SelectedValue);
            DataUnion du = new DataUnion();
            du.USHORT16_0 = vsr;
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_GIANT622.SET_WEIGHT_VSR;
            request.channel = currWeighChnl;
            request.data.Add(du);
            commService.AddUserRequest(request);
        }

        private void buttonGetVST_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }
            GetVST(this.currWeighChnl);
           
        }

        private void buttonSetVST_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }
            SetVST();
        }

        /// <summary>
        /// Same pattern as GetVSR, with the VST command and the channel passed in by the caller.
        /// </summary>
        private void GetVST(int chnl)
        {
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_GIANT622.GET_WEIGHT_VST;
            request.channel = chnl;
            commService.AddUserRequest(request);
        }

        private void SetVST()
        {
            ushort vst = 0;
            // Same precondition as in SetVSR: comboBoxVST.SelectedValue must be a boxed int.
            vst = (ushort)((int)comboBoxVST.SelectedValue);
            DataUnion du = new DataUnion();
            du.USHORT16_0 = vst;
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_GIANT622.SET_WEIGHT_VST;
            request.channel = currWeighChnl;
            request.data.Add(du);
            commService.AddUserRequest(request);
        }
        private void buttonGetLIE_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }
            GetLIE(currWeighChnl);
        }

        /// <summary>
        /// Queues a LIE read for the given channel with no data words.
        /// </summary>
        private void GetLIE(int chnl)
        {
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_GIANT622.GET_WEIGHT_LIE;
            request.channel = chnl;
            commService.AddUserRequest(request);
        }

        private void buttonSetLIE_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }
            ushort lie = 0;
            // The selected value goes out as a single ushort word with SET_WEIGHT_LIE.
            lie = (ushort)((int)comboBoxLIE.SelectedValue);
            DataUnion du = new DataUnion();
            du.USHORT16_0 = lie;
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_GIANT622.SET_WEIGHT_LIE;
            request.data.Add(du);
            commService.AddUserRequest(request);
        }
        private void buttonGetLIN_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }
            GetLIN(currWeighChnl);
        }

        /// <summary>
        /// Queues a LIN read for the given channel with no data words.
        /// </summary>
        private void GetLIN(int chnl)
        {
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_GIANT622.GET_WEIGHT_LIN;
            request.channel = chnl;
            commService.AddUserRequest(request);
        }

        private void buttonSetLIN_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }
            ushort lin = 0;
            // comboBoxLIN's value is also the count that comboBoxLIN_SelectedValueChanged uses to
            // enable calibration rows, so the rows shown follow the value picked here.
            lin = (ushort)((int)comboBoxLIN.SelectedValue);
            DataUnion du = new DataUnion();
            du.USHORT16_0 = lin;
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_GIANT622.SET_WEIGHT_LIN;
            request.data.Add(du);
            commService.AddUserRequest(request);
        }
        private void buttonGetLIV_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }
            GetLIV(currWeighChnl);
        }

        /// <summary>
        /// Queues a read of the linear calibration values for the given channel. SetLIV writes
        /// these values one point at a time.
        /// </summary>
        private void GetLIV(int chnl)
        {
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_GIANT622.GET_WEIGHT_LIV;
            request.channel = chnl;
            commService.AddUserRequest(request);
        }

        /// <summary>
        /// Builds the one-line summary in textBoxCommParams from deviceCommParams, mapping each
        /// stored numeric setting to its display name through the Constant lists.
        /// </summary>
        private void setCommParams()
        {
            // deviceCommParams must be non-null here. Stop sets it to null, so this must not run
            // after Stop until the field is set again.
            byte modbusAddress = (byte)deviceCommParams.modbusAddress;
            string portNo = deviceCommParams.commPort;
            DataItem item = null;
            string baudrate;
            // Each search stops at the first DataItem whose value equals the stored setting. The
            // same item variable is reused across all five searches, and its name is read right
            // after each loop.
            for (int i = 0; i < Constant.commBaudrate.Count; i++)
            {
                item = (DataItem)Constant.commBaudrate[i];
                if (item.value == deviceCommParams.commBaudrate)
                {
                    break;
                }
            }
            baudrate = item.name;

            string protocol;
            for (int i = 0; i < Constant.commProtocol.Count; i++)
            {
                item = (DataItem)Constant.commProtocol[i];
                if (item.value == deviceCommParams.commProtocol)
                {
                    break;
                }
            }
            protocol = item.name;

            string dataBits;
            for (int i = 0; i < Constant.commDatabits.Count; i++)
            {
                item = (DataItem)Constant.commDatabits[i];
                if (item.value == deviceCommParams.commDatabits)
                {
                    break;
                }
            }
            dataBits = item.name;

            string parity;
            for (int i = 0; i < Constant.commParity.Count; i++)
            {
                item = (DataItem)Constant.commParity[i];
                // Parity and stop bits are cast to int before the compare, because DataItem.value
                // is compared as an int.
                if (item.value == (int)deviceCommParams.commParity)
                {
                    break;
                }
            }
            parity = item.name;

            string stopBits;
            for (int i = 0; i < Constant.commStopbits.Count; i++)
            {
                item = (DataItem)Constant.commStopbits[i];
                if (item.value == (int)deviceCommParams.commStopbits)
                {
                    break;
                }
            }
            stopBits = item.name;

            string commParamsText;
            // The placeholders {0} to {6} take the address, protocol, port, baud rate, data bits,
            // parity and stop bits, in that order.
            commParamsText = string.Format("设备地址:{0} 协议:{1} {2},{3},{4}数据位,{5},{6}停止位",
                modbusAddress, protocol, portNo, baudrate, dataBits, parity, stopBits);
            textBoxCommParams.Text = commParamsText;
        }

        private void buttonGetDeviceInfo_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }
            GetDeviceInfo();
        }

        /// <summary>
        /// No channel is set on this request or on GetModInfo's, unlike the per-channel weight
        /// commands above.
        /// </summary>
        private void GetDeviceInfo()
        {
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_GIANT622.GET_DEVICE_NAMEVERSION;
            commService.AddUserRequest(request);
        }

        private void buttonGetModInfo_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }
            GetModInfo();
        }

        private void GetModInfo()
        {
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_GIANT622.GET_MODINFO;
            commService.AddUserRequest(request);
        }

        private void buttonGetUsart_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }
            // The serial settings and the address-switch state are requested together. The second
            // request is queued through AddCommonRequest rather than AddUserRequest.
            GetUsart();
            GetUsartAddressSwitch();
        }

        private void GetUsart()
        {
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_GIANT622.GET_USART;
            commService.AddUserRequest(request);
        }

        private void GetUsartAddressSwitch()
        {
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_GIANT622.GET_USARTADDRESSSWITCH;
            commService.AddCommonRequest(request);
        }

        /// <summary>
        /// Builds one SET_USART request from eight ushort words. Their position in request.data is
        /// the only thing that tells them apart: address, baud rate, protocol, parity, data bits,
        /// stop bits, response delay, then active output interval.
        /// </summary>
        private void buttonSetUsart_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_GIANT622.SET_USART;
            IList<DataUnion> data = request.data;

            ushort dataItem;
            try
            {
                // ushort.Parse rejects blanks, negatives and values above 65535. Each failure
                // returns before AddUserRequest, so the partly filled request is dropped.
                dataItem = ushort.Parse(textBoxUsartAddress.Text.Trim());
            }
            catch (Exception)
            {
                MessageBox.Show("输入错误!");
                return;
            }
            data.Add(new DataUnion { USHORT16_0 = dataItem });
            // The combo values are unboxed to int and then narrowed to ushort, so each
            // SelectedValue must be a boxed int.
            dataItem = (ushort)((int)comboBoxUsartBaudrate.SelectedValue);
            data.Add(new DataUnion { USHORT16_0 = dataItem });
            dataItem = (ushort)((int)comboBoxUsartProtocol.SelectedValue);
            data.Add(new DataUnion { USHORT16_0 = dataItem });
            dataItem = (ushort)((int)comboBoxUsartParity.SelectedValue);
            data.Add(new DataUnion { USHORT16_0 = dataItem });
            dataItem = (ushort)((int)comboBoxUsartDataBits.SelectedValue);
            data.Add(new DataUnion { USHORT16_0 = dataItem });
            dataItem = (ushort)((int)comboBoxUsartStopBits.SelectedValue);
            data.Add(new DataUnion { USHORT16_0 = dataItem });
            try
            {
                dataItem = ushort.Parse(textBoxUsartResponseDelay.Text.Trim());
            }
            catch (Exception)
            {
                MessageBox.Show("输入错误!");
                return;
            }
            data.Add(new DataUnion { USHORT16_0 = dataItem });
            try
            {
                dataItem = ushort.Parse(textBoxUsartActiveOutputInterval.Text.Trim());
            }
            catch (Exception)
            {
                MessageBox.Show("输入错误!");
                return;
            }
            data.Add(new DataUnion { USHORT16_0 = dataItem });
            this.commService.AddUserRequest(request);
        }

        /// <summary>
        /// Queues a measured-value read through AddCommonRequest, with no channel and no data.
        /// </summary>
        private void GetMSV(){
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_GIANT622.GET_MEASVALUE;
            commService.AddCommonRequest(request);
        }

        /// <summary>
        /// Fills the manufacture fields locally without contacting the device. The date is written
        /// as year-month-day and the time as hour:minute, both without zero padding, which the
        /// Split('-') and Split(':') parsing in buttonSetModInfo_Click accepts.
        /// </summary>
        private void buttonFillModInfo_Click(object sender, EventArgs e)
        {
            DateTime now = DateTime.Now;
            textBoxDeviceManuDate.Text = string.Format("{0}-{1}-{2}", now.Year, now.Month, now.Day);
            textBoxDeviceManuTime.Text = string.Format("{0}:{1}", now.Hour , now.Minute);
            // The serial number steps up by one on each click. A blank box becomes 1068 and is
            // then incremented to 1069, and 1500 becomes 1501.
            string serNo = textBoxDeviceSerNo.Text.Trim();
            if (serNo.Equals(""))
            {
                textBoxDeviceSerNo.Text = serNo = "1068";
            }
            try
            {
                // sern is an int, so 65535 becomes 65536, and the ushort.Parse in
                // buttonSetModInfo_Click then rejects that value.
                int sern = ushort.Parse(serNo);
                sern++;
                textBoxDeviceSerNo.Text = sern.ToString();
            }
            catch (Exception)
            {
                // Text that is not a valid ushort, such as abc or 70000, is reset to 1068 without
                // being incremented.
                textBoxDeviceSerNo.Text = serNo = "1068";
            }
        }

        /// <summary>
        /// Packs the manufacture date, time and serial number into four ushort words, appended as
        /// year, month/day, hour/minute and serial, and queues SET_MODINFO.
        /// </summary>
        private void buttonSetModInfo_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_GIANT622.SET_MODINFO;
            IList<DataUnion> data = request.data;
            ushort DEVICE_MANU_YEAR;
            ushort DEVICE_MANU_MONTH_DAY;
            ushort DEVICE_MANU_HOUR_MINUTE;
            ushort DEVICE_SER_NO;

            try
            {
                // If a separator is missing, arr is too short and arr[1] or arr[2] throws. That
                // error and any parse error land in the catch, so nothing is queued.
                string manuDate = textBoxDeviceManuDate.Text.Trim();
                string[] arr = manuDate.Split('-');
                DEVICE_MANU_YEAR = ushort.Parse(arr[0]);
                DEVICE_MANU_MONTH_DAY = ushort.Parse(arr[1]);
                // Month and day share one word, with the month in the high byte. Month 3 and day 7
                // give 3*256+7 = 775, which is 0x0307.
                DEVICE_MANU_MONTH_DAY = (ushort)(DEVICE_MANU_MONTH_DAY * 256 + ushort.Parse(arr[2]));
                string manuTime = textBoxDeviceManuTime.Text.Trim();
                arr = manuTime.Split(':');
                DEVICE_MANU_HOUR_MINUTE = ushort.Parse(arr[0]);
                // Hour and minute are packed the same way: 14:05 gives 14*256+5 = 3589, which is
                // 0x0E05.
                DEVICE_MANU_HOUR_MINUTE = (ushort)(DEVICE_MANU_HOUR_MINUTE * 256 + ushort.Parse(arr[1]));
                DEVICE_SER_NO = ushort.Parse(textBoxDeviceSerNo.Text.Trim());
            }
            catch (Exception)
            {
                MessageBox.Show("输入错误!");
                return;
            }

            data.Add(new DataUnion { USHORT16_0 = DEVICE_MANU_YEAR });
            data.Add(new DataUnion { USHORT16_0 = DEVICE_MANU_MONTH_DAY });
            data.Add(new DataUnion { USHORT16_0 = DEVICE_MANU_HOUR_MINUTE });
            data.Add(new DataUnion { USHORT16_0 = DEVICE_SER_NO });

            this.commService.AddUserRequest(request);
        }

        private void buttonGetChnlParams_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }
            // Only indexes 0 and 1 map to a channel. Any other index, including -1 when nothing is
            // selected, keeps the previous currWeighChnl, and parameters are still refreshed for
            // it.
            if (comboBoxWeightChnl.SelectedIndex == 0)
            { 
                currWeighChnl = 0;
            }
            if (comboBoxWeightChnl.SelectedIndex == 1)
            {
                currWeighChnl = 1;
            }
            RefreshDeviceParams();
        }
        /// <summary>
        /// Asks the service to stop before the field is cleared. Once commService is null,
        /// IsRunning returns false and every guarded handler refuses to send. deviceCommParams is
        /// also cleared, so setCommParams must not run until it is set again.
        /// </summary>
        public void Stop()
        {


            if (commService != null)
            {
                commService.RequestStop();
            }
            buttonStartComm.Enabled = true;
            buttonStopComm.Enabled = false;
            buttonRefreshParam.Enabled = false;
            deviceCommParams = null;// reset device comm parameters to null 
            progressBar.Style = ProgressBarStyle.Blocks;
            commService = null;
            timerRealtime.Enabled = false;
        }
        /// <summary>
        /// Running means only that commService is non-null. This check does not test whether the
        /// device is answering.
        /// </summary>
        public bool IsRunning()
        {
            if (commService != null)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        

        private void buttonShowLI_Click(object sender, EventArgs e)
        {
            // Moves the linear calibration group to the control's top-left corner and toggles its
            // visibility. The button gets the same fixed label on every click.
            this.groupBoxLI.Location = new Point(0,0);
            this.groupBoxLI.Visible = !groupBoxLI.Visible;
            buttonShowLI.Text = "线性标定页面隐藏/显示";
        }

        private void buttonHideLI_Click(object sender, EventArgs e)
        {
            this.groupBoxLI.Visible = false;
        }

        private void buttonSetLIV0_Click(object sender, EventArgs e)
        {
            // The eight point buttons differ only in the index they pass, 0 to 7. SetLIV uses that
            // index to pick both the text box pair and the register address.
            SetLIV(0);
        }

        private void buttonSetLIV1_Click(object sender, EventArgs e)
        {
            SetLIV(1);
        }

        private void buttonSetLIV2_Click(object sender, EventArgs e)
        {
            SetLIV(2);
        }

        private void buttonSetLIV3_Click(object sender, EventArgs e)
        {
            SetLIV(3);
        }

        private void buttonSetLIV4_Click(object sender, EventArgs e)
        {
            SetLIV(4);
        }

        private void buttonSetLIV5_Click(object sender, EventArgs e)
        {
            SetLIV(5);
        }

        private void buttonSetLIV6_Click(object sender, EventArgs e)
        {
            SetLIV(6);
        }

        private void buttonSetLIV7_Click(object sender, EventArgs e)
        {
            SetLIV(7);
        }

        /// <summary>
        /// Writes one linear calibration point as two 32-bit values, E and A, each in its own
        /// request addressed by startReference rather than by channel.
        /// </summary>
        private void SetLIV(ushort index)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }
            // The boxes are stored in pairs, E at index*2 and A at index*2+1, so the array needs
            // at least 16 slots for points 0 to 7.
            TextBox[] textBoxLIVXs = new TextBox[Giant622DataModel.MBR_WEIGHT_LIC_NUM / 2];
            textBoxLIVXs[0] = textBoxLIVE0;
            textBoxLIVXs[1] = textBoxLIVA0;
            textBoxLIVXs[2] = textBoxLIVE1;
            textBoxLIVXs[3] = textBoxLIVA1;
            textBoxLIVXs[4] = textBoxLIVE2;
            textBoxLIVXs[5] = textBoxLIVA2;
            textBoxLIVXs[6] = textBoxLIVE3;
            textBoxLIVXs[7] = textBoxLIVA3;
            textBoxLIVXs[8] = textBoxLIVE4;
            textBoxLIVXs[9] = textBoxLIVA4;
            textBoxLIVXs[10] = textBoxLIVE5;
            textBoxLIVXs[11] = textBoxLIVA5;
            textBoxLIVXs[12] = textBoxLIVE6;
            textBoxLIVXs[13] = textBoxLIVA6;
            textBoxLIVXs[14] = textBoxLIVE7;
            textBoxLIVXs[15] = textBoxLIVA7;

            // Each point takes four registers starting at MBR_WEIGHT0_LIC_WTE0: two for the 32-bit
            // E value and two for A. Point 3 starts at WTE0+12, and its A value goes to WTE0+14.
            ushort startAddr = (ushort)(Giant622DataModel.MBR_WEIGHT0_LIC_WTE0 + 4 * index);
            string a = textBoxLIVXs[index * 2].Text;
            string b = textBoxLIVXs[index * 2 + 1].Text;
            int wte = 0;
            int wta = 0;
            try
            {
                wte = int.Parse(a);
                if (this.checkBoxAutoFillLIVA.Checked)
                {
                    // With auto-fill checked, the A box is ignored and msv[0] is sent instead.
                    // That is always the channel 0 entry, whatever currWeighChnl is.
                    wta = msv[0];
                }
                else
                {
                    wta = int.Parse(b);
                }
            }
            catch (Exception)
            {
                // The message numbers points from 1, so index 0 is reported as group 1.
                string errMsg = string.Format("第{0}组校准值输入错误", (index + 1));
                MessageBox.Show(errMsg);
                return;
            }

            // Two requests are queued, E first and then A. A parse error above returns before
            // either one is created.
            CommRequest request = new CommRequest();
            DataUnion DU;
            DU = new DataUnion();
            DU.INT32 = wte;
            request.data.Add(DU);
            request.command = (int)ENUM_COMMAND_GIANT622.SET_WEIGHT_LIVE;
            request.startReference = startAddr;
            commService.AddUserRequest(request);
            request = new CommRequest();
            DU = new DataUnion();
            DU.INT32 = wta;
            request.data.Add(DU);
            request.command = (int)ENUM_COMMAND_GIANT622.SET_WEIGHT_LIVA;
            request.startReference = (ushort)(startAddr + 2);
            commService.AddUserRequest(request);
        }

        /// <summary>
        /// Rebuilds a 24-entry table holding the E box, A box and set button of each point. It then
        /// enables the first n triples, where n is the selected DataItem's value. For example, n =
        /// 3 enables points 0 to 2 and disables points 3 to 7.
        /// </summary>
        private void comboBoxLIN_SelectedValueChanged(object sender, EventArgs e)
        {
            Control[] controlsLI = new Control[Giant622DataModel.MBR_WEIGHT_LIC_NUM / 4 * 3];
            controlsLI[0] = textBoxLIVE0;
            controlsLI[1] = textBoxLIVA0;
            controlsLI[2] = buttonSetLIV0;
            controlsLI[3] = textBoxLIVE1;
            controlsLI[4] = textBoxLIVA1;
            controlsLI[5] = buttonSetLIV1;
            controlsLI[6] = textBoxLIVE2;
            controlsLI[7] = textBoxLIVA2;
            controlsLI[8] = buttonSetLIV2;
            controlsLI[9] = textBoxLIVE3;
            controlsLI[10] = textBoxLIVA3;
            controlsLI[11] = buttonSetLIV3;
            controlsLI[12] = textBoxLIVE4;
            controlsLI[13] = textBoxLIVA4;
            controlsLI[14] = buttonSetLIV4;
            controlsLI[15] = textBoxLIVE5;
            controlsLI[16] = textBoxLIVA5;
            controlsLI[17] = buttonSetLIV5;
            controlsLI[18] = textBoxLIVE6;
            controlsLI[19] = textBoxLIVA6;
            controlsLI[20] = buttonSetLIV6;
            controlsLI[21] = textBoxLIVE7;
            controlsLI[22] = textBoxLIVA7;
            controlsLI[23] = buttonSetLIV7;
            if (comboBoxLIN.SelectedValue != null)
            {
                int index = this.comboBoxLIN.SelectedIndex;
                // The combo's Items must be DataItem objects. When SelectedValue is null, no
                // control changes state.
                DataItem item = (DataItem)comboBoxLIN.Items[index];
                int n = item.value;
                for (int i = 0; i < Giant622DataModel.MBR_WEIGHT_LIC_NUM / 4; i++)
                {
                    if (i < n)
                    {
                        controlsLI[3 * i].Enabled = true;
                        controlsLI[3 * i + 1].Enabled = true;
                        controlsLI[3 * i + 2].Enabled = true;
                    }
                    else
                    {
                        controlsLI[3 * i].Enabled = false;
                        controlsLI[3 * i + 1].Enabled = false;
                        controlsLI[3 * i + 2].Enabled = false;
                    }
                }
            }
        }

        private void checkBoxFixedLIVE_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Pressing Enter (KeyChar 13) sends the calibration point whose E box has focus. A boxes
        /// are not in this table, so Enter in an A box sends nothing from here.
        /// </summary>
        private void UCGiant622_KeyPress(object sender, KeyPressEventArgs e)
        {
            Control[] LIVSetTextBoxControls = new Control[Giant622DataModel.MBR_WEIGHT_LIC_NUM / 4];
            LIVSetTextBoxControls[0] = textBoxLIVE0;
            LIVSetTextBoxControls[1] = textBoxLIVE1;
            LIVSetTextBoxControls[2] = textBoxLIVE2;
            LIVSetTextBoxControls[3] = textBoxLIVE3;
            LIVSetTextBoxControls[4] = textBoxLIVE4;
            LIVSetTextBoxControls[5] = textBoxLIVE5;
            LIVSetTextBoxControls[6] = textBoxLIVE6;
            LIVSetTextBoxControls[7] = textBoxLIVE7;
            if (e.KeyChar == 13)
            {
                for (int i = 0; i < LIVSetTextBoxControls.Length; i++)
                {
                    if (LIVSetTextBoxControls[i] == GetFocusedControl())
                    {
                        SetLIV((ushort)i);
                    }
                }
            }
        }

        /// <summary>
        /// GetFocus yields the window handle that has keyboard focus. Control.FromHandle maps it to
        /// its WinForms control and returns null when no control owns that handle. A zero handle
        /// also gives null.
        /// </summary>
        private Control GetFocusedControl()
        {
            Control control = null;
            IntPtr focusedHandle = GetFocus();
            if (focusedHandle != IntPtr.Zero)
                control = Control.FromHandle(focusedHandle);
            return control;
        }

        private void buttonShowRealtimeCurve_Click(object sender, EventArgs e)
        {
            // Moves the realtime curve group to the top-left corner and toggles it, the same way
            // as the calibration group.
            this.groupBoxRealtimeCurve.Location = new Point(0,0);
            this.groupBoxRealtimeCurve.Visible = !groupBoxRealtimeCurve.Visible;
            buttonShowRealtimeCurve.Text = "实时曲线隐藏/显示";
        }

        private void buttonGetCEN_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }
        }

        private void buttonSetCEN_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }
        }

        private void buttonHideRealtimeCurve_Click(object sender, EventArgs e)
        {
            this.groupBoxRealtimeCurve.Visible = false;
        }

        private void buttonResetMSVMaxMin_Click(object sender, EventArgs e)
        {
            // Any int reading is at least int.MinValue and at most int.MaxValue, so a max/min
            // comparison against these values takes the next sample for both.
            this.msvMax[0] = int.MinValue;
            this.msvMin[0] = int.MaxValue;

        }

        private void buttonResetMSVMaxMinChnl1_Click(object sender, EventArgs e)
        {
            // The same reset, applied to channel 1's slots.
            this.msvMax[1] = int.MinValue;
            this.msvMin[1] = int.MaxValue;
        }

        private void buttonRefreshParam_Click(object sender, EventArgs e)
        {
            RefreshDeviceParams();
        }

        private void comboBoxWeightChnl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Unlike buttonGetChnlParams_Click, this returns without a message when not running.
            // Changing the selection while stopped leaves currWeighChnl unchanged.
            if (!IsRunning())
            {
                return;
            }
             if (comboBoxWeightChnl.SelectedIndex == 0)
            { 
                currWeighChnl = 0;
            }
            if (comboBoxWeightChnl.SelectedIndex == 1)
            {
                currWeighChnl = 1;
            }
            RefreshDeviceParams();
        }

        /// <summary>
        /// Each enable helper switches a parameter's get button, set button and input together. LDW
        /// and LWT also switch their calibration button.
        /// </summary>
        private void enableLDW(bool b)
        {
            buttonGetLDW.Enabled = b;
            buttonSetLDW.Enabled = b;
            buttonLDWCalib.Enabled = b;
            textBoxLDW.Enabled = b;
        }

        private void enableLWT(bool b)
        {
            buttonGetLWT.Enabled = b;
            buttonSetLWT.Enabled = b;
            buttonLWTCalib.Enabled = b;
            textBoxLWT.Enabled = b;
        }

        private void enableNOV(bool b)
        {
            buttonGetNOV.Enabled = b;
            buttonSetNOV.Enabled = b;
            textBoxNOV.Enabled = b;
        }

        private void enableFUS(bool b)
        {
            buttonGetFUS.Enabled = b;
            buttonSetFUS.Enabled = b;
            textBoxFUS.Enabled = b;
        }

        private void enableUBS(bool b)
        {
            buttonGetUBS.Enabled = b;
            buttonSetUBS.Enabled = b;
            comboBoxUBS.Enabled = b;
        }

        private void enableICR(bool b)
        {
            buttonGetICR.Enabled = b;
            buttonSetICR.Enabled = b;
            comboBoxICR.Enabled = b;
        }

        private void enableFMD(bool b)
        {
            buttonGetFMD.Enabled = b;
            buttonSetFMD.Enabled = b;
            comboBoxFMD.Enabled = b;
        }

        private void enableFILTER1(bool b)
        {
            buttonGetFILTER1.Enabled = b;
            buttonSetFILTER1.Enabled = b;
            comboBoxFILTER1.Enabled = b;
        }

        private void enableFILTER2(bool b)
        {
            buttonGetFILTER2.Enabled = b;
            buttonSetFILTER2.Enabled = b;
            comboBoxFILTER2.Enabled = b;
        }

        private void enableTDD(bool b)
        {
           
        }

        private void enableCOC(bool b)
        {
            buttonGetCOC.Enabled = b;
            buttonSetCOC.Enabled = b;
            comboBoxCOC.Enabled = b;
        }

        private void enableDIV(bool b)
        {
            buttonGetDIV.Enabled = b;
            buttonSetDIV.Enabled = b;
            comboBoxDIV.Enabled = b;
        }

        private void enableZSE(bool b)
        {
            buttonGetZSE.Enabled = b;
            buttonSetZSE.Enabled = b;
            comboBoxZSE.Enabled = b;
        }

        /// <summary>
        /// ZCR has an extra buttonZCR that follows the same flag.
        /// </summary>
        private void enableZCR(bool b)
        {
            buttonGetZCR.Enabled = b;
            buttonSetZCR.Enabled = b;
            comboBoxZCR.Enabled = b;
            buttonZCR.Enabled = b;
        }

        private void enableZTR(bool b)
        {
            buttonGetZTR.Enabled = b;
            buttonSetZTR.Enabled = b;
            comboBoxZTR.Enabled = b;
        }

        private void enableZTS(bool b)
        {
            buttonGetZTS.Enabled = b;
            buttonSetZTS.Enabled = b;
            comboBoxZTS.Enabled = b;
        }

        private void enableTAS(bool b)
        {
            buttonGetTAS.Enabled = b;
            buttonSetTAS.Enabled = b;
            comboBoxTAS.Enabled = b;
        }
    }
}
