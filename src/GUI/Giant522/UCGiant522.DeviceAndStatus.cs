/*
 * Builds and queues device commands for a two-channel weighing controller from button clicks on
 * this control, and toggles the UI state that goes with them. Each handler first checks IsRunning,
 * which only tests whether commService is non-null, then builds a CommRequest: a command code, a
 * weighing channel for per-channel settings, and an ordered list of DataUnion values. It hands the
 * request to commService through AddUserRequest or AddCommonRequest. Per-channel commands read
 * currWeighChnl, which only the channel combo box and the channel-parameter button update. Stop
 * clears commService, so every guarded handler reports that communication has not started until a
 * new service is set.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;


using Com.DrasaRen.GiantOneSet.Common;

using Com.DrasaRen.GiantOneSet.Properties;

namespace Com.DrasaRen.GiantOneSet.GUI.Giant522
{
    public partial class UCGiant522 : UserControl,ICommController
    {

        /// <summary>
        /// Reads the tare value from textBoxTAV and queues it as a signed 32-bit value for the
        /// current channel. The text is lower-cased first, so "FFFFFFFF" and "0xFFFFFFFF" are both
        /// accepted and map to -1, which has all 32 bits set. Any other text must be a decimal int,
        /// so hex such as "0x10" or values beyond int range are rejected. In that case a message is
        /// shown and nothing is queued.
        /// </summary>
        private void SetTAV()
        {
            string strTav;
            int tav = 0;

            strTav = this.textBoxTAV.Text.Trim().ToLower();
            if ((strTav == "ffffffff") || (strTav == "0xffffffff"))
            {
                tav = -1;
            }
            else
            {
                try
                {
                    tav = int.Parse(strTav);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(Resources.INFO_VALUE_INCORRECT);
                    return;
                }
            }
            DataUnion tavData = new DataUnion();
            tavData.INT32 = tav;

            // The request is built only after parsing succeeds, so a rejected input never produces
            // a partial command.
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_GIANT522.SET_WEIGHT_TAV;
            request.channel = this.currWeighChnl;
            request.data.Add(tavData);

            commService.AddUserRequest(request);
        }
        private void buttonSetTAR_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.INFO_COMM_NOT_STARTED);
                return;
            }
            SetWeightTAR(Giant522DataModel.WEIGHT_TAR_TAR);
        }

        private void buttonSetUntar_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.INFO_COMM_NOT_STARTED);
                return;
            }
            SetWeightTAR(Giant522DataModel.WEIGHT_TAR_UNTAR);
        }
        /// <summary>
        /// Shared by the tare and untare buttons. One command code carries both actions, and the
        /// action is told apart only by the 16-bit value in the single data item.
        /// </summary>
        private void SetWeightTAR(int tarCommand)
        {
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_GIANT522.SET_WEIGHT_UNTARTAR;
            request.channel = this.currWeighChnl;

            IList<DataUnion> data = request.data;

            DataUnion it = new DataUnion();
            it.USHORT16_0 = (ushort)tarCommand;
            data.Add(it);

            commService.AddUserRequest(request);
        }

        private void buttonGetVSR_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.INFO_COMM_NOT_STARTED);
                return;
            }
            GetVSR(this.currWeighChnl);
        }

        private void buttonSetVSR_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.INFO_COMM_NOT_STARTED);
                return;
            }
            SetVSR();
        }

        /// <summary>
        /// A read request carries no data, only the command code and the channel passed in. This
        /// lets callers query a channel other than currWeighChnl.
        /// </summary>
        private void GetVSR(int chnl)
        {
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_GIANT522.GET_WEIGHT_VSR;
            request.channel = chnl;

            commService.AddUserRequest(request);
        }
        /// <summary>
        /// The combo box's SelectedValue must be a boxed int, because unboxing it straight to int
        /// fails for any other type. Casting to ushort then keeps only the low 16 bits.
        /// </summary>
        private void SetVSR()
        {
            ushort vsr = 0;

            vsr = (ushort)((int)this.comboBoxVSR.SelectedValue);

            DataUnion du = new DataUnion();
            du.USHORT16_0 = vsr;

            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_GIANT522.SET_WEIGHT_VSR;
            request.channel = this.currWeighChnl;
            request.data.Add(du);

            commService.AddUserRequest(request);
        }
        private void buttonGetVST_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.INFO_COMM_NOT_STARTED);
                return;
            }
            GetVST(this.currWeighChnl);
        }

        private void buttonSetVST_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.INFO_COMM_NOT_STARTED);
                return;
            }
            SetVST();
        }

        private void GetVST(int chnl)
        {
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_GIANT522.GET_WEIGHT_VST;
            request.channel = chnl;

            commService.AddUserRequest(request);
        }
        /// <summary>
        /// Works the same way as SetVSR, but reads comboBoxVST and sends the VST set command.
        /// </summary>
        private void SetVST()
        {
            ushort vst = 0;

            vst = (ushort)((int)this.comboBoxVST.SelectedValue);

            DataUnion du = new DataUnion();
            du.USHORT16_0 = vst;

            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_GIANT522.SET_WEIGHT_VST;
            request.channel = this.currWeighChnl;
            request.data.Add(du);

            commService.AddUserRequest(request);
        }

        /// <summary>
        /// Turns the numeric settings in deviceCommParams into display names by looking each one up
        /// in the matching Constant list, then formats them into textBoxCommParams.
        /// deviceCommParams must be set, because Stop nulls it. If no entry matches, a loop still
        /// ends on the list's final entry, so that entry's name is shown.
        /// </summary>
        private void setCommParams()
        {
            DataItem it = null;
            // The Modbus address is narrowed to a byte, so only its low 8 bits reach the message.
            byte modbusAddress = (byte)deviceCommParams.modbusAddress;
            String strRemPort = deviceCommParams.commPort;
            String strBaud;
            String strProtocol;
            String strDatabits;
            String strParity;
            String strStopbits;
            String strParams;

            for (int ind = 0; ind < Constant.commBaudrate.Count; ind++)
            {
                it = (DataItem)Constant.commBaudrate[ind];
                if (it.value == deviceCommParams.commBaudrate)
                {
                    break;
                }
            }
            strBaud = it.name;

            for (int ind = 0; ind < Constant.commProtocol.Count; ind++)
            {
                it = (DataItem)Constant.commProtocol[ind];
                if (it.value == deviceCommParams.commProtocol)
                {
                    break;
                }
            }
            strProtocol = it.name;

            for (int ind = 0; ind < Constant.commDatabits.Count; ind++)
            {
                it = (DataItem)Constant.commDatabits[ind];
                if (it.value == deviceCommParams.commDatabits)
                {
                    break;
                }
            }
            strDatabits = it.name;

            for (int ind = 0; ind < Constant.commParity.Count; ind++)
            {
                it = (DataItem)Constant.commParity[ind];
                if (it.value == (int)deviceCommParams.commParity)
                {
                    break;
                }
            }
            strParity = it.name;

            for (int ind = 0; ind < Constant.commStopbits.Count; ind++)
            {
                it = (DataItem)Constant.commStopbits[ind];
                if (it.value == (int)deviceCommParams.commStopbits)
                {
                    break;
                }
            }
            strStopbits = it.name;

            // The argument order has to match the placeholders in the INFO_DEVICE_COMM_INFO
            // resource string: address, protocol, port, baud, data bits, parity, stop bits.
            strParams = String.Format(Resources.INFO_DEVICE_COMM_INFO, 
                modbusAddress,strProtocol,strRemPort,strBaud,strDatabits,strParity,strStopbits);
            textBoxCommParams.Text = strParams;
        }

        private void buttonGetDeviceInfo_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.INFO_COMM_NOT_STARTED);
                return;
            }
            GetDeviceInfo();
        }
        /// <summary>
        /// Device name and version are device-wide, so no channel is set on the request.
        /// </summary>
        private void GetDeviceInfo()
        {
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_GIANT522.GET_DEVICE_NAMEVERSION;

            commService.AddUserRequest(request);
        }

        private void buttonGetModInfo_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.INFO_COMM_NOT_STARTED);
                return;
            }
            GetModInfo();
        }
        private void GetModInfo()
        {
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_GIANT522.GET_MODINFO;

            commService.AddUserRequest(request);
        }

        private void buttonGetUsart_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.INFO_COMM_NOT_STARTED);
                return;
            }
            // Clicking the read button sends two requests in this order. The address-switch read
            // goes through AddCommonRequest, not AddUserRequest like GetUsart.
            GetUsart();
            GetUsartAddressSwitch();
        }
        private void GetUsart()
        {
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_GIANT522.GET_USART;

            commService.AddUserRequest(request);
        }
        private void GetUsartAddressSwitch()
        {
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_GIANT522.GET_USARTADDRESSSWITCH;

            commService.AddCommonRequest(request);
        }

        /// <summary>
        /// Packs the serial-port settings into eight 16-bit items in a fixed order: address, baud
        /// rate, protocol, parity, data bits, stop bits, response delay and active output interval.
        /// The order of the list is the only thing that tells the items apart. The request is a
        /// local object that is queued only at the end, so any parse failure drops everything added
        /// so far.
        /// </summary>
        private void buttonSetUsart_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.INFO_COMM_NOT_STARTED);
                return;
            }

            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_GIANT522.SET_USART;

            IList<DataUnion> data = request.data;
            ushort param16 = 0;
            DataUnion it = new DataUnion();

            try
            {
                // ushort.Parse rejects negatives, values above 65535, empty text and non-digits.
                // Each of these leads to the message and an early return.
                param16 = ushort.Parse(this.textBoxUsartAddress.Text.Trim());
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.INFO_VALUE_INCORRECT);
                return;
            }
            it.USHORT16_0 = param16;
            data.Add(it);

            // The combo values are unboxed to int, then truncated to 16 bits, just as in SetVSR.
            param16 = (ushort)(int)this.comboBoxUsartBaudrate.SelectedValue;
            it = new DataUnion();
            it.USHORT16_0 = param16;
            data.Add(it);

            param16 = (ushort)(int)this.comboBoxUsartProtocol.SelectedValue;
            it = new DataUnion();
            it.USHORT16_0 = param16;
            data.Add(it);

            param16 = (ushort)(int)this.comboBoxUsartParity.SelectedValue;
            it = new DataUnion();
            it.USHORT16_0 = param16;
            data.Add(it);

            param16 = (ushort)(int)this.comboBoxUsartDataBits.SelectedValue;
            it = new DataUnion();
            it.USHORT16_0 = param16;
            data.Add(it);

            param16 = (ushort)(int)this.comboBoxUsartStopBits.SelectedValue;
            it = new DataUnion();
            it.USHORT16_0 = param16;
            data.Add(it);

            try
            {
                param16 = ushort.Parse(this.textBoxUsartResponseDelay.Text.Trim());
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.INFO_VALUE_INCORRECT);
                return;
            }
            it = new DataUnion();
            it.USHORT16_0 = param16;
            data.Add(it);

            try
            {
                param16 = ushort.Parse(this.textBoxUsartActiveOutputInterval.Text.Trim());
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.INFO_VALUE_INCORRECT);
                return;
            }
            it = new DataUnion();
            it.USHORT16_0 = param16;
            data.Add(it);

            commService.AddUserRequest(request);
        }

        /// <summary>
        /// Reads the measured value over the AddCommonRequest path, with no channel set.
        /// </summary>
        private void GetMSV()
        {
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_GIANT522.GET_MEASVALUE;

            commService.AddCommonRequest(request);
        }

        /// <summary>
        /// Fills the manufacture fields with the current local date as year-month-day and the time
        /// as hour:minute. These are written without zero padding, which buttonSetModInfo still
        /// parses. It also advances the serial number.
        /// </summary>
        private void buttonFillModInfo_Click(object sender, EventArgs e)
        {
            DateTime now = DateTime.Now;

            textBoxDeviceManuDate.Text = String.Format("{0}-{1}-{2}",
                now.Year, now.Month, now.Day);
            textBoxDeviceManuTime.Text = String.Format("{0}:{1}", now.Hour, now.Minute);

            String strSerNum = textBoxDeviceSerNo.Text.Trim();
            int num;
            // An empty serial falls back to the fixed default, and the parse below then increments
            // it, so the box shows the default plus one.
            if (strSerNum.Equals(""))
            {
                textBoxDeviceSerNo.Text = strSerNum = "1068";
            }
            try
            {
                // The serial is parsed as a ushort but counted in an int. As a result, 65535 is
                // shown as 65536, and buttonSetModInfo then refuses that value when it parses it
                // as a ushort.
                num = ushort.Parse(strSerNum);
                num++;
                textBoxDeviceSerNo.Text = num.ToString();
            }
            catch (Exception ex)
            {
                // On a parse failure the default is written back without incrementing it.
                textBoxDeviceSerNo.Text = strSerNum = "1068";
            }

        }

        /// <summary>
        /// Parses the manufacture date, time and serial from their text boxes and sends them as
        /// four 16-bit items: year, month and day, hour and minute, then serial. A date or time
        /// with too few parts throws IndexOutOfRangeException, and the same catch handles it as bad
        /// input. Parts beyond the expected count are ignored.
        /// </summary>
        private void buttonSetModInfo_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.INFO_COMM_NOT_STARTED);
                return;
            }

            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_GIANT522.SET_MODINFO;

            IList<DataUnion> data = request.data;
            String strDate;
            String strTime;
            string[] strSplit;
            ushort year, month, day;
            ushort hour, minute;
            ushort serieNo;

            try
            {
                strDate = this.textBoxDeviceManuDate.Text.Trim();
                strSplit = strDate.Split('-');
                year = ushort.Parse(strSplit[0]);
                month = ushort.Parse(strSplit[1]);
                day = ushort.Parse(strSplit[2]);

                strTime = this.textBoxDeviceManuTime.Text.Trim();
                strSplit = strTime.Split(':');
                hour = ushort.Parse(strSplit[0]);
                minute = ushort.Parse(strSplit[1]);

                serieNo = ushort.Parse(this.textBoxDeviceSerNo.Text.Trim());
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.INFO_VALUE_INCORRECT);
                return;
            }

            DataUnion it = new DataUnion();
            it.USHORT16_0 = (ushort)year;
            data.Add(it);

            it = new DataUnion();
            // Month goes in the high byte and day in the low byte. For example, month 3 and day 15
            // give 3*256+15 = 783, which is 0x030F. A month of 256 or more does not fit and wraps
            // when cast to ushort.
            it.USHORT16_0 = (ushort)(month * 256 + day);
            data.Add(it);

            it = new DataUnion();
            // Hour and minute are packed the same way. For example, 14:30 gives 14*256+30 = 3614,
            // which is 0x0E1E.
            it.USHORT16_0 = (ushort)(hour * 256 + minute);
            data.Add(it);

            it = new DataUnion();
            it.USHORT16_0 = serieNo;
            data.Add(it);

            commService.AddUserRequest(request);
        }

        /// <summary>
        /// Copies the combo selection into currWeighChnl and reloads that channel's parameters.
        /// Only indices 0 and 1 are mapped, so any other index, including -1 when nothing is
        /// selected, leaves the previous channel in place.
        /// </summary>
        private void buttonGetChnlParams_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.INFO_COMM_NOT_STARTED);
                return;
            }
            if (this.comboBoxWeightChnl.SelectedIndex == 0)
            {
                this.currWeighChnl = 0;
            }
            if (this.comboBoxWeightChnl.SelectedIndex == 1)
            {
                this.currWeighChnl = 1;
            }
            RefreshDeviceParams();
        }

        /// <summary>
        /// Asks the running service to stop and then drops the reference. Because IsRunning only
        /// checks commService for null, this single assignment switches every guarded handler back
        /// to the "not started" message. It also disables the realtime timer and the
        /// parameter-refresh button, and re-enables the start button.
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
            this.deviceCommParams = null;
            commService = null;
            this.timerRealtime.Enabled = false;
        }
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

        /// <summary>
        /// GetFocus returns the native handle of the focused window. Control.FromHandle maps that
        /// handle back to a WinForms control, and returns null for a handle that belongs to no
        /// control of this process.
        /// </summary>
        private Control GetFocusedControl()
        {
            Control focusedControl = null;

            IntPtr focusedHandle = GetFocus();
            if (focusedHandle != IntPtr.Zero)
                focusedControl = Control.FromHandle(focusedHandle);
            return focusedControl;
        }

        private void buttonShowRealtimeCurve_Click(object sender, EventArgs e)
        {
            // Moves the panel to the control's top-left corner before toggling it, so it overlays
            // the other controls when shown.
            groupBoxRealtimeCurve.Location = new Point(0, 0);
            groupBoxRealtimeCurve.Visible = !groupBoxRealtimeCurve.Visible;
        }

        private void buttonGetCEN_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.INFO_COMM_NOT_STARTED);
                return;
            }
        }

        private void buttonSetCEN_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.INFO_COMM_NOT_STARTED);
                return;
            }
        }

        private void buttonHideRealtimeCurve_Click(object sender, EventArgs e)
        {
            groupBoxRealtimeCurve.Visible = false;
        }

        /// <summary>
        /// Resets the channel 0 extremes to opposite sentinels, so the next measured value becomes
        /// both the new maximum and the new minimum.
        /// </summary>
        private void buttonResetMSVMaxMin_Click(object sender, EventArgs e)
        {
            msvMax[0] = int.MinValue;
            msvMin[0] = int.MaxValue;
        }

        /// <summary>
        /// Does the same reset for channel 1, the second slot of msvMax and msvMin.
        /// </summary>
        private void buttonResetMSVMaxMinChnl1_Click(object sender, EventArgs e)
        {
            msvMax[1] = int.MinValue;
            msvMin[1] = int.MaxValue;
        }

        /// <summary>
        /// Unlike the channel button, this refresh does not check IsRunning or re-read the channel
        /// selection. The button is only enabled while running, and Stop disables it.
        /// </summary>
        private void buttonRefreshParam_Click(object sender, EventArgs e)
        {
            RefreshDeviceParams();
        }

        /// <summary>
        /// When not running, the new selection is ignored and currWeighChnl keeps its old value.
        /// The two only match again once the channel-parameter button is pressed or the selection
        /// changes while running.
        /// </summary>
        private void comboBoxWeightChnl_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                return;
            }

            if (this.comboBoxWeightChnl.SelectedIndex == 0)
            {
                this.currWeighChnl = 0;
            }
            if (this.comboBoxWeightChnl.SelectedIndex == 1)
            {
                this.currWeighChnl = 1;
            }
            RefreshDeviceParams();            
        }

        /// <summary>
        /// Each enable helper turns on or off the read button, write button and editor of one
        /// device parameter as a group, so a parameter's controls are never half-enabled.
        /// </summary>
        private void enableLDW(bool b)
        {
            this.buttonGetLDW.Enabled = b;
            this.buttonSetLDW.Enabled = b;
            this.buttonLDWCalib.Enabled = b;
            this.textBoxLDW.Enabled = b;
        }
 
        private void enableLWT(bool b)
        {
            this.buttonGetLWT.Enabled = b;
            this.buttonSetLWT.Enabled = b;
            this.buttonLWTCalib.Enabled = b;
            this.textBoxLWT.Enabled = b;
        }
        private void enableNOV(bool b)
        {
            this.buttonGetNOV.Enabled = b;
            this.buttonSetNOV.Enabled = b;
            this.textBoxNOV.Enabled = b;
        }
        private void enableFUS(bool b)
        {
            this.buttonGetFUS.Enabled = b;
            this.buttonSetFUS.Enabled = b;
            this.textBoxFUS.Enabled = b;
        }
        private void enableUBS(bool b)
        {
            this.buttonGetUBS.Enabled = b;
            this.buttonSetUBS.Enabled = b;
            this.comboBoxUBS.Enabled = b;
        }
        private void enableICR(bool b)
        {
            this.buttonGetICR.Enabled = b;
            this.buttonSetICR.Enabled = b;
            this.comboBoxICR.Enabled = b;
        }
 
        private void enableFMD(bool b)
        {
            this.buttonGetFMD.Enabled = b;
            this.buttonSetFMD.Enabled = b;
            this.comboBoxFMD.Enabled = b;
        }
        private void enableFILTER1(bool b)
        {
            this.buttonGetFILTER1.Enabled = b;
            this.buttonSetFILTER1.Enabled = b;
            this.comboBoxFILTER1.Enabled = b;
        }
        private void enableFILTER2(bool b)
        {
            this.buttonGetFILTER2.Enabled = b;
            this.buttonSetFILTER2.Enabled = b;
            this.comboBoxFILTER2.Enabled = b;
        }
        private void enableTDD(bool b)
        {
           
        }
        private void enableCOC(bool b)
        {
            this.buttonGetCOC.Enabled = b;
            this.buttonSetCOC.Enabled = b;
            this.comboBoxCOC.Enabled = b;
        }
        private void enableDIV(bool b)
        {
            this.buttonGetDIV.Enabled = b;
            this.buttonSetDIV.Enabled = b;
            this.comboBoxDIV.Enabled = b;
        }
        private void enableZSE(bool b)
        {
            this.buttonGetZSE.Enabled = b;
            this.buttonSetZSE.Enabled = b;
            this.comboBoxZSE.Enabled = b;
        }
        /// <summary>
        /// ZCR has one more control than the other combo-box parameters, and it is toggled along
        /// with them.
        /// </summary>
        private void enableZCR(bool b)
        {
            this.buttonGetZCR.Enabled = b;
            this.buttonSetZCR.Enabled = b;
            this.comboBoxZCR.Enabled = b;
            this.buttonZCR.Enabled = b;
        }
       private void enableZTR(bool b)
        {
            this.buttonGetZTR.Enabled = b;
            this.buttonSetZTR.Enabled = b;
            this.comboBoxZTR.Enabled = b;
        }
        private void enableZTS(bool b)
        {
            this.buttonGetZTS.Enabled = b;
            this.buttonSetZTS.Enabled = b;
            this.comboBoxZTS.Enabled = b;
        }
        private void enableTAS(bool b)
        {
            this.buttonGetTAS.Enabled = b;
            this.buttonSetTAS.Enabled = b;
            this.comboBoxTAS.Enabled = b;
        }
        /// <summary>
        /// The TAR group covers both the tare-value editor and the tare and untare action buttons.
        /// This matches SetTAV and SetWeightTAR, which both act on the current channel.
        /// </summary>
        private void enableTAR(bool b)
        {
            this.buttonGetTAV.Enabled = b;
            this.buttonSetTAV.Enabled = b;
            this.textBoxTAV.Enabled = b;
            this.buttonSetTAR.Enabled = b;
            this.buttonSetUntar.Enabled = b;
        }
       private void enableVSR(bool b)
        {
            this.buttonGetVSR.Enabled = b;
            this.buttonSetVSR.Enabled = b;
            this.comboBoxVSR.Enabled = b;
        }
        private void enableVST(bool b)
        {
            this.buttonGetVST.Enabled = b;
            this.buttonSetVST.Enabled = b;
            this.comboBoxVST.Enabled = b;
        }

        /// <summary>
        /// Toggles the system-status panel at the top-left corner, the same way as the realtime
        /// curve panel, and sets its caption.
        /// </summary>
        private void buttonSystemStatus_Click(object sender, EventArgs e)
        {
            this.groupBoxSystemStatus.Location = new Point(0, 0);
            this.groupBoxSystemStatus.Visible = !this.groupBoxSystemStatus.Visible;
            this.groupBoxSystemStatus.Text = "系统状态隐藏/显示";
        }

        /// <summary>
        /// The fast-read flag is only pushed to a running service. If the box changes while
        /// stopped, the new state is not applied until it changes again while running.
        /// </summary>
        private void checkBoxFastRead_CheckedChanged(object sender, EventArgs e)
        {
            if (commService != null)
            {
                commService.SetFastRead(checkBoxFastRead.Checked);
            }
        }

       /// <summary>
       /// Zeroes the communication counters, including the previous count and delta, so the next
       /// rate computed from them starts from a clean baseline.
       /// </summary>
       private void buttonResetComm_Click(object sender, EventArgs e)
        {
            commCount = 0;
            commCountPrev = 0;
            commCountDelta = 0;
            commFailCount = 0;
        }

        private void buttonGetSystemStatus_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.INFO_COMM_NOT_STARTED);
                return;
            }
            GetSystemStatus();
        }

        /// <summary>
        /// Follows the standard designer dispose pattern. The component container is released only
        /// on explicit disposal, not from a finalizer, and the base class is then disposed in both
        /// cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
