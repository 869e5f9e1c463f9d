/*
 * Turns button clicks and control values on a device panel into queued device commands, and keeps
 * the panel's controls and counters in step with the connection. Most handlers first check
 * IsRunning, which only tests whether commService is set, so Stop clearing that field is what
 * makes every later handler show the not-started message instead. Each command is a CommRequest
 * with a command code, an optional channel and a list of DataUnion values appended in the order
 * the device expects. The request is then handed to commService through AddUserRequest or
 * AddCommonRequest. Weight-channel commands read currWeighChnl, which the channel combo box
 * handlers set before refreshing the parameters.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Com.DrasaRen.GiantOneSet.Common;
using System.Collections.Generic;

namespace Com.DrasaRen.GiantOneSet.GUI.Giant204
{
	public partial class UCGiant204 : System.Windows.Forms.UserControl, ICommController
	{
		private void SetVSR()
		{
			//write VSR=comboBoxVSR.Selected
			ushort params_;
			// SelectedValue must hold a boxed int, because unboxing straight to ushort would
			// throw. The int is then narrowed, so only its low 16 bits are sent.
			params_ = (ushort) (int)comboBoxVSR.SelectedValue;
			DataUnion data;
			data = new DataUnion();
			data.USHORT16_0 = params_;
			
			CommRequest req = new CommRequest();
			// The single data item carries the value in USHORT16_0, and the channel routes it to
			// the weight channel chosen last through comboBoxWeightChnl.
			req.command = (int)ENUM_COMMAND_Giant204.SET_WEIGHT_VSR;
			req.channel = currWeighChnl;
			req.data.Add(data);
			commService.AddUserRequest(req) ;
		}

		private void buttonGetDCM_Click(object sender, System.EventArgs e)
		{
			if(!IsRunning()){
				MessageBox.Show(Properties.Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
				return;
			}
			GetDCM(currWeighChnl);
		}

		private void buttonSetDCM_Click(object sender, System.EventArgs e)
		{
			if(!IsRunning()){
				MessageBox.Show(Properties.Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
				return;
			}
			// This button writes through SetVST, which reads comboBoxDCM, the same combo box that
			// enableVST toggles along with the DCM get and set buttons.
			SetVST();
		}
		
		private void GetDCM(int chnl)
		{
			CommRequest req = new CommRequest();
			// A read request carries no data items, only the command and the channel.
			req.command = (int)ENUM_COMMAND_Giant204.GET_WEIGHT_DCM;
			req.channel = chnl;
			commService.AddUserRequest(req) ;
		}

		private void SetVST()
		{
			//write VST=comboBoxDCM.Selected
			ushort params_;
			// The combo box value is sent under a fixed numeric command code rather than a named
			// enum member, and it goes to currWeighChnl like the other weight settings.
			params_ = (ushort) (int)comboBoxDCM.SelectedValue;	// Write VST=comboBox.Selected
			DataUnion data;
			data = new DataUnion();
			data.USHORT16_0 = params_;
			CommRequest req = new CommRequest();
			req.command = 	295;
			req.channel = currWeighChnl;
			req.data.Add(data);
			commService.AddUserRequest(req) ;
		}
		
		/// <summary>
		/// Builds a readable summary of the stored connection settings by mapping each numeric
		/// setting back to its display name in the Constant lists. The results then fill the
		/// INFO_DEVICE_COMM_INFO format string in the order address, protocol, port, baud rate,
		/// data bits, parity, stop bits.
		/// </summary>
		private void setCommParams()
		{
			byte ad = (byte)deviceCommParams.modbusAddress;
			String por = deviceCommParams.commPort;
			
			DataItem item = null;
			// Linear search: the loop stops on the first entry whose value matches. If nothing
			// matches, the loop runs to the end and item is left on the last entry, so that
			// entry's name is shown.
			for(int i=0; i<Constant.commBaudrate.Count; i++){
				item = (DataItem)Constant.commBaudrate[i];
				if(item.value==deviceCommParams.commBaudrate){
					break;
				}
			}
			// item is reused for each of the five lookups, so each name must be read out before
			// the next loop overwrites it.
			String bau = item.name;
			
			for(int i=0; i<Constant.commProtocol.Count; i++){
				item = (DataItem)Constant.commProtocol[i];
				if(item.value==deviceCommParams.commProtocol){
					break;
				}
			}
			String protocol = item.name;
			
			for(int i=0; i<Constant.commDatabits.Count; i++){
				item = (DataItem)Constant.commDatabits[i];
				if(item.value==deviceCommParams.commDatabits){
					break;
				}
			}
			String databit = item.name;
			
			for(int i=0; i<Constant.commParity.Count; i++){
				item = (DataItem)Constant.commParity[i];
				// Parity and stop bits are cast to int before the compare, while the other three
				// settings are compared as they are.
				if(item.value==(int)deviceCommParams.commParity){
					break;
				}
			}
			String pari = item.name;
			
			for(int i=0; i<Constant.commStopbits.Count; i++){
				item = (DataItem)Constant.commStopbits[i];
				if(item.value==(int)deviceCommParams.commStopbits){
					break;
				}
			}
			String stop = item.name;
			
			String v = string.Format(Properties.Resources.ResourceManager.GetString("INFO_DEVICE_COMM_INFO"), ad, protocol, por, bau, databit, pari, stop);
			textBoxCommParams.Text = v;
		}

		private void buttonGetDeviceInfo_Click(object sender, System.EventArgs e)
		{
			if(!IsRunning()){
				MessageBox.Show(Properties.Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
				return;
			}
			GetDeviceInfo();
		}
		
		private void GetDeviceInfo()
		{
			CommRequest req = new CommRequest();
			// Device information is read without a channel, so req.channel keeps whatever default
			// CommRequest gives it.
			req.command = 	176;
			commService.AddUserRequest(req) ;
		}

		private void buttonGetModInfo_Click(object sender, System.EventArgs e)
		{
			if(!IsRunning()){
				MessageBox.Show(Properties.Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
				return;
			}
			GetModInfo();
		}
		
		private void GetModInfo()
		{
			CommRequest req = new CommRequest();
			req.command = 	192;
			commService.AddUserRequest(req) ;
		}

		private void buttonGetUsart_Click(object sender, System.EventArgs e)
		{
			if(!IsRunning()){
				MessageBox.Show(Properties.Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
				return;
			}
			// Both requests are queued in this order: the port settings through the user queue
			// first, then the address-switch state through the common queue.
			GetUsart();
			GetUsartAddressSwitch();
		}
		
		private void GetUsart()
		{
			int params_ = 0;
			// With no port selected the request falls back to channel 0 instead of failing on a
			// null unbox.
			if(comboBoxDevicePort.SelectedValue!=null){
				params_ = (int)comboBoxDevicePort.SelectedValue;
			}
			CommRequest req = new CommRequest();
			// The chosen device port goes in the channel field, not in the data list.
			req.command = 	208;
			req.channel = params_;
			commService.AddUserRequest(req) ;
		}
		
		private void GetUsartAddressSwitch()
		{
			CommRequest req = new CommRequest();
			req.command = (int)ENUM_COMMAND_Giant204.GET_USARTADDRESSSWITCH;
			// This read goes to AddCommonRequest, unlike GetUsart just above it, which uses
			// AddUserRequest.
			commService.AddCommonRequest(req) ;
		}
		
		private void buttonSetUsart_Click(object sender, System.EventArgs e)
		{
			if(!IsRunning()){
				MessageBox.Show(Properties.Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
				return;
			}
			int chnl = 0;
			if(comboBoxDevicePort.SelectedValue!=null){
				chnl = (int)comboBoxDevicePort.SelectedValue;
			}
			// Builds eight 16-bit items in a fixed order: address, baud rate, protocol, parity,
			// data bits, stop bits, response delay, output interval. The device reads them by
			// position, so the order must not change.
			CommRequest req = new CommRequest();
			req.command = 	209;
			IList<DataUnion> lst = req.data;
			req.channel = chnl;
			
			ushort params_;
			DataUnion data;
			try{
				// UInt16.Parse only accepts 0 to 65535. Empty text, a negative number or any other
				// non-number shows the incorrect-value message and returns before anything is
				// queued.
				params_ = (UInt16)UInt16.Parse(textBoxUsartAddress.Text.Trim());
			}catch(Exception){
				MessageBox.Show(Properties.Resources.ResourceManager.GetString("INFO_VALUE_INCORRECT"));
				return;
			}
			
			data = new DataUnion();
			data.USHORT16_0 = params_;
			lst.Add(data);
			
			// The five combo box values are taken as their stored ints and narrowed to ushort,
			// with no parse step and no error message.
			params_ = (ushort)(int)comboBoxUsartBaudrate.SelectedValue;
			data = new DataUnion();
			data.USHORT16_0 = params_;
			lst.Add(data);
			
			params_ = (ushort)(int)comboBoxUsartProtocol.SelectedValue;
			data = new DataUnion();
			data.USHORT16_0 = params_;
			lst.Add(data);
			
			params_ = (ushort)(int)comboBoxUsartParity.SelectedValue;
			data = new DataUnion();
			data.USHORT16_0 = params_;
			lst.Add(data);
			
			params_ = (ushort)(int)comboBoxUsartDataBits.SelectedValue;
			data = new DataUnion();
			data.USHORT16_0 = params_;
			lst.Add(data);
			
			params_ = (ushort)(int)comboBoxUsartStopBits.SelectedValue;
			data = new DataUnion();
			data.USHORT16_0 = params_;
			lst.Add(data);
			
			try{
				// A failure here also abandons the whole request, even though six items are
				// already in lst. Those items are simply dropped with req, because only the final
				// line queues it.
				params_ = (UInt16)UInt16.Parse(textBoxUsartResponseDelay.Text.Trim());
			}catch(Exception){
				MessageBox.Show(Properties.Resources.ResourceManager.GetString("INFO_VALUE_INCORRECT"));
				return;
			}							
			data = new DataUnion();
			data.USHORT16_0 = params_;
			lst.Add(data);
			
			try{
				params_ = (UInt16)UInt16.Parse(textBoxUsartActiveOutputInterval.Text.Trim());
			}catch(Exception){
				MessageBox.Show(Properties.Resources.ResourceManager.GetString("INFO_VALUE_INCORRECT"));
				return;
			}					
			data = new DataUnion();
			data.USHORT16_0 = params_;
			lst.Add(data);

			// The request is only queued once all three text fields have parsed.
			commService.AddUserRequest(req) ;
		}
		
		private void GetMSV()
		{
			CommRequest req = new CommRequest();
			req.command = (int)ENUM_COMMAND_Giant204.GET_MEASVALUE;
			// The fast-read checkbox travels in the channel field as 1 or 0, so the measured-value
			// request reflects the checkbox state at the moment it is built.
			req.channel = (checkBoxFastRead.Checked==true? 1:0);
			commService.AddCommonRequest(req) ;
		}
		
		private void GetDIAG()
		{
			CommRequest req = new CommRequest();
			req.command = (int)ENUM_COMMAND_Giant204.GET_DIAG;
			commService.AddCommonRequest(req) ;
		}

		private void buttonFillModInfo_Click(object sender, System.EventArgs e)
		{
			DateTime dt = DateTime.Now;
			// The parts are not zero-padded. For example, day 5 of month 3 gives "-3-5" after the
			// year, and 9:07 gives "9:7". buttonSetModInfo splits on '-' and ':', so this form
			// parses back as it is.
			textBoxDeviceManuDate.Text = string.Format("{0}-{1}-{2}", dt.Year, dt.Month, dt.Day);
			textBoxDeviceManuTime.Text = string.Format("{0}:{1}", dt.Hour, dt.Minute);
			String v = textBoxDeviceSerNo.Text.Trim();
			// An empty serial number is first replaced by the fixed default "1068", and the
			// increment below then shows 1069.
			if(v.Equals("")){
				textBoxDeviceSerNo.Text = v = "1068";
			}
			try{
				// The serial is parsed as a 16-bit value but incremented as an int. So "41"
				// becomes 42, while "65535" becomes 65536, which buttonSetModInfo later rejects as
				// out of range.
				int ss = UInt16.Parse(v);
				ss += 1;
				textBoxDeviceSerNo.Text = ss.ToString();
			}
			catch(Exception){
				// Any text that is not a 16-bit number, such as "abc" or "70000", is replaced by
				// the default and not incremented.
				textBoxDeviceSerNo.Text = v = "1068";
			}
		}
		
		private void buttonSetModInfo_Click(object sender, System.EventArgs e)
		{
			if(!IsRunning()){
				MessageBox.Show(Properties.Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
				return;
			}
			
			CommRequest req = new CommRequest();
			// Sends four 16-bit items in order: year, month and day packed together, hour and
			// minute packed together, then the serial number.
			req.command = 	193;
			IList<DataUnion> lst = req.data;
			ushort yy, mo, da, hh, mi, se;
			String v;
			try{
				v = textBoxDeviceManuDate.Text.Trim();
				String[] vv = v.Split(new char[]{'-'});
				// The date must look like "year-month-day" with at least three parts, the form
				// buttonFillModInfo writes. A missing part or a non-number shows the
				// incorrect-value message, and nothing is queued.
				yy = UInt16.Parse(vv[0]);
				mo = UInt16.Parse(vv[1]);
				da = UInt16.Parse(vv[2]);
				v = textBoxDeviceManuTime.Text.Trim();
				vv = v.Split(new char[]{':'});
				// The time must hold at least "hour:minute". Extra parts after the minute are
				// ignored, as are extra date parts after the day.
				hh = UInt16.Parse(vv[0]);
				mi = UInt16.Parse(vv[1]);
				v = textBoxDeviceSerNo.Text.Trim();
				se = UInt16.Parse(v);
			}catch(Exception){
				MessageBox.Show(Properties.Resources.ResourceManager.GetString("INFO_VALUE_INCORRECT"));
				return;
			}
			
			DataUnion dt;
			dt = new DataUnion();
			dt.USHORT16_0 = yy;
			lst.Add(dt);
			
			dt = new DataUnion();
			// Month goes in the high byte and day in the low byte. For example, month 3 and day 15
			// give 3*256+15 = 783 (0x030F).
			dt.USHORT16_0 = (ushort) (mo*256+da);
			lst.Add(dt);
			
			dt = new DataUnion();
			// Hour and minute are packed the same way. For example, 14:30 gives 14*256+30 = 3614
			// (0x0E1E).
			dt.USHORT16_0 = (ushort) (hh*256+mi);
			lst.Add(dt);
			
			dt = new DataUnion();
			dt.USHORT16_0 = (ushort) se;
			lst.Add(dt);

			commService.AddUserRequest(req) ;
		}

		private void buttonGetChnlParams_Click(object sender, System.EventArgs e)
		{
			if(!IsRunning()){
				MessageBox.Show(Properties.Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
				return;
			}
			
			// Indexes 0 to 3 map directly to channels 0 to 3.
			if(comboBoxWeightChnl.SelectedIndex==0){
				currWeighChnl = 0;
			}
			
			if(comboBoxWeightChnl.SelectedIndex==1){
				currWeighChnl = 1;
			}
			if(comboBoxWeightChnl.SelectedIndex==2){
				currWeighChnl = 2;
			}
			if(comboBoxWeightChnl.SelectedIndex==3){
				currWeighChnl = 3;
			}
			
			RefreshDeviceParams();
		}
		
		public void Stop()
		{
			if(commService!=null){
				// The service is asked to stop before the reference is dropped. Once commService
				// is null, IsRunning returns false and every guarded handler refuses to queue.
				commService.RequestStop();
			}
			buttonStartComm.Enabled = true;
			buttonStopComm.Enabled = false;
			buttonRefreshParam.Enabled = false;
			// Clearing deviceCommParams drops the stored connection settings along with the
			// service. timerRealtime is disabled as well, so its ticks stop with the connection.
			deviceCommParams = null;
			commService = null;
			timerRealtime.Enabled = false;
		}
		
		public bool IsRunning(){
			if(commService!=null){
				return true;
			}else{
				return false;
			}
		}

		private void UCGiant204_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
		}
		
		private Control GetFocusedControl()
		{
	      Control focusedControl = null;
	      // To get hold of the focused control:
	      IntPtr focusedHandle = GetFocus();
	      if (focusedHandle != IntPtr.Zero)
	          // Note that if the focused Control is not a .Net control, then this will return null.
	          focusedControl = Control.FromHandle(focusedHandle);
	
	      return focusedControl;
		}
				
		private void buttonShowRealtimeCurve_Click(object sender, System.EventArgs e)
		{
			groupBoxRealtimeCurve.Location = new Point(0, 0);
			// The group box is moved to the panel's top-left corner each time, and each click
			// flips its visibility.
			groupBoxRealtimeCurve.Visible = !groupBoxRealtimeCurve.Visible;
		}
		
		private void buttonGetCalibMod_Click(object sender, System.EventArgs e)
		{
			if(!IsRunning()){
				MessageBox.Show(Properties.Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
				return;
			}
			GetCALIBMOD(currWeighChnl);
		}
		
		private void GetCALIBMOD(int chnl)
		{
			CommRequest req = new CommRequest();
			req.command = (int)ENUM_COMMAND_Giant204.GET_WEIGHT_CALIBMOD;
			req.channel = chnl;
			commService.AddUserRequest(req) ;
		}
		
		private void buttonSetCalibMod_Click(object sender, System.EventArgs e)
		{
			if(!IsRunning()){
				MessageBox.Show(Properties.Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
				return;
			}
			SetCALIBMOD();
		}

		private void SetCALIBMOD()
		{
			ushort params_;
			// As with the other combo box setters, SelectedValue must be a boxed int for this cast
			// to work.
			params_ = (ushort) (int)comboBoxCalibMod.SelectedValue;
			DataUnion data;
			data = new DataUnion();
			data.USHORT16_0 = params_;
			
			CommRequest req = new CommRequest();
			req.command = (int)ENUM_COMMAND_Giant204.SET_WEIGHT_CALIBMOD;
			req.channel = currWeighChnl;
			req.data.Add(data);
			commService.AddUserRequest(req) ;
		}

		private void buttonHideRealtimeCurve_Click(object sender, System.EventArgs e)
		{
			groupBoxRealtimeCurve.Visible = false;
		}		
		
		private void buttonResetMSVMaxMin_Click(object sender, System.EventArgs e)
		{
			// Setting the max to int.MinValue and the min to int.MaxValue means any int value is
			// at least the one and at most the other. Index 0 holds the first channel's extremes
			// and index 1 the second's.
			msvMax[0] = int.MinValue;
			msvMin[0] = int.MaxValue;
		}
		private void buttonResetMSVMaxMinChnl1_Click(object sender, System.EventArgs e)
		{
			msvMax[1] = int.MinValue;
			msvMin[1] = int.MaxValue;
		}
		
		private void buttonRefreshParam_Click(object sender, System.EventArgs e)
		{
			RefreshDeviceParams();
		}

		private void comboBoxWeightChnl_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Unlike the channel button, this handler returns silently when not connected, so the
			// selection can change without any message.
			if(!IsRunning()){
				return;
			}
			if(comboBoxWeightChnl.SelectedIndex==0){
				currWeighChnl = 0;
			}
			if(comboBoxWeightChnl.SelectedIndex==1){
				currWeighChnl = 1;
			}
			if(comboBoxWeightChnl.SelectedIndex==2){
				currWeighChnl = 2;
			}
			if(comboBoxWeightChnl.SelectedIndex==3){
				currWeighChnl = 3;
			}
			RefreshDeviceParams();
		}

		/// <summary>
		/// Each enable helper switches a parameter's get and set buttons and its input control
		/// together, so a parameter can be turned on or off as one unit.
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
		
		private void enableCWT(bool b)
		{
			buttonGetCWT.Enabled = b;
			buttonSetCWT.Enabled = b;
			textBoxCWT.Enabled = b;
		}
		
		private void enableCALIBMOD(bool b)
		{
			buttonGetCalibMod.Enabled = b;
			buttonSetCalibMod.Enabled = b;
			comboBoxCalibMod.Enabled = b;
		}
		
		private void enableFUS(bool b)
		{
			buttonGetFUS.Enabled = b;
			buttonSetFUS.Enabled = b;
			comboBoxFUS.Enabled = b;
		}
		private void enableFUSDIGI(bool b)
		{
			buttonGetFUSDIGI.Enabled = b;
			buttonSetFUSDIGI.Enabled = b;
			textBoxFUSDIGI.Enabled = b;
		}
		private void enableSENDIGI(bool b)
		{
			buttonGetSENDIGI.Enabled = b;
			buttonSetSENDIGI.Enabled = b;
			textBoxSENDIGI.Enabled = b;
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
			// The COC helper toggles the ADI controls.
			buttonGetADI.Enabled = b;
			buttonSetADI.Enabled = b;
			comboBoxADI.Enabled = b;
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
		private void enableZCR(bool b)
		{
			buttonGetZCR.Enabled = b;
			buttonSetZCR.Enabled = b;
			comboBoxZCR.Enabled = b;
			buttonZCL.Enabled = b;
		}
		private void enableZTR(bool b)
		{
			buttonGetZTR.Enabled = b;
			buttonSetZTR.Enabled = b;
			comboBoxZTR.Enabled = b;
		}
		
		private void enableTAS(bool b)
		{
			buttonGetTAS.Enabled = b;
			buttonSetTAS.Enabled = b;
			comboBoxTAS.Enabled = b;
		}
		private void enableTAR(bool b)
		{
			// Besides the TAV get and set pair, the TAR group also covers the separate tare and
			// untare buttons.
			buttonGetTAV.Enabled = b;
			buttonSetTAV.Enabled = b;
			textBoxTAV.Enabled = b;
			buttonSetTAR.Enabled = b;
			buttonSetUntar.Enabled = b;
		}
		
		private void enableVSR(bool b)
		{
			buttonGetVSR.Enabled = b;
			buttonSetVSR.Enabled = b;
			comboBoxVSR.Enabled = b;
		}
		
		private void enableVST(bool b)
		{
			// The VST group toggles the DCM buttons and comboBoxDCM, which are the controls that
			// buttonGetDCM_Click and SetVST use.
			buttonGetDCM.Enabled = b;
			buttonSetDCM.Enabled = b;
			comboBoxDCM.Enabled = b;
		}

		private void checkBoxFastRead_CheckedChanged(object sender, System.EventArgs e)
		{
			if(commService!=null){
				// When connected, the new setting is passed to the service at once. It is also
				// read again on every GetMSV call, which copies the checkbox state into its
				// request's channel field.
				commService.SetFastRead(checkBoxFastRead.Checked);
			}
		}

		private void buttonResetComm_Click(object sender, System.EventArgs e)
		{
			// All four communication counters are zeroed together, so any rate worked out from
			// count and previous count starts fresh.
			commCount = 0;
			commCountPrev = 0;
			commCountDelta = 0;
			commFailCount = 0;
		}

		private void buttonSystemStatus_Click(object sender, System.EventArgs e)
		{
			groupBoxSystemStatus.Location = new Point(0,0);
			groupBoxSystemStatus.Visible = !groupBoxSystemStatus.Visible;
		}

		private void buttonGetSystemStatus_Click(object sender, System.EventArgs e)
		{
			if(!IsRunning()){
				MessageBox.Show(Properties.Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
				return;
			}
			GetSystemStatus();
		}
		
		private void GetSystemStatus()
		{
			CommRequest req = new CommRequest();
			// System status is requested by a fixed command code, with no channel and no data.
			req.command = 	4;
			commService.AddUserRequest(req) ;
		}

		private void buttonGetSZA_Click(object sender, System.EventArgs e)
		{
			if(!IsRunning()){
				MessageBox.Show(Properties.Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
				return;
			}
			GetSZA(currWeighChnl);
		}
		
		private void GetSZA(int chnl)
		{
			CommRequest req = new CommRequest();
			req.command = (int)ENUM_COMMAND_Giant204.GET_WEIGHT_SZA;
			req.channel = chnl;
			commService.AddUserRequest(req) ;
		}
		
		private void buttonSetSZA_Click(object sender, System.EventArgs e)
		{
			if(!IsRunning()){
				MessageBox.Show(Properties.Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
				return;
			}
			SetSZA();
		}

		private void SetSZA()
		{
			String v;
			int params_ = 0;
			v = textBoxSZA.Text.Trim().ToLower();
			// int.Parse does not accept hex, and 0xFFFFFFFF is above int.MaxValue, so this one
			// spelling is mapped by hand to -1, whose 32 bits are all set. Any other hex text
			// shows the incorrect-value message.
			if(v=="ffffffff" || v=="0xffffffff"){
				params_ = -1;
			}else{
				try{
					params_ = int.Parse(v);
				}catch(Exception){
					MessageBox.Show(Properties.Resources.ResourceManager.GetString("INFO_VALUE_INCORRECT"));
					return;
				}
			}
			DataUnion data = new DataUnion();
			// The value is sent as a 32-bit INT32 item, unlike the 16-bit USHORT16_0 items used by
			// the combo box setters.
			data.INT32 = params_;
			CommRequest req = new CommRequest();
			req.command = (int)ENUM_COMMAND_Giant204.SET_WEIGHT_SZA;
			req.channel = currWeighChnl;
			req.data.Add(data);
			commService.AddUserRequest(req) ;
		}

		private void buttonCalibSZA_Click(object sender, System.EventArgs e)
		{
			if(!IsRunning()){
				MessageBox.Show(Properties.Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
				return;
			}
			
			int params_ = 0;
			// The calibrate button sends int.MaxValue through the same set command instead of a
			// typed value.
			params_ = int.MaxValue;
			
			DataUnion data = new DataUnion();
			data.INT32 = params_;
			CommRequest req = new CommRequest();
			req.command = (int)ENUM_COMMAND_Giant204.SET_WEIGHT_SZA;	// same as Set SZA
			req.channel = currWeighChnl;
			req.data.Add(data);
			commService.AddUserRequest(req) ;
		}

		private void buttonGetSFA_Click(object sender, System.EventArgs e)
		{
			if(!IsRunning()){
				MessageBox.Show(Properties.Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
				return;
			}
			GetSFA(currWeighChnl);
		}
		
		private void GetSFA(int chnl)
		{
			CommRequest req = new CommRequest();
			req.command = (int)ENUM_COMMAND_Giant204.GET_WEIGHT_SFA;
			req.channel = chnl;
			commService.AddUserRequest(req) ;
		}
		
		private void buttonSetSFA_Click(object sender, System.EventArgs e)
		{
			if(!IsRunning()){
				MessageBox.Show(Properties.Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
				return;
			}
			SetSFA();
		}

		private void SetSFA()
		{
			String v;
			int params_ = 0;
			v = textBoxSFA.Text.Trim().ToLower();
			// Same all-bits-set handling as SetSZA: "ffffffff" with or without "0x" is sent as -1.
			if(v=="ffffffff" || v=="0xffffffff"){
				params_ = -1;
			}else{
				try{
					params_ = int.Parse(v);
				}catch(Exception){
					MessageBox.Show(Properties.Resources.ResourceManager.GetString("INFO_VALUE_INCORRECT"));
					return;
				}
			}
			DataUnion data = new DataUnion();
			data.INT32 = params_;
			CommRequest req = new CommRequest();
			req.command = (int)ENUM_COMMAND_Giant204.SET_WEIGHT_SFA;
			req.channel = currWeighChnl;
			req.data.Add(data);
			commService.AddUserRequest(req) ;
		}

		private void buttonCalibSFA_Click(object sender, System.EventArgs e)
		{
			if(!IsRunning()){
				MessageBox.Show(Properties.Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
				return;
			}
			int params_ = 0;
			// The same as the SZA calibration: a fixed int.MaxValue goes through the SFA set
			// command on the current channel.
			params_ = int.MaxValue;
			
			DataUnion data = new DataUnion();
			data.INT32 = params_;
			CommRequest req = new CommRequest();
			req.command = (int)ENUM_COMMAND_Giant204.SET_WEIGHT_SFA;	// same as Set SFA
			req.channel = currWeighChnl;
			req.data.Add(data);
			commService.AddUserRequest(req) ;
		}

		private void buttonGetRAT_Click(object sender, System.EventArgs e)
		{
			if(!IsRunning()){
				MessageBox.Show(Properties.Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
				return;
			}
			GetRAT(currWeighChnl);
		}
		
		private void GetRAT(int chnl)
		{
			CommRequest req = new CommRequest();
			req.command = (int)ENUM_COMMAND_Giant204.GET_WEIGHT_RAT;
			req.channel = chnl;
			commService.AddUserRequest(req) ;
		}
		
		private void buttonSetRAT_Click(object sender, System.EventArgs e)
		{
			if(!IsRunning()){
				MessageBox.Show(Properties.Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
				return;
			}
			SetRAT();
		}

		private void SetRAT()
		{
			String v;
			int params_ = 0;
			v = textBoxRAT.Text.Trim().ToLower();
			try{
				// Unlike SZA and SFA, there is no hex form here, so "ffffffff" is rejected.
				// Negative decimal values parse and are sent as they are.
				params_ = int.Parse(v);
			}catch(Exception){
				MessageBox.Show(Properties.Resources.ResourceManager.GetString("INFO_VALUE_INCORRECT"));
				return;
			}
			
			DataUnion data = new DataUnion();
			data.INT32 = params_;
			CommRequest req = new CommRequest();
			req.command = (int)ENUM_COMMAND_Giant204.SET_WEIGHT_RAT;
			req.channel = currWeighChnl;
			req.data.Add(data);
			commService.AddUserRequest(req) ;
		}

		private void buttonReset_Click(object sender, System.EventArgs e)
		{
			if(!IsRunning()){
				MessageBox.Show(Properties.Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
				return;
			}
			SetDeviceReset();
		}
		
		private void SetDeviceReset()
		{
			CommRequest req = new CommRequest();
			// The reset request carries no channel and no data.
			req.command = (int)ENUM_COMMAND_Giant204.SET_DEVICE_RESET;
			commService.AddUserRequest(req) ;
		}

		private void comboBoxDevicePort_DropDownClosed(object sender, System.EventArgs e)
		{
			if(!IsRunning()){
				MessageBox.Show(Properties.Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
				return;
			}
			
			ComboBox cbo = (ComboBox)sender;
			// The sender check limits the refresh to the port combo box, in case this handler is
			// wired to other combo boxes too. Picking a port re-reads that port's USART settings
			// but not the address switch.
			if(cbo==comboBoxDevicePort){
				GetUsart();
			}
		}

		private void GroupBoxRealtimeCurve_Enter(object sender, System.EventArgs e)
		{
		}
		
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit Dispose call, not on
			// finalization. The base class always runs last.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
	}
}
