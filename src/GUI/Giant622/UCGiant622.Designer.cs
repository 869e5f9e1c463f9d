using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.ComponentModel;
using Com.DrasaRen.GiantOneSet.Utils;

namespace Com.DrasaRen.GiantOneSet.GUI.Giant622
{
    public partial class UCGiant622
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.buttonStartComm = new System.Windows.Forms.Button();
            this.buttonStopComm = new System.Windows.Forms.Button();
            this.textBoxCommParams = new System.Windows.Forms.TextBox();
            this.textBoxCurrentStatus = new System.Windows.Forms.TextBox();
            this.textBoxLDW = new System.Windows.Forms.TextBox();
            this.buttonGetLDW = new System.Windows.Forms.Button();
            this.buttonSetLDW = new System.Windows.Forms.Button();
            this.comboBoxUBS = new System.Windows.Forms.ComboBox();
            this.buttonGetUBS = new System.Windows.Forms.Button();
            this.buttonSetUBS = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.buttonGetDeviceInfo = new System.Windows.Forms.Button();
            this.textBoxDeviceInfo = new System.Windows.Forms.TextBox();
            this.buttonGetModInfo = new System.Windows.Forms.Button();
            this.textBoxDeviceManuDate = new System.Windows.Forms.TextBox();
            this.textBoxDeviceManuTime = new System.Windows.Forms.TextBox();
            this.textBoxDeviceSerNo = new System.Windows.Forms.TextBox();
            this.buttonSetModInfo = new System.Windows.Forms.Button();
            this.buttonFillModInfo = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxUsartAddress = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBoxUsartProtocol = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBoxUsartBaudrate = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.comboBoxUsartDataBits = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.comboBoxUsartParity = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.comboBoxUsartStopBits = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBoxUsartResponseDelay = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBoxUsartAddressSwitch = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.textBoxUsartActiveOutputInterval = new System.Windows.Forms.TextBox();
            this.buttonSetUsart = new System.Windows.Forms.Button();
            this.buttonGetUsart = new System.Windows.Forms.Button();
            this.buttonSetLWT = new System.Windows.Forms.Button();
            this.buttonGetLWT = new System.Windows.Forms.Button();
            this.textBoxLWT = new System.Windows.Forms.TextBox();
            this.buttonSetNOV = new System.Windows.Forms.Button();
            this.buttonGetNOV = new System.Windows.Forms.Button();
            this.textBoxNOV = new System.Windows.Forms.TextBox();
            this.buttonSetFUS = new System.Windows.Forms.Button();
            this.buttonGetFUS = new System.Windows.Forms.Button();
            this.textBoxFUS = new System.Windows.Forms.TextBox();
            this.buttonSetICR = new System.Windows.Forms.Button();
            this.buttonGetICR = new System.Windows.Forms.Button();
            this.comboBoxICR = new System.Windows.Forms.ComboBox();
            this.buttonSetFILTER1 = new System.Windows.Forms.Button();
            this.buttonGetFILTER1 = new System.Windows.Forms.Button();
            this.comboBoxFILTER1 = new System.Windows.Forms.ComboBox();
            this.buttonSetFMD = new System.Windows.Forms.Button();
            this.buttonGetFMD = new System.Windows.Forms.Button();
            this.comboBoxFMD = new System.Windows.Forms.ComboBox();
            this.buttonSetFILTER2 = new System.Windows.Forms.Button();
            this.buttonGetFILTER2 = new System.Windows.Forms.Button();
            this.comboBoxFILTER2 = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.comboBoxWeightChnl = new System.Windows.Forms.ComboBox();
            this.buttonGetChnlParams = new System.Windows.Forms.Button();
            this.buttonSetCEN = new System.Windows.Forms.Button();
            this.buttonGetCEN = new System.Windows.Forms.Button();
            this.comboBoxCEN = new System.Windows.Forms.ComboBox();
            this.buttonSetGAIN = new System.Windows.Forms.Button();
            this.buttonGetGAIN = new System.Windows.Forms.Button();
            this.comboBoxGAIN = new System.Windows.Forms.ComboBox();
            this.buttonSetZCR = new System.Windows.Forms.Button();
            this.buttonGetZCR = new System.Windows.Forms.Button();
            this.comboBoxZCR = new System.Windows.Forms.ComboBox();
            this.buttonSetDIV = new System.Windows.Forms.Button();
            this.buttonGetDIV = new System.Windows.Forms.Button();
            this.comboBoxDIV = new System.Windows.Forms.ComboBox();
            this.buttonSetZSE = new System.Windows.Forms.Button();
            this.buttonGetZSE = new System.Windows.Forms.Button();
            this.comboBoxZSE = new System.Windows.Forms.ComboBox();
            this.buttonSetCOC = new System.Windows.Forms.Button();
            this.buttonGetCOC = new System.Windows.Forms.Button();
            this.comboBoxCOC = new System.Windows.Forms.ComboBox();
            this.buttonSetTDD = new System.Windows.Forms.Button();
            this.comboBoxTDD = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.buttonSetTAS = new System.Windows.Forms.Button();
            this.buttonGetTAS = new System.Windows.Forms.Button();
            this.comboBoxTAS = new System.Windows.Forms.ComboBox();
            this.buttonSetZTR = new System.Windows.Forms.Button();
            this.buttonGetZTR = new System.Windows.Forms.Button();
            this.comboBoxZTR = new System.Windows.Forms.ComboBox();
            this.buttonSetZTS = new System.Windows.Forms.Button();
            this.buttonGetZTS = new System.Windows.Forms.Button();
            this.comboBoxZTS = new System.Windows.Forms.ComboBox();
            this.buttonZCR = new System.Windows.Forms.Button();
            this.buttonSetTAV = new System.Windows.Forms.Button();
            this.buttonGetTAV = new System.Windows.Forms.Button();
            this.textBoxTAV = new System.Windows.Forms.TextBox();
            this.buttonSetTAR = new System.Windows.Forms.Button();
            this.buttonSetUntar = new System.Windows.Forms.Button();
            this.buttonSetVST = new System.Windows.Forms.Button();
            this.buttonGetVST = new System.Windows.Forms.Button();
            this.comboBoxVST = new System.Windows.Forms.ComboBox();
            this.buttonSetVSR = new System.Windows.Forms.Button();
            this.buttonGetVSR = new System.Windows.Forms.Button();
            this.comboBoxVSR = new System.Windows.Forms.ComboBox();
            this.buttonLDWCalib = new System.Windows.Forms.Button();
            this.buttonLWTCalib = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.listView = new Com.DrasaRen.GiantOneSet.Utils.ListViewNF();
            this.buttonShowDQCfg = new System.Windows.Forms.Button();
            this.buttonShowRealtimeCurve = new System.Windows.Forms.Button();
            this.buttonShowLI = new System.Windows.Forms.Button();
            this.groupBoxRealtimeCurve = new System.Windows.Forms.GroupBox();
            this.textBoxStableTimeChnl1 = new System.Windows.Forms.TextBox();
            this.buttonResetMSVMaxMinChnl1 = new System.Windows.Forms.Button();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.textBoxMSVMinChnl1 = new System.Windows.Forms.TextBox();
            this.textBoxMSVMaxCnnl1 = new System.Windows.Forms.TextBox();
            this.textBoxCurveMSVChnl1 = new System.Windows.Forms.TextBox();
            this.zedGraphControlChnl1 = new ZedGraph.ZedGraphControl();
            this.textBoxStableTimeChnl0 = new System.Windows.Forms.TextBox();
            this.buttonResetMSVMaxMinChnl0 = new System.Windows.Forms.Button();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.textBoxMSVMinChnl0 = new System.Windows.Forms.TextBox();
            this.textBoxMSVMaxCnnl0 = new System.Windows.Forms.TextBox();
            this.textBoxCurveMSVChnl0 = new System.Windows.Forms.TextBox();
            this.zedGraphControlChnl0 = new ZedGraph.ZedGraphControl();
            this.buttonHideRealtimeCurve = new System.Windows.Forms.Button();
            this.groupBoxLI = new System.Windows.Forms.GroupBox();
            this.checkBoxAutoFillLIVA = new System.Windows.Forms.CheckBox();
            this.checkBoxFixedLIVE = new System.Windows.Forms.CheckBox();
            this.buttonHideLI = new System.Windows.Forms.Button();
            this.buttonSetLIV7 = new System.Windows.Forms.Button();
            this.buttonGetLIE = new System.Windows.Forms.Button();
            this.textBoxLIVA7 = new System.Windows.Forms.TextBox();
            this.buttonSetLIE = new System.Windows.Forms.Button();
            this.textBoxLIVE7 = new System.Windows.Forms.TextBox();
            this.comboBoxLIE = new System.Windows.Forms.ComboBox();
            this.buttonSetLIV6 = new System.Windows.Forms.Button();
            this.buttonSetLIN = new System.Windows.Forms.Button();
            this.textBoxLIVA6 = new System.Windows.Forms.TextBox();
            this.buttonGetLIN = new System.Windows.Forms.Button();
            this.textBoxLIVE6 = new System.Windows.Forms.TextBox();
            this.comboBoxLIN = new System.Windows.Forms.ComboBox();
            this.buttonSetLIV5 = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.textBoxLIVA5 = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.textBoxLIVE5 = new System.Windows.Forms.TextBox();
            this.buttonGetLIV = new System.Windows.Forms.Button();
            this.buttonSetLIV4 = new System.Windows.Forms.Button();
            this.label17 = new System.Windows.Forms.Label();
            this.textBoxLIVA4 = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.textBoxLIVE4 = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.buttonSetLIV3 = new System.Windows.Forms.Button();
            this.label19 = new System.Windows.Forms.Label();
            this.textBoxLIVA3 = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.textBoxLIVE3 = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.buttonSetLIV2 = new System.Windows.Forms.Button();
            this.label22 = new System.Windows.Forms.Label();
            this.textBoxLIVA2 = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.textBoxLIVE2 = new System.Windows.Forms.TextBox();
            this.textBoxLIVE0 = new System.Windows.Forms.TextBox();
            this.buttonSetLIV1 = new System.Windows.Forms.Button();
            this.textBoxLIVA0 = new System.Windows.Forms.TextBox();
            this.textBoxLIVA1 = new System.Windows.Forms.TextBox();
            this.buttonSetLIV0 = new System.Windows.Forms.Button();
            this.textBoxLIVE1 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.timerRealtime = new System.Windows.Forms.Timer(this.components);
            this.buttonRefreshParam = new System.Windows.Forms.Button();
            this.buttonGetDQ0Cfg = new System.Windows.Forms.Button();
            this.comboBoxDQ0Cfg = new System.Windows.Forms.ComboBox();
            this.comboBoxDQ0Chnl = new System.Windows.Forms.ComboBox();
            this.textBoxDQ0SP = new System.Windows.Forms.TextBox();
            this.textBoxDQ0DB = new System.Windows.Forms.TextBox();
            this.buttonSetDQ0Cfg = new System.Windows.Forms.Button();
            this.labelDQ0 = new System.Windows.Forms.Label();
            this.labelDQ1 = new System.Windows.Forms.Label();
            this.buttonSetDQ1Cfg = new System.Windows.Forms.Button();
            this.textBoxDQ1DB = new System.Windows.Forms.TextBox();
            this.textBoxDQ1SP = new System.Windows.Forms.TextBox();
            this.comboBoxDQ1Chnl = new System.Windows.Forms.ComboBox();
            this.comboBoxDQ1Cfg = new System.Windows.Forms.ComboBox();
            this.buttonGetDQ1Cfg = new System.Windows.Forms.Button();
            this.labelDQ2 = new System.Windows.Forms.Label();
            this.buttonSetDQ2Cfg = new System.Windows.Forms.Button();
            this.textBoxDQ2DB = new System.Windows.Forms.TextBox();
            this.textBoxDQ2SP = new System.Windows.Forms.TextBox();
            this.comboBoxDQ2Chnl = new System.Windows.Forms.ComboBox();
            this.comboBoxDQ2Cfg = new System.Windows.Forms.ComboBox();
            this.buttonGetDQ2Cfg = new System.Windows.Forms.Button();
            this.labelDQ3 = new System.Windows.Forms.Label();
            this.buttonSetDQ3Cfg = new System.Windows.Forms.Button();
            this.textBoxDQ3DB = new System.Windows.Forms.TextBox();
            this.textBoxDQ3SP = new System.Windows.Forms.TextBox();
            this.comboBoxDQ3Chnl = new System.Windows.Forms.ComboBox();
            this.comboBoxDQ3Cfg = new System.Windows.Forms.ComboBox();
            this.buttonGetDQ3Cfg = new System.Windows.Forms.Button();
            this.comboBoxDQ3ValueType = new System.Windows.Forms.ComboBox();
            this.comboBoxDQ2ValueType = new System.Windows.Forms.ComboBox();
            this.comboBoxDQ1ValueType = new System.Windows.Forms.ComboBox();
            this.comboBoxDQ0ValueType = new System.Windows.Forms.ComboBox();
            this.label27 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.groupBoxDQ = new System.Windows.Forms.GroupBox();
            this.comboBoxDICtrlInput0 = new System.Windows.Forms.ComboBox();
            this.label28 = new System.Windows.Forms.Label();
            this.comboBoxDICtrlInput1 = new System.Windows.Forms.ComboBox();
            this.comboBoxDICtrlInput3 = new System.Windows.Forms.ComboBox();
            this.comboBoxDICtrlInput2 = new System.Windows.Forms.ComboBox();
            this.comboBoxDICtrlLogic0 = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.comboBoxDICtrlLogic1 = new System.Windows.Forms.ComboBox();
            this.comboBoxDICtrlLogic3 = new System.Windows.Forms.ComboBox();
            this.comboBoxDICtrlLogic2 = new System.Windows.Forms.ComboBox();
            this.buttonHideDQCfg = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBoxRealtimeCurve.SuspendLayout();
            this.groupBoxLI.SuspendLayout();
            this.groupBoxDQ.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonStartComm
            // 
            this.buttonStartComm.Location = new System.Drawing.Point(669, 18);
            this.buttonStartComm.Margin = new System.Windows.Forms.Padding(2);
            this.buttonStartComm.Name = "buttonStartComm";
            this.buttonStartComm.Size = new System.Drawing.Size(41, 48);
            this.buttonStartComm.TabIndex = 0;
            this.buttonStartComm.Text = "开始通信";
            this.buttonStartComm.UseVisualStyleBackColor = true;
            this.buttonStartComm.Click += new System.EventHandler(this.buttonStartComm_Click);
            // 
            // buttonStopComm
            // 
            this.buttonStopComm.Location = new System.Drawing.Point(714, 17);
            this.buttonStopComm.Margin = new System.Windows.Forms.Padding(2);
            this.buttonStopComm.Name = "buttonStopComm";
            this.buttonStopComm.Size = new System.Drawing.Size(44, 49);
            this.buttonStopComm.TabIndex = 1;
            this.buttonStopComm.Text = "停止通信";
            this.buttonStopComm.UseVisualStyleBackColor = true;
            this.buttonStopComm.Click += new System.EventHandler(this.buttonStopComm_Click);
            // 
            // textBoxCommParams
            // 
            this.textBoxCommParams.Location = new System.Drawing.Point(112, 18);
            this.textBoxCommParams.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxCommParams.Name = "textBoxCommParams";
            this.textBoxCommParams.ReadOnly = true;
            this.textBoxCommParams.Size = new System.Drawing.Size(551, 21);
            this.textBoxCommParams.TabIndex = 4;
            // 
            // textBoxCurrentStatus
            // 
            this.textBoxCurrentStatus.Location = new System.Drawing.Point(112, 45);
            this.textBoxCurrentStatus.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxCurrentStatus.Name = "textBoxCurrentStatus";
            this.textBoxCurrentStatus.ReadOnly = true;
            this.textBoxCurrentStatus.Size = new System.Drawing.Size(486, 21);
            this.textBoxCurrentStatus.TabIndex = 5;
            // 
            // textBoxLDW
            // 
            this.textBoxLDW.Location = new System.Drawing.Point(136, 207);
            this.textBoxLDW.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxLDW.Name = "textBoxLDW";
            this.textBoxLDW.Size = new System.Drawing.Size(126, 21);
            this.textBoxLDW.TabIndex = 7;
            // 
            // buttonGetLDW
            // 
            this.buttonGetLDW.Location = new System.Drawing.Point(13, 207);
            this.buttonGetLDW.Margin = new System.Windows.Forms.Padding(2);
            this.buttonGetLDW.Name = "buttonGetLDW";
            this.buttonGetLDW.Size = new System.Drawing.Size(119, 21);
            this.buttonGetLDW.TabIndex = 8;
            this.buttonGetLDW.Text = "用户标定零点值";
            this.buttonGetLDW.UseVisualStyleBackColor = true;
            this.buttonGetLDW.Click += new System.EventHandler(this.buttonGetLDW_Click);
            // 
            // buttonSetLDW
            // 
            this.buttonSetLDW.Location = new System.Drawing.Point(269, 207);
            this.buttonSetLDW.Margin = new System.Windows.Forms.Padding(2);
            this.buttonSetLDW.Name = "buttonSetLDW";
            this.buttonSetLDW.Size = new System.Drawing.Size(37, 21);
            this.buttonSetLDW.TabIndex = 9;
            this.buttonSetLDW.Text = "设置";
            this.buttonSetLDW.UseVisualStyleBackColor = true;
            this.buttonSetLDW.Click += new System.EventHandler(this.buttonSetLDW_Click);
            // 
            // comboBoxUBS
            // 
            this.comboBoxUBS.FormattingEnabled = true;
            this.comboBoxUBS.Location = new System.Drawing.Point(136, 325);
            this.comboBoxUBS.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxUBS.Name = "comboBoxUBS";
            this.comboBoxUBS.Size = new System.Drawing.Size(126, 20);
            this.comboBoxUBS.TabIndex = 10;
            // 
            // buttonGetUBS
            // 
            this.buttonGetUBS.Location = new System.Drawing.Point(13, 325);
            this.buttonGetUBS.Margin = new System.Windows.Forms.Padding(2);
            this.buttonGetUBS.Name = "buttonGetUBS";
            this.buttonGetUBS.Size = new System.Drawing.Size(119, 20);
            this.buttonGetUBS.TabIndex = 11;
            this.buttonGetUBS.Text = "单双极性";
            this.buttonGetUBS.UseVisualStyleBackColor = true;
            this.buttonGetUBS.Click += new System.EventHandler(this.buttonGetUBS_Click);
            // 
            // buttonSetUBS
            // 
            this.buttonSetUBS.Location = new System.Drawing.Point(269, 325);
            this.buttonSetUBS.Margin = new System.Windows.Forms.Padding(2);
            this.buttonSetUBS.Name = "buttonSetUBS";
            this.buttonSetUBS.Size = new System.Drawing.Size(68, 20);
            this.buttonSetUBS.TabIndex = 12;
            this.buttonSetUBS.Text = "设置";
            this.buttonSetUBS.UseVisualStyleBackColor = true;
            this.buttonSetUBS.Click += new System.EventHandler(this.buttonSetUBS_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(19, 50);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 13;
            this.label1.Text = "当前状态";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.buttonGetDeviceInfo);
            this.groupBox1.Controls.Add(this.textBoxDeviceInfo);
            this.groupBox1.Controls.Add(this.buttonGetModInfo);
            this.groupBox1.Controls.Add(this.textBoxDeviceManuDate);
            this.groupBox1.Controls.Add(this.textBoxDeviceManuTime);
            this.groupBox1.Controls.Add(this.textBoxDeviceSerNo);
            this.groupBox1.Controls.Add(this.buttonSetModInfo);
            this.groupBox1.Controls.Add(this.buttonFillModInfo);
            this.groupBox1.Location = new System.Drawing.Point(22, 85);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox1.Size = new System.Drawing.Size(325, 125);
            this.groupBox1.TabIndex = 14;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "设备信息";
            // 
            // buttonGetDeviceInfo
            // 
            this.buttonGetDeviceInfo.Location = new System.Drawing.Point(10, 19);
            this.buttonGetDeviceInfo.Margin = new System.Windows.Forms.Padding(2);
            this.buttonGetDeviceInfo.Name = "buttonGetDeviceInfo";
            this.buttonGetDeviceInfo.Size = new System.Drawing.Size(74, 21);
            this.buttonGetDeviceInfo.TabIndex = 16;
            this.buttonGetDeviceInfo.Text = "设备标识";
            this.buttonGetDeviceInfo.UseVisualStyleBackColor = true;
            this.buttonGetDeviceInfo.Click += new System.EventHandler(this.buttonGetDeviceInfo_Click);
            // 
            // textBoxDeviceInfo
            // 
            this.textBoxDeviceInfo.Location = new System.Drawing.Point(88, 18);
            this.textBoxDeviceInfo.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxDeviceInfo.Name = "textBoxDeviceInfo";
            this.textBoxDeviceInfo.ReadOnly = true;
            this.textBoxDeviceInfo.Size = new System.Drawing.Size(215, 21);
            this.textBoxDeviceInfo.TabIndex = 20;
            // 
            // buttonGetModInfo
            // 
            this.buttonGetModInfo.Location = new System.Drawing.Point(10, 43);
            this.buttonGetModInfo.Margin = new System.Windows.Forms.Padding(2);
            this.buttonGetModInfo.Name = "buttonGetModInfo";
            this.buttonGetModInfo.Size = new System.Drawing.Size(74, 21);
            this.buttonGetModInfo.TabIndex = 17;
            this.buttonGetModInfo.Text = "设备信息";
            this.buttonGetModInfo.UseVisualStyleBackColor = true;
            this.buttonGetModInfo.Click += new System.EventHandler(this.buttonGetModInfo_Click);
            // 
            // textBoxDeviceManuDate
            // 
            this.textBoxDeviceManuDate.Location = new System.Drawing.Point(88, 43);
            this.textBoxDeviceManuDate.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxDeviceManuDate.Name = "textBoxDeviceManuDate";
            this.textBoxDeviceManuDate.Size = new System.Drawing.Size(129, 21);
            this.textBoxDeviceManuDate.TabIndex = 21;
            // 
            // textBoxDeviceManuTime
            // 
            this.textBoxDeviceManuTime.Location = new System.Drawing.Point(221, 43);
            this.textBoxDeviceManuTime.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxDeviceManuTime.Name = "textBoxDeviceManuTime";
            this.textBoxDeviceManuTime.Size = new System.Drawing.Size(82, 21);
            this.textBoxDeviceManuTime.TabIndex = 22;
            // 
            // textBoxDeviceSerNo
            // 
            this.textBoxDeviceSerNo.Location = new System.Drawing.Point(88, 68);
            this.textBoxDeviceSerNo.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxDeviceSerNo.Name = "textBoxDeviceSerNo";
            this.textBoxDeviceSerNo.Size = new System.Drawing.Size(215, 21);
            this.textBoxDeviceSerNo.TabIndex = 23;
            // 
            // buttonSetModInfo
            // 
            this.buttonSetModInfo.Location = new System.Drawing.Point(259, 92);
            this.buttonSetModInfo.Margin = new System.Windows.Forms.Padding(2);
            this.buttonSetModInfo.Name = "buttonSetModInfo";
            this.buttonSetModInfo.Size = new System.Drawing.Size(44, 23);
            this.buttonSetModInfo.TabIndex = 18;
            this.buttonSetModInfo.Text = "设置";
            this.buttonSetModInfo.UseVisualStyleBackColor = true;
            this.buttonSetModInfo.Click += new System.EventHandler(this.buttonSetModInfo_Click);
            // 
            // buttonFillModInfo
            // 
            this.buttonFillModInfo.Location = new System.Drawing.Point(211, 93);
            this.buttonFillModInfo.Margin = new System.Windows.Forms.Padding(2);
            this.buttonFillModInfo.Name = "buttonFillModInfo";
            this.buttonFillModInfo.Size = new System.Drawing.Size(44, 21);
            this.buttonFillModInfo.TabIndex = 19;
            this.buttonFillModInfo.Text = "填充";
            this.buttonFillModInfo.UseVisualStyleBackColor = true;
            this.buttonFillModInfo.Click += new System.EventHandler(this.buttonFillModInfo_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.textBoxUsartAddress);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.comboBoxUsartProtocol);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.comboBoxUsartBaudrate);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.comboBoxUsartDataBits);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.comboBoxUsartParity);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.comboBoxUsartStopBits);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.textBoxUsartResponseDelay);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.textBoxUsartAddressSwitch);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.textBoxUsartActiveOutputInterval);
            this.groupBox2.Controls.Add(this.buttonSetUsart);
            this.groupBox2.Controls.Add(this.buttonGetUsart);
            this.groupBox2.Location = new System.Drawing.Point(365, 85);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox2.Size = new System.Drawing.Size(442, 125);
            this.groupBox2.TabIndex = 15;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "设备通信参数";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 23);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 24;
            this.label2.Text = "设备地址";
            // 
            // textBoxUsartAddress
            // 
            this.textBoxUsartAddress.Location = new System.Drawing.Point(65, 18);
            this.textBoxUsartAddress.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxUsartAddress.Name = "textBoxUsartAddress";
            this.textBoxUsartAddress.Size = new System.Drawing.Size(75, 21);
            this.textBoxUsartAddress.TabIndex = 33;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(149, 23);
            this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 25;
            this.label3.Text = "通信协议";
            // 
            // comboBoxUsartProtocol
            // 
            this.comboBoxUsartProtocol.FormattingEnabled = true;
            this.comboBoxUsartProtocol.Location = new System.Drawing.Point(206, 18);
            this.comboBoxUsartProtocol.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxUsartProtocol.Name = "comboBoxUsartProtocol";
            this.comboBoxUsartProtocol.Size = new System.Drawing.Size(81, 20);
            this.comboBoxUsartProtocol.TabIndex = 34;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(302, 23);
            this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 26;
            this.label4.Text = "波特率";
            // 
            // comboBoxUsartBaudrate
            // 
            this.comboBoxUsartBaudrate.FormattingEnabled = true;
            this.comboBoxUsartBaudrate.Location = new System.Drawing.Point(347, 18);
            this.comboBoxUsartBaudrate.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxUsartBaudrate.Name = "comboBoxUsartBaudrate";
            this.comboBoxUsartBaudrate.Size = new System.Drawing.Size(81, 20);
            this.comboBoxUsartBaudrate.TabIndex = 35;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(13, 47);
            this.label5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 27;
            this.label5.Text = "数据位";
            // 
            // comboBoxUsartDataBits
            // 
            this.comboBoxUsartDataBits.FormattingEnabled = true;
            this.comboBoxUsartDataBits.Location = new System.Drawing.Point(65, 43);
            this.comboBoxUsartDataBits.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxUsartDataBits.Name = "comboBoxUsartDataBits";
            this.comboBoxUsartDataBits.Size = new System.Drawing.Size(75, 20);
            this.comboBoxUsartDataBits.TabIndex = 36;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(156, 47);
            this.label6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.TabIndex = 28;
            this.label6.Text = "校验位";
            // 
            // comboBoxUsartParity
            // 
            this.comboBoxUsartParity.FormattingEnabled = true;
            this.comboBoxUsartParity.Location = new System.Drawing.Point(206, 42);
            this.comboBoxUsartParity.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxUsartParity.Name = "comboBoxUsartParity";
            this.comboBoxUsartParity.Size = new System.Drawing.Size(81, 20);
            this.comboBoxUsartParity.TabIndex = 38;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(302, 47);
            this.label7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 12);
            this.label7.TabIndex = 29;
            this.label7.Text = "停止位";
            // 
            // comboBoxUsartStopBits
            // 
            this.comboBoxUsartStopBits.FormattingEnabled = true;
            this.comboBoxUsartStopBits.Location = new System.Drawing.Point(347, 43);
            this.comboBoxUsartStopBits.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxUsartStopBits.Name = "comboBoxUsartStopBits";
            this.comboBoxUsartStopBits.Size = new System.Drawing.Size(81, 20);
            this.comboBoxUsartStopBits.TabIndex = 37;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(13, 71);
            this.label8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(77, 12);
            this.label8.TabIndex = 30;
            this.label8.Text = "延时响应(ms)";
            // 
            // textBoxUsartResponseDelay
            // 
            this.textBoxUsartResponseDelay.Location = new System.Drawing.Point(91, 67);
            this.textBoxUsartResponseDelay.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxUsartResponseDelay.Name = "textBoxUsartResponseDelay";
            this.textBoxUsartResponseDelay.Size = new System.Drawing.Size(49, 21);
            this.textBoxUsartResponseDelay.TabIndex = 39;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(156, 70);
            this.label9.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(77, 12);
            this.label9.TabIndex = 31;
            this.label9.Text = "拨码开关地址";
            // 
            // textBoxUsartAddressSwitch
            // 
            this.textBoxUsartAddressSwitch.Location = new System.Drawing.Point(238, 66);
            this.textBoxUsartAddressSwitch.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxUsartAddressSwitch.Name = "textBoxUsartAddressSwitch";
            this.textBoxUsartAddressSwitch.ReadOnly = true;
            this.textBoxUsartAddressSwitch.Size = new System.Drawing.Size(49, 21);
            this.textBoxUsartAddressSwitch.TabIndex = 40;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(13, 98);
            this.label10.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(101, 12);
            this.label10.TabIndex = 32;
            this.label10.Text = "主动输出时间间隔";
            // 
            // textBoxUsartActiveOutputInterval
            // 
            this.textBoxUsartActiveOutputInterval.Location = new System.Drawing.Point(118, 92);
            this.textBoxUsartActiveOutputInterval.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxUsartActiveOutputInterval.Name = "textBoxUsartActiveOutputInterval";
            this.textBoxUsartActiveOutputInterval.Size = new System.Drawing.Size(60, 21);
            this.textBoxUsartActiveOutputInterval.TabIndex = 41;
            // 
            // buttonSetUsart
            // 
            this.buttonSetUsart.Location = new System.Drawing.Point(382, 94);
            this.buttonSetUsart.Margin = new System.Windows.Forms.Padding(2);
            this.buttonSetUsart.Name = "buttonSetUsart";
            this.buttonSetUsart.Size = new System.Drawing.Size(44, 23);
            this.buttonSetUsart.TabIndex = 42;
            this.buttonSetUsart.Text = "设置";
            this.buttonSetUsart.UseVisualStyleBackColor = true;
            this.buttonSetUsart.Click += new System.EventHandler(this.buttonSetUsart_Click);
            // 
            // buttonGetUsart
            // 
            this.buttonGetUsart.Location = new System.Drawing.Point(334, 94);
            this.buttonGetUsart.Margin = new System.Windows.Forms.Padding(2);
            this.buttonGetUsart.Name = "buttonGetUsart";
            this.buttonGetUsart.Size = new System.Drawing.Size(44, 23);
            this.buttonGetUsart.TabIndex = 43;
            this.buttonGetUsart.Text = "读取";
            this.buttonGetUsart.UseVisualStyleBackColor = true;
            this.buttonGetUsart.Click += new System.EventHandler(this.buttonGetUsart_Click);
            // 
            // buttonSetLWT
            // 
            this.buttonSetLWT.Location = new System.Drawing.Point(269, 232);
            this.buttonSetLWT.Margin = new System.Windows.Forms.Padding(2);
            this.buttonSetLWT.Name = "buttonSetLWT";
            this.buttonSetLWT.Size = new System.Drawing.Size(37, 21);
            this.buttonSetLWT.TabIndex = 49;
            this.buttonSetLWT.Text = "设置";
            this.buttonSetLWT.UseVisualStyleBackColor = true;
            this.buttonSetLWT.Click += new System.EventHandler(this.buttonSetLWT_Click);
            // 
            // buttonGetLWT
            // 
            this.buttonGetLWT.Location = new System.Drawing.Point(14, 232);
            this.buttonGetLWT.Margin = new System.Windows.Forms.Padding(2);
            this.buttonGetLWT.Name = "buttonGetLWT";
            this.buttonGetLWT.Size = new System.Drawing.Size(118, 21);
            this.buttonGetLWT.TabIndex = 48;
            this.buttonGetLWT.Text = "用户标定加载值";
            this.buttonGetLWT.UseVisualStyleBackColor = true;
            this.buttonGetLWT.Click += new System.EventHandler(this.buttonGetLWT_Click);
            // 
            // textBoxLWT
            // 
            this.textBoxLWT.Location = new System.Drawing.Point(137, 232);
            this.textBoxLWT.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxLWT.Name = "textBoxLWT";
            this.textBoxLWT.Size = new System.Drawing.Size(126, 21);
            this.textBoxLWT.TabIndex = 47;
            // 
            // buttonSetNOV
            // 
            this.buttonSetNOV.Location = new System.Drawing.Point(269, 257);
            this.buttonSetNOV.Margin = new System.Windows.Forms.Padding(2);
            this.buttonSetNOV.Name = "buttonSetNOV";
            this.buttonSetNOV.Size = new System.Drawing.Size(68, 21);
            this.buttonSetNOV.TabIndex = 52;
            this.buttonSetNOV.Text = "设置";
            this.buttonSetNOV.UseVisualStyleBackColor = true;
            this.buttonSetNOV.Click += new System.EventHandler(this.buttonSetNOV_Click);
            // 
            // buttonGetNOV
            // 
            this.buttonGetNOV.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonGetNOV.Location = new System.Drawing.Point(13, 257);
            this.buttonGetNOV.Margin = new System.Windows.Forms.Padding(2);
            this.buttonGetNOV.Name = "buttonGetNOV";
            this.buttonGetNOV.Size = new System.Drawing.Size(119, 21);
            this.buttonGetNOV.TabIndex = 51;
            this.buttonGetNOV.Text = "加载值重量";
            this.buttonGetNOV.UseVisualStyleBackColor = true;
            this.buttonGetNOV.Click += new System.EventHandler(this.buttonGetNOV_Click);
            // 
            // textBoxNOV
            // 
            this.textBoxNOV.Location = new System.Drawing.Point(137, 257);
            this.textBoxNOV.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxNOV.Name = "textBoxNOV";
            this.textBoxNOV.Size = new System.Drawing.Size(126, 21);
            this.textBoxNOV.TabIndex = 50;
            // 
            // buttonSetFUS
            // 
            this.buttonSetFUS.Location = new System.Drawing.Point(269, 282);
            this.buttonSetFUS.Margin = new System.Windows.Forms.Padding(2);
            this.buttonSetFUS.Name = "buttonSetFUS";
            this.buttonSetFUS.Size = new System.Drawing.Size(68, 21);
            this.buttonSetFUS.TabIndex = 55;
            this.buttonSetFUS.Text = "设置";
            this.buttonSetFUS.UseVisualStyleBackColor = true;
            this.buttonSetFUS.Click += new System.EventHandler(this.buttonSetFUS_Click);
            // 
            // buttonGetFUS
            // 
            this.buttonGetFUS.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonGetFUS.Location = new System.Drawing.Point(13, 282);
            this.buttonGetFUS.Margin = new System.Windows.Forms.Padding(2);
            this.buttonGetFUS.Name = "buttonGetFUS";
            this.buttonGetFUS.Size = new System.Drawing.Size(119, 21);
            this.buttonGetFUS.TabIndex = 54;
            this.buttonGetFUS.Text = "最大称量";
            this.buttonGetFUS.UseVisualStyleBackColor = true;
            this.buttonGetFUS.Click += new System.EventHandler(this.buttonGetFUS_Click);
            // 
            // textBoxFUS
            // 
            this.textBoxFUS.Location = new System.Drawing.Point(137, 282);
            this.textBoxFUS.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxFUS.Name = "textBoxFUS";
            this.textBoxFUS.Size = new System.Drawing.Size(126, 21);
            this.textBoxFUS.TabIndex = 53;
            // 
            // buttonSetICR
            // 
            this.buttonSetICR.Location = new System.Drawing.Point(269, 349);
            this.buttonSetICR.Margin = new System.Windows.Forms.Padding(2);
            this.buttonSetICR.Name = "buttonSetICR";
            this.buttonSetICR.Size = new System.Drawing.Size(68, 20);
            this.buttonSetICR.TabIndex = 58;
            this.buttonSetICR.Text = "设置";
            this.buttonSetICR.UseVisualStyleBackColor = true;
            this.buttonSetICR.Click += new System.EventHandler(this.buttonSetICR_Click);
            // 
            // buttonGetICR
            // 
            this.buttonGetICR.Location = new System.Drawing.Point(13, 349);
            this.buttonGetICR.Margin = new System.Windows.Forms.Padding(2);
            this.buttonGetICR.Name = "buttonGetICR";
            this.buttonGetICR.Size = new System.Drawing.Size(119, 20);
            this.buttonGetICR.TabIndex = 57;
            this.buttonGetICR.Text = "采样频率";
            this.buttonGetICR.UseVisualStyleBackColor = true;
            this.buttonGetICR.Click += new System.EventHandler(this.buttonGetICR_Click);
            // 
            // comboBoxICR
            // 
            this.comboBoxICR.FormattingEnabled = true;
            this.comboBoxICR.Location = new System.Drawing.Point(136, 349);
            this.comboBoxICR.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxICR.Name = "comboBoxICR";
            this.comboBoxICR.Size = new System.Drawing.Size(126, 20);
            this.comboBoxICR.TabIndex = 56;
            // 
            // buttonSetFILTER1
            // 
            this.buttonSetFILTER1.Location = new System.Drawing.Point(269, 395);
            this.buttonSetFILTER1.Margin = new System.Windows.Forms.Padding(2);
            this.buttonSetFILTER1.Name = "buttonSetFILTER1";
            this.buttonSetFILTER1.Size = new System.Drawing.Size(68, 20);
            this.buttonSetFILTER1.TabIndex = 67;
            this.buttonSetFILTER1.Text = "设置";
            this.buttonSetFILTER1.UseVisualStyleBackColor = true;
            this.buttonSetFILTER1.Click += new System.EventHandler(this.buttonSetFILTER1_Click);
            // 
            // buttonGetFILTER1
            // 
            this.buttonGetFILTER1.Location = new System.Drawing.Point(13, 397);
            this.buttonGetFILTER1.Margin = new System.Windows.Forms.Padding(2);
            this.buttonGetFILTER1.Name = "buttonGetFILTER1";
            this.buttonGetFILTER1.Size = new System.Drawing.Size(119, 20);
            this.buttonGetFILTER1.TabIndex = 60;
            this.buttonGetFILTER1.Text = "一级数字滤波";
            this.buttonGetFILTER1.UseVisualStyleBackColor = true;
            this.buttonGetFILTER1.Click += new System.EventHandler(this.buttonGetFILTER1_Click);
            // 
            // comboBoxFILTER1
            // 
            this.comboBoxFILTER1.FormattingEnabled = true;
            this.comboBoxFILTER1.Location = new System.Drawing.Point(136, 397);
            this.comboBoxFILTER1.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxFILTER1.Name = "comboBoxFILTER1";
            this.comboBoxFILTER1.Size = new System.Drawing.Size(126, 20);
            this.comboBoxFILTER1.TabIndex = 59;
            // 
            // buttonSetFMD
            // 
            this.buttonSetFMD.Location = new System.Drawing.Point(269, 373);
            this.buttonSetFMD.Margin = new System.Windows.Forms.Padding(2);
            this.buttonSetFMD.Name = "buttonSetFMD";
            this.buttonSetFMD.Size = new System.Drawing.Size(68, 20);
            this.buttonSetFMD.TabIndex = 64;
            this.buttonSetFMD.Text = "设置";
            this.buttonSetFMD.UseVisualStyleBackColor = true;
            this.buttonSetFMD.Click += new System.EventHandler(this.buttonSetFMD_Click);
            // 
            // buttonGetFMD
            // 
            this.buttonGetFMD.Location = new System.Drawing.Point(13, 373);
            this.buttonGetFMD.Margin = new System.Windows.Forms.Padding(2);
            this.buttonGetFMD.Name = "buttonGetFMD";
            this.buttonGetFMD.Size = new System.Drawing.Size(119, 20);
            this.buttonGetFMD.TabIndex = 63;
            this.buttonGetFMD.Text = "滤波方式";
            this.buttonGetFMD.UseVisualStyleBackColor = true;
            this.buttonGetFMD.Click += new System.EventHandler(this.buttonGetFMD_Click);
            // 
            // comboBoxFMD
            // 
            this.comboBoxFMD.FormattingEnabled = true;
            this.comboBoxFMD.Location = new System.Drawing.Point(136, 373);
            this.comboBoxFMD.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxFMD.Name = "comboBoxFMD";
            this.comboBoxFMD.Size = new System.Drawing.Size(126, 20);
            this.comboBoxFMD.TabIndex = 62;
            // 
            // buttonSetFILTER2
            // 
            this.buttonSetFILTER2.Location = new System.Drawing.Point(269, 420);
            this.buttonSetFILTER2.Name = "buttonSetFILTER2";
            this.buttonSetFILTER2.Size = new System.Drawing.Size(68, 20);
            this.buttonSetFILTER2.TabIndex = 124;
            this.buttonSetFILTER2.Text = "设置";
            this.buttonSetFILTER2.Click += new System.EventHandler(this.buttonSetFILTER2_Click);
            // 
            // buttonGetFILTER2
            // 
            this.buttonGetFILTER2.Location = new System.Drawing.Point(13, 421);
            this.buttonGetFILTER2.Margin = new System.Windows.Forms.Padding(2);
            this.buttonGetFILTER2.Name = "buttonGetFILTER2";
            this.buttonGetFILTER2.Size = new System.Drawing.Size(119, 20);
            this.buttonGetFILTER2.TabIndex = 66;
            this.buttonGetFILTER2.Text = "二级数字滤波";
            this.buttonGetFILTER2.UseVisualStyleBackColor = true;
            this.buttonGetFILTER2.Click += new System.EventHandler(this.buttonGetFILTER2_Click);
            // 
            // comboBoxFILTER2
            // 
            this.comboBoxFILTER2.FormattingEnabled = true;
            this.comboBoxFILTER2.Location = new System.Drawing.Point(136, 421);
            this.comboBoxFILTER2.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxFILTER2.Name = "comboBoxFILTER2";
            this.comboBoxFILTER2.Size = new System.Drawing.Size(126, 20);
            this.comboBoxFILTER2.TabIndex = 65;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(12, 118);
            this.label12.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(125, 12);
            this.label12.TabIndex = 44;
            this.label12.Text = "选择要配置的称重通道";
            // 
            // comboBoxWeightChnl
            // 
            this.comboBoxWeightChnl.FormattingEnabled = true;
            this.comboBoxWeightChnl.Location = new System.Drawing.Point(136, 115);
            this.comboBoxWeightChnl.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxWeightChnl.Name = "comboBoxWeightChnl";
            this.comboBoxWeightChnl.Size = new System.Drawing.Size(127, 20);
            this.comboBoxWeightChnl.TabIndex = 68;
            this.comboBoxWeightChnl.SelectedIndexChanged += new System.EventHandler(this.comboBoxWeightChnl_SelectedIndexChanged);
            // 
            // buttonGetChnlParams
            // 
            this.buttonGetChnlParams.Location = new System.Drawing.Point(269, 114);
            this.buttonGetChnlParams.Margin = new System.Windows.Forms.Padding(2);
            this.buttonGetChnlParams.Name = "buttonGetChnlParams";
            this.buttonGetChnlParams.Size = new System.Drawing.Size(68, 21);
            this.buttonGetChnlParams.TabIndex = 69;
            this.buttonGetChnlParams.Text = "读取设置";
            this.buttonGetChnlParams.UseVisualStyleBackColor = true;
            this.buttonGetChnlParams.Click += new System.EventHandler(this.buttonGetChnlParams_Click);
            // 
            // buttonSetCEN
            // 
            this.buttonSetCEN.Enabled = false;
            this.buttonSetCEN.Location = new System.Drawing.Point(269, 141);
            this.buttonSetCEN.Margin = new System.Windows.Forms.Padding(2);
            this.buttonSetCEN.Name = "buttonSetCEN";
            this.buttonSetCEN.Size = new System.Drawing.Size(68, 20);
            this.buttonSetCEN.TabIndex = 72;
            this.buttonSetCEN.Text = "设置";
            this.buttonSetCEN.UseVisualStyleBackColor = true;
            this.buttonSetCEN.Click += new System.EventHandler(this.buttonSetCEN_Click);
            // 
            // buttonGetCEN
            // 
            this.buttonGetCEN.Enabled = false;
            this.buttonGetCEN.Location = new System.Drawing.Point(13, 141);
            this.buttonGetCEN.Margin = new System.Windows.Forms.Padding(2);
            this.buttonGetCEN.Name = "buttonGetCEN";
            this.buttonGetCEN.Size = new System.Drawing.Size(119, 20);
            this.buttonGetCEN.TabIndex = 71;
            this.buttonGetCEN.Text = "称重通道使能/禁止";
            this.buttonGetCEN.UseVisualStyleBackColor = true;
            this.buttonGetCEN.Click += new System.EventHandler(this.buttonGetCEN_Click);
            // 
            // comboBoxCEN
            // 
            this.comboBoxCEN.Enabled = false;
            this.comboBoxCEN.FormattingEnabled = true;
            this.comboBoxCEN.Location = new System.Drawing.Point(136, 141);
            this.comboBoxCEN.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxCEN.Name = "comboBoxCEN";
            this.comboBoxCEN.Size = new System.Drawing.Size(126, 20);
            this.comboBoxCEN.TabIndex = 70;
            // 
            // buttonSetGAIN
            // 
            this.buttonSetGAIN.Enabled = false;
            this.buttonSetGAIN.Location = new System.Drawing.Point(269, 165);
            this.buttonSetGAIN.Margin = new System.Windows.Forms.Padding(2);
            this.buttonSetGAIN.Name = "buttonSetGAIN";
            this.buttonSetGAIN.Size = new System.Drawing.Size(68, 20);
            this.buttonSetGAIN.TabIndex = 75;
            this.buttonSetGAIN.Text = "设置";
            this.buttonSetGAIN.UseVisualStyleBackColor = true;
            this.buttonSetGAIN.Click += new System.EventHandler(this.buttonSetGAIN_Click);
            // 
            // buttonGetGAIN
            // 
            this.buttonGetGAIN.Enabled = false;
            this.buttonGetGAIN.Location = new System.Drawing.Point(13, 165);
            this.buttonGetGAIN.Margin = new System.Windows.Forms.Padding(2);
            this.buttonGetGAIN.Name = "buttonGetGAIN";
            this.buttonGetGAIN.Size = new System.Drawing.Size(119, 20);
            this.buttonGetGAIN.TabIndex = 74;
            this.buttonGetGAIN.Text = "传感器特性(mV/V)";
            this.buttonGetGAIN.UseVisualStyleBackColor = true;
            this.buttonGetGAIN.Click += new System.EventHandler(this.buttonGetGAIN_Click);
            // 
            // comboBoxGAIN
            // 
            this.comboBoxGAIN.Enabled = false;
            this.comboBoxGAIN.FormattingEnabled = true;
            this.comboBoxGAIN.Location = new System.Drawing.Point(136, 165);
            this.comboBoxGAIN.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxGAIN.Name = "comboBoxGAIN";
            this.comboBoxGAIN.Size = new System.Drawing.Size(126, 20);
            this.comboBoxGAIN.TabIndex = 73;
            // 
            // buttonSetZCR
            // 
            this.buttonSetZCR.Location = new System.Drawing.Point(695, 211);
            this.buttonSetZCR.Margin = new System.Windows.Forms.Padding(2);
            this.buttonSetZCR.Name = "buttonSetZCR";
            this.buttonSetZCR.Size = new System.Drawing.Size(44, 20);
            this.buttonSetZCR.TabIndex = 90;
            this.buttonSetZCR.Text = "设置";
            this.buttonSetZCR.UseVisualStyleBackColor = true;
            this.buttonSetZCR.Click += new System.EventHandler(this.buttonSetZCR_Click);
            // 
            // buttonGetZCR
            // 
            this.buttonGetZCR.Location = new System.Drawing.Point(439, 211);
            this.buttonGetZCR.Margin = new System.Windows.Forms.Padding(2);
            this.buttonGetZCR.Name = "buttonGetZCR";
            this.buttonGetZCR.Size = new System.Drawing.Size(119, 20);
            this.buttonGetZCR.TabIndex = 89;
            this.buttonGetZCR.Text = "手动清零范围";
            this.buttonGetZCR.UseVisualStyleBackColor = true;
            this.buttonGetZCR.Click += new System.EventHandler(this.buttonGetZCR_Click);
            // 
            // comboBoxZCR
            // 
            this.comboBoxZCR.FormattingEnabled = true;
            this.comboBoxZCR.Location = new System.Drawing.Point(562, 211);
            this.comboBoxZCR.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxZCR.Name = "comboBoxZCR";
            this.comboBoxZCR.Size = new System.Drawing.Size(126, 20);
            this.comboBoxZCR.TabIndex = 88;
            // 
            // buttonSetDIV
            // 
            this.buttonSetDIV.Location = new System.Drawing.Point(695, 163);
            this.buttonSetDIV.Margin = new System.Windows.Forms.Padding(2);
            this.buttonSetDIV.Name = "buttonSetDIV";
            this.buttonSetDIV.Size = new System.Drawing.Size(68, 20);
            this.buttonSetDIV.TabIndex = 87;
            this.buttonSetDIV.Text = "设置";
            this.buttonSetDIV.UseVisualStyleBackColor = true;
            this.buttonSetDIV.Click += new System.EventHandler(this.buttonSetDIV_Click);
            // 
            // buttonGetDIV
            // 
            this.buttonGetDIV.Location = new System.Drawing.Point(439, 163);
            this.buttonGetDIV.Margin = new System.Windows.Forms.Padding(2);
            this.buttonGetDIV.Name = "buttonGetDIV";
            this.buttonGetDIV.Size = new System.Drawing.Size(119, 20);
            this.buttonGetDIV.TabIndex = 86;
            this.buttonGetDIV.Text = "分度值";
            this.buttonGetDIV.UseVisualStyleBackColor = true;
            this.buttonGetDIV.Click += new System.EventHandler(this.buttonGetDIV_Click);
            // 
            // comboBoxDIV
            // 
            this.comboBoxDIV.FormattingEnabled = true;
            this.comboBoxDIV.Location = new System.Drawing.Point(562, 163);
            this.comboBoxDIV.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxDIV.Name = "comboBoxDIV";
            this.comboBoxDIV.Size = new System.Drawing.Size(126, 20);
            this.comboBoxDIV.TabIndex = 85;
            // 
            // buttonSetZSE
            // 
            this.buttonSetZSE.Location = new System.Drawing.Point(695, 187);
            this.buttonSetZSE.Margin = new System.Windows.Forms.Padding(2);
            this.buttonSetZSE.Name = "buttonSetZSE";
            this.buttonSetZSE.Size = new System.Drawing.Size(68, 20);
            this.buttonSetZSE.TabIndex = 84;
            this.buttonSetZSE.Text = "设置";
            this.buttonSetZSE.UseVisualStyleBackColor = true;
            this.buttonSetZSE.Click += new System.EventHandler(this.buttonSetZSE_Click);
            // 
            // buttonGetZSE
            // 
            this.buttonGetZSE.Location = new System.Drawing.Point(439, 187);
            this.buttonGetZSE.Margin = new System.Windows.Forms.Padding(2);
            this.buttonGetZSE.Name = "buttonGetZSE";
            this.buttonGetZSE.Size = new System.Drawing.Size(119, 20);
            this.buttonGetZSE.TabIndex = 83;
            this.buttonGetZSE.Text = "开机自动置零";
            this.buttonGetZSE.UseVisualStyleBackColor = true;
            this.buttonGetZSE.Click += new System.EventHandler(this.buttonGetZSE_Click);
            // 
            // comboBoxZSE
            // 
            this.comboBoxZSE.FormattingEnabled = true;
            this.comboBoxZSE.Location = new System.Drawing.Point(562, 187);
            this.comboBoxZSE.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxZSE.Name = "comboBoxZSE";
            this.comboBoxZSE.Size = new System.Drawing.Size(126, 20);
            this.comboBoxZSE.TabIndex = 82;
            // 
            // buttonSetCOC
            // 
            this.buttonSetCOC.Location = new System.Drawing.Point(695, 139);
            this.buttonSetCOC.Margin = new System.Windows.Forms.Padding(2);
            this.buttonSetCOC.Name = "buttonSetCOC";
            this.buttonSetCOC.Size = new System.Drawing.Size(68, 20);
            this.buttonSetCOC.TabIndex = 81;
            this.buttonSetCOC.Text = "设置";
            this.buttonSetCOC.UseVisualStyleBackColor = true;
            this.buttonSetCOC.Click += new System.EventHandler(this.buttonSetCOC_Click);
            // 
            // buttonGetCOC
            // 
            this.buttonGetCOC.Location = new System.Drawing.Point(439, 139);
            this.buttonGetCOC.Margin = new System.Windows.Forms.Padding(2);
            this.buttonGetCOC.Name = "buttonGetCOC";
            this.buttonGetCOC.Size = new System.Drawing.Size(119, 20);
            this.buttonGetCOC.TabIndex = 80;
            this.buttonGetCOC.Text = "防抖动强度";
            this.buttonGetCOC.UseVisualStyleBackColor = true;
            this.buttonGetCOC.Click += new System.EventHandler(this.buttonGetCOC_Click);
            // 
            // comboBoxCOC
            // 
            this.comboBoxCOC.FormattingEnabled = true;
            this.comboBoxCOC.Location = new System.Drawing.Point(562, 139);
            this.comboBoxCOC.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxCOC.Name = "comboBoxCOC";
            this.comboBoxCOC.Size = new System.Drawing.Size(126, 20);
            this.comboBoxCOC.TabIndex = 79;
            // 
            // buttonSetTDD
            // 
            this.buttonSetTDD.Location = new System.Drawing.Point(695, 115);
            this.buttonSetTDD.Margin = new System.Windows.Forms.Padding(2);
            this.buttonSetTDD.Name = "buttonSetTDD";
            this.buttonSetTDD.Size = new System.Drawing.Size(68, 20);
            this.buttonSetTDD.TabIndex = 78;
            this.buttonSetTDD.Text = "设置";
            this.buttonSetTDD.UseVisualStyleBackColor = true;
            this.buttonSetTDD.Click += new System.EventHandler(this.buttonSetTDD_Click);
            // 
            // comboBoxTDD
            // 
            this.comboBoxTDD.FormattingEnabled = true;
            this.comboBoxTDD.Location = new System.Drawing.Point(562, 115);
            this.comboBoxTDD.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxTDD.Name = "comboBoxTDD";
            this.comboBoxTDD.Size = new System.Drawing.Size(126, 20);
            this.comboBoxTDD.TabIndex = 76;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(432, 119);
            this.label13.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(131, 12);
            this.label13.TabIndex = 91;
            this.label13.Text = "当前通道参数保存/恢复";
            // 
            // buttonSetTAS
            // 
            this.buttonSetTAS.Location = new System.Drawing.Point(695, 283);
            this.buttonSetTAS.Margin = new System.Windows.Forms.Padding(2);
            this.buttonSetTAS.Name = "buttonSetTAS";
            this.buttonSetTAS.Size = new System.Drawing.Size(68, 20);
            this.buttonSetTAS.TabIndex = 100;
            this.buttonSetTAS.Text = "设置";
            this.buttonSetTAS.UseVisualStyleBackColor = true;
            this.buttonSetTAS.Click += new System.EventHandler(this.buttonSetTAS_Click);
            // 
            // buttonGetTAS
            // 
            this.buttonGetTAS.Location = new System.Drawing.Point(439, 283);
            this.buttonGetTAS.Margin = new System.Windows.Forms.Padding(2);
            this.buttonGetTAS.Name = "buttonGetTAS";
            this.buttonGetTAS.Size = new System.Drawing.Size(119, 20);
            this.buttonGetTAS.TabIndex = 99;
            this.buttonGetTAS.Text = "毛重/净重选择";
            this.buttonGetTAS.UseVisualStyleBackColor = true;
            this.buttonGetTAS.Click += new System.EventHandler(this.buttonTAS_Click);
            // 
            // comboBoxTAS
            // 
            this.comboBoxTAS.FormattingEnabled = true;
            this.comboBoxTAS.Location = new System.Drawing.Point(562, 283);
            this.comboBoxTAS.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxTAS.Name = "comboBoxTAS";
            this.comboBoxTAS.Size = new System.Drawing.Size(126, 20);
            this.comboBoxTAS.TabIndex = 98;
            // 
            // buttonSetZTR
            // 
            this.buttonSetZTR.Location = new System.Drawing.Point(695, 235);
            this.buttonSetZTR.Margin = new System.Windows.Forms.Padding(2);
            this.buttonSetZTR.Name = "buttonSetZTR";
            this.buttonSetZTR.Size = new System.Drawing.Size(68, 20);
            this.buttonSetZTR.TabIndex = 97;
            this.buttonSetZTR.Text = "设置";
            this.buttonSetZTR.UseVisualStyleBackColor = true;
            this.buttonSetZTR.Click += new System.EventHandler(this.buttonSetZTR_Click);
            // 
            // buttonGetZTR
            // 
            this.buttonGetZTR.Location = new System.Drawing.Point(439, 235);
            this.buttonGetZTR.Margin = new System.Windows.Forms.Padding(2);
            this.buttonGetZTR.Name = "buttonGetZTR";
            this.buttonGetZTR.Size = new System.Drawing.Size(119, 20);
            this.buttonGetZTR.TabIndex = 96;
            this.buttonGetZTR.Text = "零点跟踪范围";
            this.buttonGetZTR.UseVisualStyleBackColor = true;
            this.buttonGetZTR.Click += new System.EventHandler(this.buttonGetZTR_Click);
            // 
            // comboBoxZTR
            // 
            this.comboBoxZTR.FormattingEnabled = true;
            this.comboBoxZTR.Location = new System.Drawing.Point(562, 235);
            this.comboBoxZTR.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxZTR.Name = "comboBoxZTR";
            this.comboBoxZTR.Size = new System.Drawing.Size(126, 20);
            this.comboBoxZTR.TabIndex = 95;
            // 
            // buttonSetZTS
            // 
            this.buttonSetZTS.Location = new System.Drawing.Point(695, 259);
            this.buttonSetZTS.Margin = new System.Windows.Forms.Padding(2);
            this.buttonSetZTS.Name = "buttonSetZTS";
            this.buttonSetZTS.Size = new System.Drawing.Size(68, 20);
            this.buttonSetZTS.TabIndex = 94;
            this.buttonSetZTS.Text = "设置";
            this.buttonSetZTS.UseVisualStyleBackColor = true;
            this.buttonSetZTS.Click += new System.EventHandler(this.buttonSetZTS_Click);
            // 
            // buttonGetZTS
            // 
            this.buttonGetZTS.Location = new System.Drawing.Point(439, 259);
            this.buttonGetZTS.Margin = new System.Windows.Forms.Padding(2);
            this.buttonGetZTS.Name = "buttonGetZTS";
            this.buttonGetZTS.Size = new System.Drawing.Size(119, 20);
            this.buttonGetZTS.TabIndex = 93;
            this.buttonGetZTS.Text = "零点跟踪速率";
            this.buttonGetZTS.UseVisualStyleBackColor = true;
            this.buttonGetZTS.Click += new System.EventHandler(this.buttonGetZTS_Click);
            // 
            // comboBoxZTS
            // 
            this.comboBoxZTS.FormattingEnabled = true;
            this.comboBoxZTS.Location = new System.Drawing.Point(562, 259);
            this.comboBoxZTS.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxZTS.Name = "comboBoxZTS";
            this.comboBoxZTS.Size = new System.Drawing.Size(126, 20);
            this.comboBoxZTS.TabIndex = 92;
            // 
            // buttonZCR
            // 
            this.buttonZCR.Location = new System.Drawing.Point(743, 211);
            this.buttonZCR.Margin = new System.Windows.Forms.Padding(2);
            this.buttonZCR.Name = "buttonZCR";
            this.buttonZCR.Size = new System.Drawing.Size(37, 20);
            this.buttonZCR.TabIndex = 101;
            this.buttonZCR.Text = "清零";
            this.buttonZCR.UseVisualStyleBackColor = true;
            this.buttonZCR.Click += new System.EventHandler(this.buttonZCR_Click);
            // 
            // buttonSetTAV
            // 
            this.buttonSetTAV.Location = new System.Drawing.Point(695, 324);
            this.buttonSetTAV.Margin = new System.Windows.Forms.Padding(2);
            this.buttonSetTAV.Name = "buttonSetTAV";
            this.buttonSetTAV.Size = new System.Drawing.Size(68, 21);
            this.buttonSetTAV.TabIndex = 104;
            this.buttonSetTAV.Text = "设置";
            this.buttonSetTAV.UseVisualStyleBackColor = true;
            this.buttonSetTAV.Click += new System.EventHandler(this.buttonSetTAV_Click);
            // 
            // buttonGetTAV
            // 
            this.buttonGetTAV.Location = new System.Drawing.Point(439, 324);
            this.buttonGetTAV.Margin = new System.Windows.Forms.Padding(2);
            this.buttonGetTAV.Name = "buttonGetTAV";
            this.buttonGetTAV.Size = new System.Drawing.Size(119, 21);
            this.buttonGetTAV.TabIndex = 103;
            this.buttonGetTAV.Text = "皮重值";
            this.buttonGetTAV.UseVisualStyleBackColor = true;
            this.buttonGetTAV.Click += new System.EventHandler(this.buttonGetTAV_Click);
            // 
            // textBoxTAV
            // 
            this.textBoxTAV.Location = new System.Drawing.Point(562, 324);
            this.textBoxTAV.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxTAV.Name = "textBoxTAV";
            this.textBoxTAV.Size = new System.Drawing.Size(126, 21);
            this.textBoxTAV.TabIndex = 102;
            // 
            // buttonSetTAR
            // 
            this.buttonSetTAR.Location = new System.Drawing.Point(620, 349);
            this.buttonSetTAR.Margin = new System.Windows.Forms.Padding(2);
            this.buttonSetTAR.Name = "buttonSetTAR";
            this.buttonSetTAR.Size = new System.Drawing.Size(68, 21);
            this.buttonSetTAR.TabIndex = 105;
            this.buttonSetTAR.Text = "去皮";
            this.buttonSetTAR.UseVisualStyleBackColor = true;
            this.buttonSetTAR.Click += new System.EventHandler(this.buttonSetTAR_Click);
            // 
            // buttonSetUntar
            // 
            this.buttonSetUntar.Location = new System.Drawing.Point(695, 349);
            this.buttonSetUntar.Margin = new System.Windows.Forms.Padding(2);
            this.buttonSetUntar.Name = "buttonSetUntar";
            this.buttonSetUntar.Size = new System.Drawing.Size(68, 21);
            this.buttonSetUntar.TabIndex = 106;
            this.buttonSetUntar.Text = "清除皮重";
            this.buttonSetUntar.UseVisualStyleBackColor = true;
            this.buttonSetUntar.Click += new System.EventHandler(this.buttonSetUntar_Click);
            // 
            // buttonSetVST
            // 
            this.buttonSetVST.Location = new System.Drawing.Point(695, 420);
            this.buttonSetVST.Margin = new System.Windows.Forms.Padding(2);
            this.buttonSetVST.Name = "buttonSetVST";
            this.buttonSetVST.Size = new System.Drawing.Size(68, 20);
            this.buttonSetVST.TabIndex = 112;
            this.buttonSetVST.Text = "设置";
            this.buttonSetVST.UseVisualStyleBackColor = true;
            this.buttonSetVST.Click += new System.EventHandler(this.buttonSetVST_Click);
            // 
            // buttonGetVST
            // 
            this.buttonGetVST.Location = new System.Drawing.Point(439, 420);
            this.buttonGetVST.Margin = new System.Windows.Forms.Padding(2);
            this.buttonGetVST.Name = "buttonGetVST";
            this.buttonGetVST.Size = new System.Drawing.Size(119, 20);
            this.buttonGetVST.TabIndex = 111;
            this.buttonGetVST.Text = "稳定判别时间";
            this.buttonGetVST.UseVisualStyleBackColor = true;
            this.buttonGetVST.Click += new System.EventHandler(this.buttonGetVST_Click);
            // 
            // comboBoxVST
            // 
            this.comboBoxVST.FormattingEnabled = true;
            this.comboBoxVST.Location = new System.Drawing.Point(562, 420);
            this.comboBoxVST.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxVST.Name = "comboBoxVST";
            this.comboBoxVST.Size = new System.Drawing.Size(126, 20);
            this.comboBoxVST.TabIndex = 110;
            // 
            // buttonSetVSR
            // 
            this.buttonSetVSR.Location = new System.Drawing.Point(695, 396);
            this.buttonSetVSR.Margin = new System.Windows.Forms.Padding(2);
            this.buttonSetVSR.Name = "buttonSetVSR";
            this.buttonSetVSR.Size = new System.Drawing.Size(68, 20);
            this.buttonSetVSR.TabIndex = 109;
            this.buttonSetVSR.Text = "设置";
            this.buttonSetVSR.UseVisualStyleBackColor = true;
            this.buttonSetVSR.Click += new System.EventHandler(this.buttonSetVSR_Click);
            // 
            // buttonGetVSR
            // 
            this.buttonGetVSR.Location = new System.Drawing.Point(439, 396);
            this.buttonGetVSR.Margin = new System.Windows.Forms.Padding(2);
            this.buttonGetVSR.Name = "buttonGetVSR";
            this.buttonGetVSR.Size = new System.Drawing.Size(119, 20);
            this.buttonGetVSR.TabIndex = 108;
            this.buttonGetVSR.Text = "稳定判别范围";
            this.buttonGetVSR.UseVisualStyleBackColor = true;
            this.buttonGetVSR.Click += new System.EventHandler(this.buttonGetVSR_Click);
            // 
            // comboBoxVSR
            // 
            this.comboBoxVSR.FormattingEnabled = true;
            this.comboBoxVSR.Location = new System.Drawing.Point(562, 396);
            this.comboBoxVSR.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxVSR.Name = "comboBoxVSR";
            this.comboBoxVSR.Size = new System.Drawing.Size(126, 20);
            this.comboBoxVSR.TabIndex = 107;
            // 
            // buttonLDWCalib
            // 
            this.buttonLDWCalib.Location = new System.Drawing.Point(310, 207);
            this.buttonLDWCalib.Margin = new System.Windows.Forms.Padding(2);
            this.buttonLDWCalib.Name = "buttonLDWCalib";
            this.buttonLDWCalib.Size = new System.Drawing.Size(37, 21);
            this.buttonLDWCalib.TabIndex = 113;
            this.buttonLDWCalib.Text = "标定";
            this.buttonLDWCalib.UseVisualStyleBackColor = true;
            this.buttonLDWCalib.Click += new System.EventHandler(this.buttonLDWCalib_Click);
            // 
            // buttonLWTCalib
            // 
            this.buttonLWTCalib.Location = new System.Drawing.Point(310, 232);
            this.buttonLWTCalib.Margin = new System.Windows.Forms.Padding(2);
            this.buttonLWTCalib.Name = "buttonLWTCalib";
            this.buttonLWTCalib.Size = new System.Drawing.Size(37, 21);
            this.buttonLWTCalib.TabIndex = 114;
            this.buttonLWTCalib.Text = "标定";
            this.buttonLWTCalib.UseVisualStyleBackColor = true;
            this.buttonLWTCalib.Click += new System.EventHandler(this.buttonLWTCalib_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.listView);
            this.groupBox3.Controls.Add(this.buttonShowDQCfg);
            this.groupBox3.Controls.Add(this.buttonShowRealtimeCurve);
            this.groupBox3.Controls.Add(this.buttonShowLI);
            this.groupBox3.Controls.Add(this.buttonLWTCalib);
            this.groupBox3.Controls.Add(this.textBoxLDW);
            this.groupBox3.Controls.Add(this.buttonLDWCalib);
            this.groupBox3.Controls.Add(this.buttonGetLDW);
            this.groupBox3.Controls.Add(this.buttonSetVST);
            this.groupBox3.Controls.Add(this.buttonSetLDW);
            this.groupBox3.Controls.Add(this.buttonGetVST);
            this.groupBox3.Controls.Add(this.comboBoxUBS);
            this.groupBox3.Controls.Add(this.comboBoxVST);
            this.groupBox3.Controls.Add(this.buttonGetUBS);
            this.groupBox3.Controls.Add(this.buttonSetVSR);
            this.groupBox3.Controls.Add(this.buttonSetUBS);
            this.groupBox3.Controls.Add(this.buttonGetVSR);
            this.groupBox3.Controls.Add(this.comboBoxVSR);
            this.groupBox3.Controls.Add(this.buttonSetUntar);
            this.groupBox3.Controls.Add(this.textBoxLWT);
            this.groupBox3.Controls.Add(this.buttonSetTAR);
            this.groupBox3.Controls.Add(this.buttonGetLWT);
            this.groupBox3.Controls.Add(this.buttonSetTAV);
            this.groupBox3.Controls.Add(this.buttonSetLWT);
            this.groupBox3.Controls.Add(this.buttonGetTAV);
            this.groupBox3.Controls.Add(this.textBoxNOV);
            this.groupBox3.Controls.Add(this.textBoxTAV);
            this.groupBox3.Controls.Add(this.buttonGetNOV);
            this.groupBox3.Controls.Add(this.buttonZCR);
            this.groupBox3.Controls.Add(this.buttonSetNOV);
            this.groupBox3.Controls.Add(this.buttonSetTAS);
            this.groupBox3.Controls.Add(this.textBoxFUS);
            this.groupBox3.Controls.Add(this.buttonGetTAS);
            this.groupBox3.Controls.Add(this.buttonGetFUS);
            this.groupBox3.Controls.Add(this.comboBoxTAS);
            this.groupBox3.Controls.Add(this.buttonSetFUS);
            this.groupBox3.Controls.Add(this.buttonSetZTR);
            this.groupBox3.Controls.Add(this.comboBoxICR);
            this.groupBox3.Controls.Add(this.buttonGetZTR);
            this.groupBox3.Controls.Add(this.buttonGetICR);
            this.groupBox3.Controls.Add(this.comboBoxZTR);
            this.groupBox3.Controls.Add(this.buttonSetICR);
            this.groupBox3.Controls.Add(this.buttonSetZTS);
            this.groupBox3.Controls.Add(this.comboBoxFILTER1);
            this.groupBox3.Controls.Add(this.buttonGetZTS);
            this.groupBox3.Controls.Add(this.buttonGetFILTER1);
            this.groupBox3.Controls.Add(this.comboBoxZTS);
            this.groupBox3.Controls.Add(this.buttonSetFILTER1);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.comboBoxFMD);
            this.groupBox3.Controls.Add(this.buttonSetZCR);
            this.groupBox3.Controls.Add(this.buttonGetFMD);
            this.groupBox3.Controls.Add(this.buttonGetZCR);
            this.groupBox3.Controls.Add(this.buttonSetFMD);
            this.groupBox3.Controls.Add(this.comboBoxZCR);
            this.groupBox3.Controls.Add(this.comboBoxFILTER2);
            this.groupBox3.Controls.Add(this.buttonSetDIV);
            this.groupBox3.Controls.Add(this.buttonGetFILTER2);
            this.groupBox3.Controls.Add(this.buttonGetDIV);
            this.groupBox3.Controls.Add(this.buttonSetFILTER2);
            this.groupBox3.Controls.Add(this.comboBoxDIV);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.buttonSetZSE);
            this.groupBox3.Controls.Add(this.comboBoxWeightChnl);
            this.groupBox3.Controls.Add(this.buttonGetZSE);
            this.groupBox3.Controls.Add(this.buttonGetChnlParams);
            this.groupBox3.Controls.Add(this.comboBoxZSE);
            this.groupBox3.Controls.Add(this.comboBoxCEN);
            this.groupBox3.Controls.Add(this.buttonSetCOC);
            this.groupBox3.Controls.Add(this.buttonGetCEN);
            this.groupBox3.Controls.Add(this.buttonGetCOC);
            this.groupBox3.Controls.Add(this.buttonSetCEN);
            this.groupBox3.Controls.Add(this.comboBoxCOC);
            this.groupBox3.Controls.Add(this.comboBoxGAIN);
            this.groupBox3.Controls.Add(this.buttonSetTDD);
            this.groupBox3.Controls.Add(this.buttonGetGAIN);
            this.groupBox3.Controls.Add(this.comboBoxTDD);
            this.groupBox3.Controls.Add(this.buttonSetGAIN);
            this.groupBox3.Location = new System.Drawing.Point(22, 226);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(785, 470);
            this.groupBox3.TabIndex = 115;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "称重通道配置";
            // 
            // listView
            // 
            this.listView.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.listView.GridLines = true;
            this.listView.HideSelection = false;
            this.listView.Location = new System.Drawing.Point(14, 20);
            this.listView.Name = "listView";
            this.listView.Size = new System.Drawing.Size(627, 71);
            this.listView.TabIndex = 126;
            this.listView.UseCompatibleStateImageBehavior = false;
            this.listView.View = System.Windows.Forms.View.Details;
            // 
            // buttonShowDQCfg
            // 
            this.buttonShowDQCfg.Location = new System.Drawing.Point(647, 19);
            this.buttonShowDQCfg.Margin = new System.Windows.Forms.Padding(2);
            this.buttonShowDQCfg.Name = "buttonShowDQCfg";
            this.buttonShowDQCfg.Size = new System.Drawing.Size(116, 20);
            this.buttonShowDQCfg.TabIndex = 125;
            this.buttonShowDQCfg.Text = "显示控制输出配置";
            this.buttonShowDQCfg.UseVisualStyleBackColor = true;
            this.buttonShowDQCfg.Click += new System.EventHandler(this.buttonShowDQCfg_Click);
            // 
            // buttonShowRealtimeCurve
            // 
            this.buttonShowRealtimeCurve.Location = new System.Drawing.Point(647, 43);
            this.buttonShowRealtimeCurve.Margin = new System.Windows.Forms.Padding(2);
            this.buttonShowRealtimeCurve.Name = "buttonShowRealtimeCurve";
            this.buttonShowRealtimeCurve.Size = new System.Drawing.Size(116, 20);
            this.buttonShowRealtimeCurve.TabIndex = 120;
            this.buttonShowRealtimeCurve.Text = "显示实时曲线";
            this.buttonShowRealtimeCurve.UseVisualStyleBackColor = true;
            this.buttonShowRealtimeCurve.Click += new System.EventHandler(this.buttonShowRealtimeCurve_Click);
            // 
            // buttonShowLI
            // 
            this.buttonShowLI.Enabled = false;
            this.buttonShowLI.Location = new System.Drawing.Point(647, 71);
            this.buttonShowLI.Margin = new System.Windows.Forms.Padding(2);
            this.buttonShowLI.Name = "buttonShowLI";
            this.buttonShowLI.Size = new System.Drawing.Size(116, 20);
            this.buttonShowLI.TabIndex = 115;
            this.buttonShowLI.Text = "显示线性标定页面";
            this.buttonShowLI.UseVisualStyleBackColor = true;
            this.buttonShowLI.Click += new System.EventHandler(this.buttonShowLI_Click);
            // 
            // groupBoxRealtimeCurve
            // 
            this.groupBoxRealtimeCurve.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.groupBoxRealtimeCurve.Controls.Add(this.textBoxStableTimeChnl1);
            this.groupBoxRealtimeCurve.Controls.Add(this.buttonResetMSVMaxMinChnl1);
            this.groupBoxRealtimeCurve.Controls.Add(this.label30);
            this.groupBoxRealtimeCurve.Controls.Add(this.label31);
            this.groupBoxRealtimeCurve.Controls.Add(this.textBoxMSVMinChnl1);
            this.groupBoxRealtimeCurve.Controls.Add(this.textBoxMSVMaxCnnl1);
            this.groupBoxRealtimeCurve.Controls.Add(this.textBoxCurveMSVChnl1);
            this.groupBoxRealtimeCurve.Controls.Add(this.zedGraphControlChnl1);
            this.groupBoxRealtimeCurve.Controls.Add(this.textBoxStableTimeChnl0);
            this.groupBoxRealtimeCurve.Controls.Add(this.buttonResetMSVMaxMinChnl0);
            this.groupBoxRealtimeCurve.Controls.Add(this.label26);
            this.groupBoxRealtimeCurve.Controls.Add(this.label25);
            this.groupBoxRealtimeCurve.Controls.Add(this.textBoxMSVMinChnl0);
            this.groupBoxRealtimeCurve.Controls.Add(this.textBoxMSVMaxCnnl0);
            this.groupBoxRealtimeCurve.Controls.Add(this.textBoxCurveMSVChnl0);
            this.groupBoxRealtimeCurve.Controls.Add(this.zedGraphControlChnl0);
            this.groupBoxRealtimeCurve.Controls.Add(this.buttonHideRealtimeCurve);
            this.groupBoxRealtimeCurve.Location = new System.Drawing.Point(22, 882);
            this.groupBoxRealtimeCurve.Name = "groupBoxRealtimeCurve";
            this.groupBoxRealtimeCurve.Size = new System.Drawing.Size(908, 598);
            this.groupBoxRealtimeCurve.TabIndex = 120;
            this.groupBoxRealtimeCurve.TabStop = false;
            this.groupBoxRealtimeCurve.Text = "实时曲线（仅供参考）  (鼠标左键按此可拖动) ";
            // 
            // textBoxStableTimeChnl1
            // 
            this.textBoxStableTimeChnl1.BackColor = System.Drawing.Color.Blue;
            this.textBoxStableTimeChnl1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxStableTimeChnl1.ForeColor = System.Drawing.SystemColors.Info;
            this.textBoxStableTimeChnl1.Location = new System.Drawing.Point(712, 301);
            this.textBoxStableTimeChnl1.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxStableTimeChnl1.Name = "textBoxStableTimeChnl1";
            this.textBoxStableTimeChnl1.ReadOnly = true;
            this.textBoxStableTimeChnl1.Size = new System.Drawing.Size(114, 23);
            this.textBoxStableTimeChnl1.TabIndex = 176;
            // 
            // buttonResetMSVMaxMinChnl1
            // 
            this.buttonResetMSVMaxMinChnl1.BackColor = System.Drawing.SystemColors.Control;
            this.buttonResetMSVMaxMinChnl1.Location = new System.Drawing.Point(555, 302);
            this.buttonResetMSVMaxMinChnl1.Name = "buttonResetMSVMaxMinChnl1";
            this.buttonResetMSVMaxMinChnl1.Size = new System.Drawing.Size(93, 23);
            this.buttonResetMSVMaxMinChnl1.TabIndex = 175;
            this.buttonResetMSVMaxMinChnl1.Text = "复位最大最小";
            this.buttonResetMSVMaxMinChnl1.UseVisualStyleBackColor = false;
            this.buttonResetMSVMaxMinChnl1.Click += new System.EventHandler(this.buttonResetMSVMaxMinChnl1_Click);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(395, 306);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(29, 12);
            this.label30.TabIndex = 174;
            this.label30.Text = "最小";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(236, 306);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(29, 12);
            this.label31.TabIndex = 173;
            this.label31.Text = "最大";
            // 
            // textBoxMSVMinChnl1
            // 
            this.textBoxMSVMinChnl1.BackColor = System.Drawing.Color.Blue;
            this.textBoxMSVMinChnl1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxMSVMinChnl1.ForeColor = System.Drawing.SystemColors.Info;
            this.textBoxMSVMinChnl1.Location = new System.Drawing.Point(428, 301);
            this.textBoxMSVMinChnl1.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxMSVMinChnl1.Name = "textBoxMSVMinChnl1";
            this.textBoxMSVMinChnl1.ReadOnly = true;
            this.textBoxMSVMinChnl1.Size = new System.Drawing.Size(114, 23);
            this.textBoxMSVMinChnl1.TabIndex = 172;
            // 
            // textBoxMSVMaxCnnl1
            // 
            this.textBoxMSVMaxCnnl1.BackColor = System.Drawing.Color.Blue;
            this.textBoxMSVMaxCnnl1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxMSVMaxCnnl1.ForeColor = System.Drawing.SystemColors.Info;
            this.textBoxMSVMaxCnnl1.Location = new System.Drawing.Point(270, 301);
            this.textBoxMSVMaxCnnl1.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxMSVMaxCnnl1.Name = "textBoxMSVMaxCnnl1";
            this.textBoxMSVMaxCnnl1.ReadOnly = true;
            this.textBoxMSVMaxCnnl1.Size = new System.Drawing.Size(114, 23);
            this.textBoxMSVMaxCnnl1.TabIndex = 171;
            // 
            // textBoxCurveMSVChnl1
            // 
            this.textBoxCurveMSVChnl1.BackColor = System.Drawing.Color.Blue;
            this.textBoxCurveMSVChnl1.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxCurveMSVChnl1.ForeColor = System.Drawing.SystemColors.Info;
            this.textBoxCurveMSVChnl1.Location = new System.Drawing.Point(15, 301);
            this.textBoxCurveMSVChnl1.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxCurveMSVChnl1.Name = "textBoxCurveMSVChnl1";
            this.textBoxCurveMSVChnl1.ReadOnly = true;
            this.textBoxCurveMSVChnl1.Size = new System.Drawing.Size(204, 35);
            this.textBoxCurveMSVChnl1.TabIndex = 170;
            // 
            // zedGraphControlChnl1
            // 
            this.zedGraphControlChnl1.Location = new System.Drawing.Point(15, 341);
            this.zedGraphControlChnl1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.zedGraphControlChnl1.Name = "zedGraphControlChnl1";
            this.zedGraphControlChnl1.ScrollGrace = 0D;
            this.zedGraphControlChnl1.ScrollMaxX = 0D;
            this.zedGraphControlChnl1.ScrollMaxY = 0D;
            this.zedGraphControlChnl1.ScrollMaxY2 = 0D;
            this.zedGraphControlChnl1.ScrollMinX = 0D;
            this.zedGraphControlChnl1.ScrollMinY = 0D;
            this.zedGraphControlChnl1.ScrollMinY2 = 0D;
            this.zedGraphControlChnl1.Size = new System.Drawing.Size(887, 239);
            this.zedGraphControlChnl1.TabIndex = 169;
            // 
            // textBoxStableTimeChnl0
            // 
            this.textBoxStableTimeChnl0.BackColor = System.Drawing.Color.Blue;
            this.textBoxStableTimeChnl0.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxStableTimeChnl0.ForeColor = System.Drawing.SystemColors.Info;
            this.textBoxStableTimeChnl0.Location = new System.Drawing.Point(712, 17);
            this.textBoxStableTimeChnl0.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxStableTimeChnl0.Name = "textBoxStableTimeChnl0";
            this.textBoxStableTimeChnl0.ReadOnly = true;
            this.textBoxStableTimeChnl0.Size = new System.Drawing.Size(114, 23);
            this.textBoxStableTimeChnl0.TabIndex = 167;
            // 
            // buttonResetMSVMaxMinChnl0
            // 
            this.buttonResetMSVMaxMinChnl0.BackColor = System.Drawing.SystemColors.Control;
            this.buttonResetMSVMaxMinChnl0.Location = new System.Drawing.Point(555, 17);
            this.buttonResetMSVMaxMinChnl0.Name = "buttonResetMSVMaxMinChnl0";
            this.buttonResetMSVMaxMinChnl0.Size = new System.Drawing.Size(93, 23);
            this.buttonResetMSVMaxMinChnl0.TabIndex = 166;
            this.buttonResetMSVMaxMinChnl0.Text = "复位最大最小";
            this.buttonResetMSVMaxMinChnl0.UseVisualStyleBackColor = false;
            this.buttonResetMSVMaxMinChnl0.Click += new System.EventHandler(this.buttonResetMSVMaxMin_Click);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(395, 22);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(29, 12);
            this.label26.TabIndex = 165;
            this.label26.Text = "最小";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(236, 22);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(29, 12);
            this.label25.TabIndex = 164;
            this.label25.Text = "最大";
            // 
            // textBoxMSVMinChnl0
            // 
            this.textBoxMSVMinChnl0.BackColor = System.Drawing.Color.Blue;
            this.textBoxMSVMinChnl0.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxMSVMinChnl0.ForeColor = System.Drawing.SystemColors.Info;
            this.textBoxMSVMinChnl0.Location = new System.Drawing.Point(428, 17);
            this.textBoxMSVMinChnl0.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxMSVMinChnl0.Name = "textBoxMSVMinChnl0";
            this.textBoxMSVMinChnl0.ReadOnly = true;
            this.textBoxMSVMinChnl0.Size = new System.Drawing.Size(114, 23);
            this.textBoxMSVMinChnl0.TabIndex = 163;
            // 
            // textBoxMSVMaxCnnl0
            // 
            this.textBoxMSVMaxCnnl0.BackColor = System.Drawing.Color.Blue;
            this.textBoxMSVMaxCnnl0.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxMSVMaxCnnl0.ForeColor = System.Drawing.SystemColors.Info;
            this.textBoxMSVMaxCnnl0.Location = new System.Drawing.Point(270, 17);
            this.textBoxMSVMaxCnnl0.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxMSVMaxCnnl0.Name = "textBoxMSVMaxCnnl0";
            this.textBoxMSVMaxCnnl0.ReadOnly = true;
            this.textBoxMSVMaxCnnl0.Size = new System.Drawing.Size(114, 23);
            this.textBoxMSVMaxCnnl0.TabIndex = 162;
            // 
            // textBoxCurveMSVChnl0
            // 
            this.textBoxCurveMSVChnl0.BackColor = System.Drawing.Color.Blue;
            this.textBoxCurveMSVChnl0.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxCurveMSVChnl0.ForeColor = System.Drawing.SystemColors.Info;
            this.textBoxCurveMSVChnl0.Location = new System.Drawing.Point(15, 17);
            this.textBoxCurveMSVChnl0.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxCurveMSVChnl0.Name = "textBoxCurveMSVChnl0";
            this.textBoxCurveMSVChnl0.ReadOnly = true;
            this.textBoxCurveMSVChnl0.Size = new System.Drawing.Size(204, 35);
            this.textBoxCurveMSVChnl0.TabIndex = 161;
            // 
            // zedGraphControlChnl0
            // 
            this.zedGraphControlChnl0.Location = new System.Drawing.Point(15, 57);
            this.zedGraphControlChnl0.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.zedGraphControlChnl0.Name = "zedGraphControlChnl0";
            this.zedGraphControlChnl0.ScrollGrace = 0D;
            this.zedGraphControlChnl0.ScrollMaxX = 0D;
            this.zedGraphControlChnl0.ScrollMaxY = 0D;
            this.zedGraphControlChnl0.ScrollMaxY2 = 0D;
            this.zedGraphControlChnl0.ScrollMinX = 0D;
            this.zedGraphControlChnl0.ScrollMinY = 0D;
            this.zedGraphControlChnl0.ScrollMinY2 = 0D;
            this.zedGraphControlChnl0.Size = new System.Drawing.Size(887, 239);
            this.zedGraphControlChnl0.TabIndex = 0;
            // 
            // buttonHideRealtimeCurve
            // 
            this.buttonHideRealtimeCurve.Location = new System.Drawing.Point(857, 11);
            this.buttonHideRealtimeCurve.Margin = new System.Windows.Forms.Padding(2);
            this.buttonHideRealtimeCurve.Name = "buttonHideRealtimeCurve";
            this.buttonHideRealtimeCurve.Size = new System.Drawing.Size(46, 35);
            this.buttonHideRealtimeCurve.TabIndex = 160;
            this.buttonHideRealtimeCurve.Text = "关闭";
            this.buttonHideRealtimeCurve.UseVisualStyleBackColor = true;
            this.buttonHideRealtimeCurve.Click += new System.EventHandler(this.buttonHideRealtimeCurve_Click);
            // 
            // groupBoxLI
            // 
            this.groupBoxLI.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.groupBoxLI.Controls.Add(this.checkBoxAutoFillLIVA);
            this.groupBoxLI.Controls.Add(this.checkBoxFixedLIVE);
            this.groupBoxLI.Controls.Add(this.buttonHideLI);
            this.groupBoxLI.Controls.Add(this.buttonSetLIV7);
            this.groupBoxLI.Controls.Add(this.buttonGetLIE);
            this.groupBoxLI.Controls.Add(this.textBoxLIVA7);
            this.groupBoxLI.Controls.Add(this.buttonSetLIE);
            this.groupBoxLI.Controls.Add(this.textBoxLIVE7);
            this.groupBoxLI.Controls.Add(this.comboBoxLIE);
            this.groupBoxLI.Controls.Add(this.buttonSetLIV6);
            this.groupBoxLI.Controls.Add(this.buttonSetLIN);
            this.groupBoxLI.Controls.Add(this.textBoxLIVA6);
            this.groupBoxLI.Controls.Add(this.buttonGetLIN);
            this.groupBoxLI.Controls.Add(this.textBoxLIVE6);
            this.groupBoxLI.Controls.Add(this.comboBoxLIN);
            this.groupBoxLI.Controls.Add(this.buttonSetLIV5);
            this.groupBoxLI.Controls.Add(this.label15);
            this.groupBoxLI.Controls.Add(this.textBoxLIVA5);
            this.groupBoxLI.Controls.Add(this.label16);
            this.groupBoxLI.Controls.Add(this.textBoxLIVE5);
            this.groupBoxLI.Controls.Add(this.buttonGetLIV);
            this.groupBoxLI.Controls.Add(this.buttonSetLIV4);
            this.groupBoxLI.Controls.Add(this.label17);
            this.groupBoxLI.Controls.Add(this.textBoxLIVA4);
            this.groupBoxLI.Controls.Add(this.label18);
            this.groupBoxLI.Controls.Add(this.textBoxLIVE4);
            this.groupBoxLI.Controls.Add(this.label20);
            this.groupBoxLI.Controls.Add(this.buttonSetLIV3);
            this.groupBoxLI.Controls.Add(this.label19);
            this.groupBoxLI.Controls.Add(this.textBoxLIVA3);
            this.groupBoxLI.Controls.Add(this.label24);
            this.groupBoxLI.Controls.Add(this.textBoxLIVE3);
            this.groupBoxLI.Controls.Add(this.label23);
            this.groupBoxLI.Controls.Add(this.buttonSetLIV2);
            this.groupBoxLI.Controls.Add(this.label22);
            this.groupBoxLI.Controls.Add(this.textBoxLIVA2);
            this.groupBoxLI.Controls.Add(this.label21);
            this.groupBoxLI.Controls.Add(this.textBoxLIVE2);
            this.groupBoxLI.Controls.Add(this.textBoxLIVE0);
            this.groupBoxLI.Controls.Add(this.buttonSetLIV1);
            this.groupBoxLI.Controls.Add(this.textBoxLIVA0);
            this.groupBoxLI.Controls.Add(this.textBoxLIVA1);
            this.groupBoxLI.Controls.Add(this.buttonSetLIV0);
            this.groupBoxLI.Controls.Add(this.textBoxLIVE1);
            this.groupBoxLI.Location = new System.Drawing.Point(824, 71);
            this.groupBoxLI.Name = "groupBoxLI";
            this.groupBoxLI.Size = new System.Drawing.Size(352, 407);
            this.groupBoxLI.TabIndex = 116;
            this.groupBoxLI.TabStop = false;
            this.groupBoxLI.Text = "多点标定  (鼠标左键按此可拖动)";
            // 
            // checkBoxAutoFillLIVA
            // 
            this.checkBoxAutoFillLIVA.AutoSize = true;
            this.checkBoxAutoFillLIVA.Location = new System.Drawing.Point(166, 339);
            this.checkBoxAutoFillLIVA.Name = "checkBoxAutoFillLIVA";
            this.checkBoxAutoFillLIVA.Size = new System.Drawing.Size(180, 16);
            this.checkBoxAutoFillLIVA.TabIndex = 159;
            this.checkBoxAutoFillLIVA.Text = "点“设置”时自动填充实际值";
            this.checkBoxAutoFillLIVA.UseVisualStyleBackColor = true;
            // 
            // checkBoxFixedLIVE
            // 
            this.checkBoxFixedLIVE.AutoSize = true;
            this.checkBoxFixedLIVE.Location = new System.Drawing.Point(74, 340);
            this.checkBoxFixedLIVE.Name = "checkBoxFixedLIVE";
            this.checkBoxFixedLIVE.Size = new System.Drawing.Size(84, 16);
            this.checkBoxFixedLIVE.TabIndex = 119;
            this.checkBoxFixedLIVE.Text = "冻结标准值";
            this.checkBoxFixedLIVE.UseVisualStyleBackColor = true;
            this.checkBoxFixedLIVE.CheckedChanged += new System.EventHandler(this.checkBoxFixedLIVE_CheckedChanged);
            // 
            // buttonHideLI
            // 
            this.buttonHideLI.Location = new System.Drawing.Point(208, 372);
            this.buttonHideLI.Margin = new System.Windows.Forms.Padding(2);
            this.buttonHideLI.Name = "buttonHideLI";
            this.buttonHideLI.Size = new System.Drawing.Size(85, 20);
            this.buttonHideLI.TabIndex = 119;
            this.buttonHideLI.Text = "关闭";
            this.buttonHideLI.UseVisualStyleBackColor = true;
            this.buttonHideLI.Click += new System.EventHandler(this.buttonHideLI_Click);
            // 
            // buttonSetLIV7
            // 
            this.buttonSetLIV7.Location = new System.Drawing.Point(252, 314);
            this.buttonSetLIV7.Margin = new System.Windows.Forms.Padding(2);
            this.buttonSetLIV7.Name = "buttonSetLIV7";
            this.buttonSetLIV7.Size = new System.Drawing.Size(41, 20);
            this.buttonSetLIV7.TabIndex = 158;
            this.buttonSetLIV7.Text = "设置";
            this.buttonSetLIV7.UseVisualStyleBackColor = true;
            this.buttonSetLIV7.Click += new System.EventHandler(this.buttonSetLIV7_Click);
            // 
            // buttonGetLIE
            // 
            this.buttonGetLIE.Location = new System.Drawing.Point(33, 31);
            this.buttonGetLIE.Margin = new System.Windows.Forms.Padding(2);
            this.buttonGetLIE.Name = "buttonGetLIE";
            this.buttonGetLIE.Size = new System.Drawing.Size(92, 20);
            this.buttonGetLIE.TabIndex = 120;
            this.buttonGetLIE.Text = "多点线性标定";
            this.buttonGetLIE.UseVisualStyleBackColor = true;
            this.buttonGetLIE.Click += new System.EventHandler(this.buttonGetLIE_Click);
            // 
            // textBoxLIVA7
            // 
            this.textBoxLIVA7.Location = new System.Drawing.Point(166, 314);
            this.textBoxLIVA7.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxLIVA7.Name = "textBoxLIVA7";
            this.textBoxLIVA7.Size = new System.Drawing.Size(76, 21);
            this.textBoxLIVA7.TabIndex = 7;
            // 
            // buttonSetLIE
            // 
            this.buttonSetLIE.Location = new System.Drawing.Point(225, 31);
            this.buttonSetLIE.Margin = new System.Windows.Forms.Padding(2);
            this.buttonSetLIE.Name = "buttonSetLIE";
            this.buttonSetLIE.Size = new System.Drawing.Size(68, 20);
            this.buttonSetLIE.TabIndex = 121;
            this.buttonSetLIE.Text = "设置";
            this.buttonSetLIE.UseVisualStyleBackColor = true;
            this.buttonSetLIE.Click += new System.EventHandler(this.buttonSetLIE_Click);
            // 
            // textBoxLIVE7
            // 
            this.textBoxLIVE7.Location = new System.Drawing.Point(82, 314);
            this.textBoxLIVE7.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxLIVE7.Name = "textBoxLIVE7";
            this.textBoxLIVE7.Size = new System.Drawing.Size(76, 21);
            this.textBoxLIVE7.TabIndex = 156;
            // 
            // comboBoxLIE
            // 
            this.comboBoxLIE.FormattingEnabled = true;
            this.comboBoxLIE.Location = new System.Drawing.Point(129, 32);
            this.comboBoxLIE.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxLIE.Name = "comboBoxLIE";
            this.comboBoxLIE.Size = new System.Drawing.Size(92, 20);
            this.comboBoxLIE.TabIndex = 119;
            // 
            // buttonSetLIV6
            // 
            this.buttonSetLIV6.Location = new System.Drawing.Point(252, 289);
            this.buttonSetLIV6.Margin = new System.Windows.Forms.Padding(2);
            this.buttonSetLIV6.Name = "buttonSetLIV6";
            this.buttonSetLIV6.Size = new System.Drawing.Size(41, 20);
            this.buttonSetLIV6.TabIndex = 155;
            this.buttonSetLIV6.Text = "设置";
            this.buttonSetLIV6.UseVisualStyleBackColor = true;
            this.buttonSetLIV6.Click += new System.EventHandler(this.buttonSetLIV6_Click);
            // 
            // buttonSetLIN
            // 
            this.buttonSetLIN.Location = new System.Drawing.Point(225, 55);
            this.buttonSetLIN.Margin = new System.Windows.Forms.Padding(2);
            this.buttonSetLIN.Name = "buttonSetLIN";
            this.buttonSetLIN.Size = new System.Drawing.Size(68, 20);
            this.buttonSetLIN.TabIndex = 124;
            this.buttonSetLIN.Text = "设置";
            this.buttonSetLIN.UseVisualStyleBackColor = true;
            this.buttonSetLIN.Click += new System.EventHandler(this.buttonSetLIN_Click);
            // 
            // textBoxLIVA6
            // 
            this.textBoxLIVA6.Location = new System.Drawing.Point(166, 289);
            this.textBoxLIVA6.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxLIVA6.Name = "textBoxLIVA6";
            this.textBoxLIVA6.Size = new System.Drawing.Size(76, 21);
            this.textBoxLIVA6.TabIndex = 6;
            // 
            // buttonGetLIN
            // 
            this.buttonGetLIN.Location = new System.Drawing.Point(33, 56);
            this.buttonGetLIN.Margin = new System.Windows.Forms.Padding(2);
            this.buttonGetLIN.Name = "buttonGetLIN";
            this.buttonGetLIN.Size = new System.Drawing.Size(80, 20);
            this.buttonGetLIN.TabIndex = 123;
            this.buttonGetLIN.Text = "标定点个数";
            this.buttonGetLIN.UseVisualStyleBackColor = true;
            this.buttonGetLIN.Click += new System.EventHandler(this.buttonGetLIN_Click);
            // 
            // textBoxLIVE6
            // 
            this.textBoxLIVE6.Location = new System.Drawing.Point(82, 289);
            this.textBoxLIVE6.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxLIVE6.Name = "textBoxLIVE6";
            this.textBoxLIVE6.Size = new System.Drawing.Size(76, 21);
            this.textBoxLIVE6.TabIndex = 153;
            // 
            // comboBoxLIN
            // 
            this.comboBoxLIN.FormattingEnabled = true;
            this.comboBoxLIN.Location = new System.Drawing.Point(129, 56);
            this.comboBoxLIN.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxLIN.Name = "comboBoxLIN";
            this.comboBoxLIN.Size = new System.Drawing.Size(92, 20);
            this.comboBoxLIN.TabIndex = 122;
            this.comboBoxLIN.SelectedValueChanged += new System.EventHandler(this.comboBoxLIN_SelectedValueChanged);
            // 
            // buttonSetLIV5
            // 
            this.buttonSetLIV5.Location = new System.Drawing.Point(252, 264);
            this.buttonSetLIV5.Margin = new System.Windows.Forms.Padding(2);
            this.buttonSetLIV5.Name = "buttonSetLIV5";
            this.buttonSetLIV5.Size = new System.Drawing.Size(41, 20);
            this.buttonSetLIV5.TabIndex = 152;
            this.buttonSetLIV5.Text = "设置";
            this.buttonSetLIV5.UseVisualStyleBackColor = true;
            this.buttonSetLIV5.Click += new System.EventHandler(this.buttonSetLIV5_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(84, 120);
            this.label15.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(41, 12);
            this.label15.TabIndex = 125;
            this.label15.Text = "标准值";
            // 
            // textBoxLIVA5
            // 
            this.textBoxLIVA5.Location = new System.Drawing.Point(166, 264);
            this.textBoxLIVA5.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxLIVA5.Name = "textBoxLIVA5";
            this.textBoxLIVA5.Size = new System.Drawing.Size(76, 21);
            this.textBoxLIVA5.TabIndex = 5;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(164, 120);
            this.label16.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(41, 12);
            this.label16.TabIndex = 126;
            this.label16.Text = "实际值";
            // 
            // textBoxLIVE5
            // 
            this.textBoxLIVE5.Location = new System.Drawing.Point(82, 264);
            this.textBoxLIVE5.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxLIVE5.Name = "textBoxLIVE5";
            this.textBoxLIVE5.Size = new System.Drawing.Size(76, 21);
            this.textBoxLIVE5.TabIndex = 150;
            // 
            // buttonGetLIV
            // 
            this.buttonGetLIV.Location = new System.Drawing.Point(33, 87);
            this.buttonGetLIV.Margin = new System.Windows.Forms.Padding(2);
            this.buttonGetLIV.Name = "buttonGetLIV";
            this.buttonGetLIV.Size = new System.Drawing.Size(260, 20);
            this.buttonGetLIV.TabIndex = 127;
            this.buttonGetLIV.Text = "读取下列标定点";
            this.buttonGetLIV.UseVisualStyleBackColor = true;
            this.buttonGetLIV.Click += new System.EventHandler(this.buttonGetLIV_Click);
            // 
            // buttonSetLIV4
            // 
            this.buttonSetLIV4.Location = new System.Drawing.Point(252, 239);
            this.buttonSetLIV4.Margin = new System.Windows.Forms.Padding(2);
            this.buttonSetLIV4.Name = "buttonSetLIV4";
            this.buttonSetLIV4.Size = new System.Drawing.Size(41, 20);
            this.buttonSetLIV4.TabIndex = 149;
            this.buttonSetLIV4.Text = "设置";
            this.buttonSetLIV4.UseVisualStyleBackColor = true;
            this.buttonSetLIV4.Click += new System.EventHandler(this.buttonSetLIV4_Click);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(31, 317);
            this.label17.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(47, 12);
            this.label17.TabIndex = 128;
            this.label17.Text = "标定点8";
            // 
            // textBoxLIVA4
            // 
            this.textBoxLIVA4.Location = new System.Drawing.Point(166, 239);
            this.textBoxLIVA4.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxLIVA4.Name = "textBoxLIVA4";
            this.textBoxLIVA4.Size = new System.Drawing.Size(76, 21);
            this.textBoxLIVA4.TabIndex = 4;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(31, 142);
            this.label18.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(47, 12);
            this.label18.TabIndex = 129;
            this.label18.Text = "标定点1";
            // 
            // textBoxLIVE4
            // 
            this.textBoxLIVE4.Location = new System.Drawing.Point(82, 239);
            this.textBoxLIVE4.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxLIVE4.Name = "textBoxLIVE4";
            this.textBoxLIVE4.Size = new System.Drawing.Size(76, 21);
            this.textBoxLIVE4.TabIndex = 147;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(31, 167);
            this.label20.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(47, 12);
            this.label20.TabIndex = 130;
            this.label20.Text = "标定点2";
            // 
            // buttonSetLIV3
            // 
            this.buttonSetLIV3.Location = new System.Drawing.Point(252, 213);
            this.buttonSetLIV3.Margin = new System.Windows.Forms.Padding(2);
            this.buttonSetLIV3.Name = "buttonSetLIV3";
            this.buttonSetLIV3.Size = new System.Drawing.Size(41, 20);
            this.buttonSetLIV3.TabIndex = 146;
            this.buttonSetLIV3.Text = "设置";
            this.buttonSetLIV3.UseVisualStyleBackColor = true;
            this.buttonSetLIV3.Click += new System.EventHandler(this.buttonSetLIV3_Click);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(31, 192);
            this.label19.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(47, 12);
            this.label19.TabIndex = 131;
            this.label19.Text = "标定点3";
            // 
            // textBoxLIVA3
            // 
            this.textBoxLIVA3.Location = new System.Drawing.Point(166, 213);
            this.textBoxLIVA3.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxLIVA3.Name = "textBoxLIVA3";
            this.textBoxLIVA3.Size = new System.Drawing.Size(76, 21);
            this.textBoxLIVA3.TabIndex = 3;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(31, 218);
            this.label24.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(47, 12);
            this.label24.TabIndex = 132;
            this.label24.Text = "标定点4";
            // 
            // textBoxLIVE3
            // 
            this.textBoxLIVE3.Location = new System.Drawing.Point(82, 213);
            this.textBoxLIVE3.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxLIVE3.Name = "textBoxLIVE3";
            this.textBoxLIVE3.Size = new System.Drawing.Size(76, 21);
            this.textBoxLIVE3.TabIndex = 144;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(31, 243);
            this.label23.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(47, 12);
            this.label23.TabIndex = 133;
            this.label23.Text = "标定点5";
            // 
            // buttonSetLIV2
            // 
            this.buttonSetLIV2.Location = new System.Drawing.Point(252, 188);
            this.buttonSetLIV2.Margin = new System.Windows.Forms.Padding(2);
            this.buttonSetLIV2.Name = "buttonSetLIV2";
            this.buttonSetLIV2.Size = new System.Drawing.Size(41, 20);
            this.buttonSetLIV2.TabIndex = 143;
            this.buttonSetLIV2.Text = "设置";
            this.buttonSetLIV2.UseVisualStyleBackColor = true;
            this.buttonSetLIV2.Click += new System.EventHandler(this.buttonSetLIV2_Click);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(31, 268);
            this.label22.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(47, 12);
            this.label22.TabIndex = 134;
            this.label22.Text = "标定点6";
            // 
            // textBoxLIVA2
            // 
            this.textBoxLIVA2.Location = new System.Drawing.Point(166, 188);
            this.textBoxLIVA2.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxLIVA2.Name = "textBoxLIVA2";
            this.textBoxLIVA2.Size = new System.Drawing.Size(76, 21);
            this.textBoxLIVA2.TabIndex = 2;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(31, 293);
            this.label21.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(47, 12);
            this.label21.TabIndex = 135;
            this.label21.Text = "标定点7";
            // 
            // textBoxLIVE2
            // 
            this.textBoxLIVE2.Location = new System.Drawing.Point(82, 188);
            this.textBoxLIVE2.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxLIVE2.Name = "textBoxLIVE2";
            this.textBoxLIVE2.Size = new System.Drawing.Size(76, 21);
            this.textBoxLIVE2.TabIndex = 141;
            // 
            // textBoxLIVE0
            // 
            this.textBoxLIVE0.Location = new System.Drawing.Point(82, 138);
            this.textBoxLIVE0.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxLIVE0.Name = "textBoxLIVE0";
            this.textBoxLIVE0.Size = new System.Drawing.Size(76, 21);
            this.textBoxLIVE0.TabIndex = 115;
            // 
            // buttonSetLIV1
            // 
            this.buttonSetLIV1.Location = new System.Drawing.Point(252, 163);
            this.buttonSetLIV1.Margin = new System.Windows.Forms.Padding(2);
            this.buttonSetLIV1.Name = "buttonSetLIV1";
            this.buttonSetLIV1.Size = new System.Drawing.Size(41, 20);
            this.buttonSetLIV1.TabIndex = 140;
            this.buttonSetLIV1.Text = "设置";
            this.buttonSetLIV1.UseVisualStyleBackColor = true;
            this.buttonSetLIV1.Click += new System.EventHandler(this.buttonSetLIV1_Click);
            // 
            // textBoxLIVA0
            // 
            this.textBoxLIVA0.Location = new System.Drawing.Point(166, 138);
            this.textBoxLIVA0.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxLIVA0.Name = "textBoxLIVA0";
            this.textBoxLIVA0.Size = new System.Drawing.Size(76, 21);
            this.textBoxLIVA0.TabIndex = 0;
            // 
            // textBoxLIVA1
            // 
            this.textBoxLIVA1.Location = new System.Drawing.Point(166, 163);
            this.textBoxLIVA1.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxLIVA1.Name = "textBoxLIVA1";
            this.textBoxLIVA1.Size = new System.Drawing.Size(76, 21);
            this.textBoxLIVA1.TabIndex = 1;
            // 
            // buttonSetLIV0
            // 
            this.buttonSetLIV0.Location = new System.Drawing.Point(252, 138);
            this.buttonSetLIV0.Margin = new System.Windows.Forms.Padding(2);
            this.buttonSetLIV0.Name = "buttonSetLIV0";
            this.buttonSetLIV0.Size = new System.Drawing.Size(41, 20);
            this.buttonSetLIV0.TabIndex = 137;
            this.buttonSetLIV0.Text = "设置";
            this.buttonSetLIV0.UseVisualStyleBackColor = true;
            this.buttonSetLIV0.Click += new System.EventHandler(this.buttonSetLIV0_Click);
            // 
            // textBoxLIVE1
            // 
            this.textBoxLIVE1.Location = new System.Drawing.Point(82, 163);
            this.textBoxLIVE1.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxLIVE1.Name = "textBoxLIVE1";
            this.textBoxLIVE1.Size = new System.Drawing.Size(76, 21);
            this.textBoxLIVE1.TabIndex = 138;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(20, 22);
            this.label14.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 12);
            this.label14.TabIndex = 117;
            this.label14.Text = "通信参数";
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(603, 44);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(60, 22);
            this.progressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar.TabIndex = 118;
            // 
            // timerRealtime
            // 
            this.timerRealtime.Tick += new System.EventHandler(this.timerRealtime_Tick);
            // 
            // buttonRefreshParam
            // 
            this.buttonRefreshParam.Location = new System.Drawing.Point(762, 17);
            this.buttonRefreshParam.Margin = new System.Windows.Forms.Padding(2);
            this.buttonRefreshParam.Name = "buttonRefreshParam";
            this.buttonRefreshParam.Size = new System.Drawing.Size(42, 49);
            this.buttonRefreshParam.TabIndex = 121;
            this.buttonRefreshParam.Text = "刷新数据";
            this.buttonRefreshParam.UseVisualStyleBackColor = true;
            this.buttonRefreshParam.Click += new System.EventHandler(this.buttonRefreshParam_Click);
            // 
            // buttonGetDQ0Cfg
            // 
            this.buttonGetDQ0Cfg.Location = new System.Drawing.Point(14, 54);
            this.buttonGetDQ0Cfg.Margin = new System.Windows.Forms.Padding(2);
            this.buttonGetDQ0Cfg.Name = "buttonGetDQ0Cfg";
            this.buttonGetDQ0Cfg.Size = new System.Drawing.Size(114, 20);
            this.buttonGetDQ0Cfg.TabIndex = 122;
            this.buttonGetDQ0Cfg.Text = "开关量输出0配置";
            this.buttonGetDQ0Cfg.UseVisualStyleBackColor = true;
            this.buttonGetDQ0Cfg.Click += new System.EventHandler(this.buttonGetDQ0Cfg_Click);
            // 
            // comboBoxDQ0Cfg
            // 
            this.comboBoxDQ0Cfg.FormattingEnabled = true;
            this.comboBoxDQ0Cfg.Location = new System.Drawing.Point(378, 53);
            this.comboBoxDQ0Cfg.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxDQ0Cfg.Name = "comboBoxDQ0Cfg";
            this.comboBoxDQ0Cfg.Size = new System.Drawing.Size(101, 20);
            this.comboBoxDQ0Cfg.TabIndex = 123;
            // 
            // comboBoxDQ0Chnl
            // 
            this.comboBoxDQ0Chnl.FormattingEnabled = true;
            this.comboBoxDQ0Chnl.Location = new System.Drawing.Point(188, 55);
            this.comboBoxDQ0Chnl.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxDQ0Chnl.Name = "comboBoxDQ0Chnl";
            this.comboBoxDQ0Chnl.Size = new System.Drawing.Size(94, 20);
            this.comboBoxDQ0Chnl.TabIndex = 124;
            // 
            // textBoxDQ0SP
            // 
            this.textBoxDQ0SP.Location = new System.Drawing.Point(485, 53);
            this.textBoxDQ0SP.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxDQ0SP.Name = "textBoxDQ0SP";
            this.textBoxDQ0SP.Size = new System.Drawing.Size(77, 21);
            this.textBoxDQ0SP.TabIndex = 125;
            // 
            // textBoxDQ0DB
            // 
            this.textBoxDQ0DB.Location = new System.Drawing.Point(573, 53);
            this.textBoxDQ0DB.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxDQ0DB.Name = "textBoxDQ0DB";
            this.textBoxDQ0DB.Size = new System.Drawing.Size(77, 21);
            this.textBoxDQ0DB.TabIndex = 126;
            // 
            // buttonSetDQ0Cfg
            // 
            this.buttonSetDQ0Cfg.Location = new System.Drawing.Point(937, 51);
            this.buttonSetDQ0Cfg.Name = "buttonSetDQ0Cfg";
            this.buttonSetDQ0Cfg.Size = new System.Drawing.Size(68, 20);
            this.buttonSetDQ0Cfg.TabIndex = 127;
            this.buttonSetDQ0Cfg.Text = "设置";
            this.buttonSetDQ0Cfg.Click += new System.EventHandler(this.buttonSetDQ0Cfg_Click);
            // 
            // labelDQ0
            // 
            this.labelDQ0.AutoSize = true;
            this.labelDQ0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelDQ0.Location = new System.Drawing.Point(150, 57);
            this.labelDQ0.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelDQ0.Name = "labelDQ0";
            this.labelDQ0.Size = new System.Drawing.Size(19, 14);
            this.labelDQ0.TabIndex = 128;
            this.labelDQ0.Text = "ON";
            // 
            // labelDQ1
            // 
            this.labelDQ1.AutoSize = true;
            this.labelDQ1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelDQ1.Cursor = System.Windows.Forms.Cursors.No;
            this.labelDQ1.Location = new System.Drawing.Point(150, 81);
            this.labelDQ1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelDQ1.Name = "labelDQ1";
            this.labelDQ1.Size = new System.Drawing.Size(19, 14);
            this.labelDQ1.TabIndex = 135;
            this.labelDQ1.Text = "ON";
            // 
            // buttonSetDQ1Cfg
            // 
            this.buttonSetDQ1Cfg.Location = new System.Drawing.Point(937, 75);
            this.buttonSetDQ1Cfg.Name = "buttonSetDQ1Cfg";
            this.buttonSetDQ1Cfg.Size = new System.Drawing.Size(68, 20);
            this.buttonSetDQ1Cfg.TabIndex = 134;
            this.buttonSetDQ1Cfg.Text = "设置";
            this.buttonSetDQ1Cfg.Click += new System.EventHandler(this.buttonSetDQ1Cfg_Click);
            // 
            // textBoxDQ1DB
            // 
            this.textBoxDQ1DB.Location = new System.Drawing.Point(573, 77);
            this.textBoxDQ1DB.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxDQ1DB.Name = "textBoxDQ1DB";
            this.textBoxDQ1DB.Size = new System.Drawing.Size(77, 21);
            this.textBoxDQ1DB.TabIndex = 133;
            // 
            // textBoxDQ1SP
            // 
            this.textBoxDQ1SP.Location = new System.Drawing.Point(485, 77);
            this.textBoxDQ1SP.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxDQ1SP.Name = "textBoxDQ1SP";
            this.textBoxDQ1SP.Size = new System.Drawing.Size(77, 21);
            this.textBoxDQ1SP.TabIndex = 132;
            // 
            // comboBoxDQ1Chnl
            // 
            this.comboBoxDQ1Chnl.FormattingEnabled = true;
            this.comboBoxDQ1Chnl.Location = new System.Drawing.Point(188, 79);
            this.comboBoxDQ1Chnl.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxDQ1Chnl.Name = "comboBoxDQ1Chnl";
            this.comboBoxDQ1Chnl.Size = new System.Drawing.Size(94, 20);
            this.comboBoxDQ1Chnl.TabIndex = 131;
            // 
            // comboBoxDQ1Cfg
            // 
            this.comboBoxDQ1Cfg.FormattingEnabled = true;
            this.comboBoxDQ1Cfg.Location = new System.Drawing.Point(378, 77);
            this.comboBoxDQ1Cfg.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxDQ1Cfg.Name = "comboBoxDQ1Cfg";
            this.comboBoxDQ1Cfg.Size = new System.Drawing.Size(101, 20);
            this.comboBoxDQ1Cfg.TabIndex = 130;
            // 
            // buttonGetDQ1Cfg
            // 
            this.buttonGetDQ1Cfg.Location = new System.Drawing.Point(14, 78);
            this.buttonGetDQ1Cfg.Margin = new System.Windows.Forms.Padding(2);
            this.buttonGetDQ1Cfg.Name = "buttonGetDQ1Cfg";
            this.buttonGetDQ1Cfg.Size = new System.Drawing.Size(114, 20);
            this.buttonGetDQ1Cfg.TabIndex = 129;
            this.buttonGetDQ1Cfg.Text = "开关量输出1配置";
            this.buttonGetDQ1Cfg.UseVisualStyleBackColor = true;
            this.buttonGetDQ1Cfg.Click += new System.EventHandler(this.buttonGetDQ1Cfg_Click);
            // 
            // labelDQ2
            // 
            this.labelDQ2.AutoSize = true;
            this.labelDQ2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelDQ2.Location = new System.Drawing.Point(150, 105);
            this.labelDQ2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelDQ2.Name = "labelDQ2";
            this.labelDQ2.Size = new System.Drawing.Size(19, 14);
            this.labelDQ2.TabIndex = 142;
            this.labelDQ2.Text = "ON";
            // 
            // buttonSetDQ2Cfg
            // 
            this.buttonSetDQ2Cfg.Location = new System.Drawing.Point(937, 99);
            this.buttonSetDQ2Cfg.Name = "buttonSetDQ2Cfg";
            this.buttonSetDQ2Cfg.Size = new System.Drawing.Size(68, 20);
            this.buttonSetDQ2Cfg.TabIndex = 141;
            this.buttonSetDQ2Cfg.Text = "设置";
            this.buttonSetDQ2Cfg.Click += new System.EventHandler(this.buttonSetDQ2Cfg_Click);
            // 
            // textBoxDQ2DB
            // 
            this.textBoxDQ2DB.Location = new System.Drawing.Point(573, 101);
            this.textBoxDQ2DB.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxDQ2DB.Name = "textBoxDQ2DB";
            this.textBoxDQ2DB.Size = new System.Drawing.Size(77, 21);
            this.textBoxDQ2DB.TabIndex = 140;
            // 
            // textBoxDQ2SP
            // 
            this.textBoxDQ2SP.Location = new System.Drawing.Point(485, 101);
            this.textBoxDQ2SP.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxDQ2SP.Name = "textBoxDQ2SP";
            this.textBoxDQ2SP.Size = new System.Drawing.Size(77, 21);
            this.textBoxDQ2SP.TabIndex = 139;
            // 
            // comboBoxDQ2Chnl
            // 
            this.comboBoxDQ2Chnl.FormattingEnabled = true;
            this.comboBoxDQ2Chnl.Location = new System.Drawing.Point(188, 103);
            this.comboBoxDQ2Chnl.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxDQ2Chnl.Name = "comboBoxDQ2Chnl";
            this.comboBoxDQ2Chnl.Size = new System.Drawing.Size(94, 20);
            this.comboBoxDQ2Chnl.TabIndex = 138;
            // 
            // comboBoxDQ2Cfg
            // 
            this.comboBoxDQ2Cfg.FormattingEnabled = true;
            this.comboBoxDQ2Cfg.Location = new System.Drawing.Point(378, 101);
            this.comboBoxDQ2Cfg.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxDQ2Cfg.Name = "comboBoxDQ2Cfg";
            this.comboBoxDQ2Cfg.Size = new System.Drawing.Size(101, 20);
            this.comboBoxDQ2Cfg.TabIndex = 137;
            // 
            // buttonGetDQ2Cfg
            // 
            this.buttonGetDQ2Cfg.Location = new System.Drawing.Point(14, 102);
            this.buttonGetDQ2Cfg.Margin = new System.Windows.Forms.Padding(2);
            this.buttonGetDQ2Cfg.Name = "buttonGetDQ2Cfg";
            this.buttonGetDQ2Cfg.Size = new System.Drawing.Size(114, 20);
            this.buttonGetDQ2Cfg.TabIndex = 136;
            this.buttonGetDQ2Cfg.Text = "开关量输出2配置";
            this.buttonGetDQ2Cfg.UseVisualStyleBackColor = true;
            this.buttonGetDQ2Cfg.Click += new System.EventHandler(this.buttonGetDQ2Cfg_Click);
            // 
            // labelDQ3
            // 
            this.labelDQ3.AutoSize = true;
            this.labelDQ3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelDQ3.Location = new System.Drawing.Point(150, 129);
            this.labelDQ3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelDQ3.Name = "labelDQ3";
            this.labelDQ3.Size = new System.Drawing.Size(19, 14);
            this.labelDQ3.TabIndex = 149;
            this.labelDQ3.Text = "ON";
            // 
            // buttonSetDQ3Cfg
            // 
            this.buttonSetDQ3Cfg.Location = new System.Drawing.Point(937, 123);
            this.buttonSetDQ3Cfg.Name = "buttonSetDQ3Cfg";
            this.buttonSetDQ3Cfg.Size = new System.Drawing.Size(68, 20);
            this.buttonSetDQ3Cfg.TabIndex = 148;
            this.buttonSetDQ3Cfg.Text = "设置";
            this.buttonSetDQ3Cfg.Click += new System.EventHandler(this.buttonSetDQ3Cfg_Click);
            // 
            // textBoxDQ3DB
            // 
            this.textBoxDQ3DB.Location = new System.Drawing.Point(573, 125);
            this.textBoxDQ3DB.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxDQ3DB.Name = "textBoxDQ3DB";
            this.textBoxDQ3DB.Size = new System.Drawing.Size(77, 21);
            this.textBoxDQ3DB.TabIndex = 147;
            // 
            // textBoxDQ3SP
            // 
            this.textBoxDQ3SP.Location = new System.Drawing.Point(485, 125);
            this.textBoxDQ3SP.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxDQ3SP.Name = "textBoxDQ3SP";
            this.textBoxDQ3SP.Size = new System.Drawing.Size(77, 21);
            this.textBoxDQ3SP.TabIndex = 146;
            // 
            // comboBoxDQ3Chnl
            // 
            this.comboBoxDQ3Chnl.FormattingEnabled = true;
            this.comboBoxDQ3Chnl.Location = new System.Drawing.Point(188, 127);
            this.comboBoxDQ3Chnl.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxDQ3Chnl.Name = "comboBoxDQ3Chnl";
            this.comboBoxDQ3Chnl.Size = new System.Drawing.Size(94, 20);
            this.comboBoxDQ3Chnl.TabIndex = 145;
            // 
            // comboBoxDQ3Cfg
            // 
            this.comboBoxDQ3Cfg.FormattingEnabled = true;
            this.comboBoxDQ3Cfg.Location = new System.Drawing.Point(378, 125);
            this.comboBoxDQ3Cfg.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxDQ3Cfg.Name = "comboBoxDQ3Cfg";
            this.comboBoxDQ3Cfg.Size = new System.Drawing.Size(101, 20);
            this.comboBoxDQ3Cfg.TabIndex = 144;
            // 
            // buttonGetDQ3Cfg
            // 
            this.buttonGetDQ3Cfg.Location = new System.Drawing.Point(14, 126);
            this.buttonGetDQ3Cfg.Margin = new System.Windows.Forms.Padding(2);
            this.buttonGetDQ3Cfg.Name = "buttonGetDQ3Cfg";
            this.buttonGetDQ3Cfg.Size = new System.Drawing.Size(114, 20);
            this.buttonGetDQ3Cfg.TabIndex = 143;
            this.buttonGetDQ3Cfg.Text = "开关量输出3配置";
            this.buttonGetDQ3Cfg.UseVisualStyleBackColor = true;
            this.buttonGetDQ3Cfg.Click += new System.EventHandler(this.buttonGetDQ3Cfg_Click);
            // 
            // comboBoxDQ3ValueType
            // 
            this.comboBoxDQ3ValueType.FormattingEnabled = true;
            this.comboBoxDQ3ValueType.Location = new System.Drawing.Point(289, 126);
            this.comboBoxDQ3ValueType.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxDQ3ValueType.Name = "comboBoxDQ3ValueType";
            this.comboBoxDQ3ValueType.Size = new System.Drawing.Size(82, 20);
            this.comboBoxDQ3ValueType.TabIndex = 153;
            // 
            // comboBoxDQ2ValueType
            // 
            this.comboBoxDQ2ValueType.FormattingEnabled = true;
            this.comboBoxDQ2ValueType.Location = new System.Drawing.Point(289, 102);
            this.comboBoxDQ2ValueType.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxDQ2ValueType.Name = "comboBoxDQ2ValueType";
            this.comboBoxDQ2ValueType.Size = new System.Drawing.Size(82, 20);
            this.comboBoxDQ2ValueType.TabIndex = 152;
            // 
            // comboBoxDQ1ValueType
            // 
            this.comboBoxDQ1ValueType.FormattingEnabled = true;
            this.comboBoxDQ1ValueType.Location = new System.Drawing.Point(289, 78);
            this.comboBoxDQ1ValueType.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxDQ1ValueType.Name = "comboBoxDQ1ValueType";
            this.comboBoxDQ1ValueType.Size = new System.Drawing.Size(82, 20);
            this.comboBoxDQ1ValueType.TabIndex = 151;
            // 
            // comboBoxDQ0ValueType
            // 
            this.comboBoxDQ0ValueType.FormattingEnabled = true;
            this.comboBoxDQ0ValueType.Location = new System.Drawing.Point(289, 54);
            this.comboBoxDQ0ValueType.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxDQ0ValueType.Name = "comboBoxDQ0ValueType";
            this.comboBoxDQ0ValueType.Size = new System.Drawing.Size(82, 20);
            this.comboBoxDQ0ValueType.TabIndex = 150;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(24, 23);
            this.label27.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(89, 12);
            this.label27.TabIndex = 44;
            this.label27.Text = "开关量输出通道";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(130, 23);
            this.label29.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(53, 12);
            this.label29.TabIndex = 154;
            this.label29.Text = "当前状态";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(194, 23);
            this.label32.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(77, 12);
            this.label32.TabIndex = 155;
            this.label32.Text = "对应称重通道";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(301, 23);
            this.label33.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(53, 12);
            this.label33.TabIndex = 156;
            this.label33.Text = "控制条件";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(394, 23);
            this.label34.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(53, 12);
            this.label34.TabIndex = 157;
            this.label34.Text = "控制逻辑";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(487, 23);
            this.label35.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(65, 12);
            this.label35.TabIndex = 158;
            this.label35.Text = "重量设定值";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(579, 23);
            this.label36.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(65, 12);
            this.label36.TabIndex = 159;
            this.label36.Text = "重量滞后值";
            // 
            // groupBoxDQ
            // 
            this.groupBoxDQ.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.groupBoxDQ.Controls.Add(this.comboBoxDICtrlInput0);
            this.groupBoxDQ.Controls.Add(this.label28);
            this.groupBoxDQ.Controls.Add(this.comboBoxDICtrlInput1);
            this.groupBoxDQ.Controls.Add(this.comboBoxDICtrlInput3);
            this.groupBoxDQ.Controls.Add(this.comboBoxDICtrlInput2);
            this.groupBoxDQ.Controls.Add(this.comboBoxDICtrlLogic0);
            this.groupBoxDQ.Controls.Add(this.label11);
            this.groupBoxDQ.Controls.Add(this.comboBoxDICtrlLogic1);
            this.groupBoxDQ.Controls.Add(this.comboBoxDICtrlLogic3);
            this.groupBoxDQ.Controls.Add(this.comboBoxDICtrlLogic2);
            this.groupBoxDQ.Controls.Add(this.buttonHideDQCfg);
            this.groupBoxDQ.Controls.Add(this.buttonGetDQ1Cfg);
            this.groupBoxDQ.Controls.Add(this.label36);
            this.groupBoxDQ.Controls.Add(this.buttonGetDQ0Cfg);
            this.groupBoxDQ.Controls.Add(this.label35);
            this.groupBoxDQ.Controls.Add(this.comboBoxDQ0Cfg);
            this.groupBoxDQ.Controls.Add(this.label34);
            this.groupBoxDQ.Controls.Add(this.comboBoxDQ0Chnl);
            this.groupBoxDQ.Controls.Add(this.label33);
            this.groupBoxDQ.Controls.Add(this.textBoxDQ0SP);
            this.groupBoxDQ.Controls.Add(this.label32);
            this.groupBoxDQ.Controls.Add(this.textBoxDQ0DB);
            this.groupBoxDQ.Controls.Add(this.label29);
            this.groupBoxDQ.Controls.Add(this.buttonSetDQ0Cfg);
            this.groupBoxDQ.Controls.Add(this.label27);
            this.groupBoxDQ.Controls.Add(this.labelDQ0);
            this.groupBoxDQ.Controls.Add(this.comboBoxDQ3ValueType);
            this.groupBoxDQ.Controls.Add(this.comboBoxDQ1Cfg);
            this.groupBoxDQ.Controls.Add(this.comboBoxDQ2ValueType);
            this.groupBoxDQ.Controls.Add(this.comboBoxDQ1Chnl);
            this.groupBoxDQ.Controls.Add(this.comboBoxDQ1ValueType);
            this.groupBoxDQ.Controls.Add(this.textBoxDQ1SP);
            this.groupBoxDQ.Controls.Add(this.comboBoxDQ0ValueType);
            this.groupBoxDQ.Controls.Add(this.textBoxDQ1DB);
            this.groupBoxDQ.Controls.Add(this.labelDQ3);
            this.groupBoxDQ.Controls.Add(this.buttonSetDQ1Cfg);
            this.groupBoxDQ.Controls.Add(this.buttonSetDQ3Cfg);
            this.groupBoxDQ.Controls.Add(this.labelDQ1);
            this.groupBoxDQ.Controls.Add(this.textBoxDQ3DB);
            this.groupBoxDQ.Controls.Add(this.buttonGetDQ2Cfg);
            this.groupBoxDQ.Controls.Add(this.textBoxDQ3SP);
            this.groupBoxDQ.Controls.Add(this.comboBoxDQ2Cfg);
            this.groupBoxDQ.Controls.Add(this.comboBoxDQ3Chnl);
            this.groupBoxDQ.Controls.Add(this.comboBoxDQ2Chnl);
            this.groupBoxDQ.Controls.Add(this.comboBoxDQ3Cfg);
            this.groupBoxDQ.Controls.Add(this.textBoxDQ2SP);
            this.groupBoxDQ.Controls.Add(this.buttonGetDQ3Cfg);
            this.groupBoxDQ.Controls.Add(this.textBoxDQ2DB);
            this.groupBoxDQ.Controls.Add(this.labelDQ2);
            this.groupBoxDQ.Controls.Add(this.buttonSetDQ2Cfg);
            this.groupBoxDQ.Location = new System.Drawing.Point(3, 458);
            this.groupBoxDQ.Name = "groupBoxDQ";
            this.groupBoxDQ.Size = new System.Drawing.Size(1012, 162);
            this.groupBoxDQ.TabIndex = 160;
            this.groupBoxDQ.TabStop = false;
            this.groupBoxDQ.Text = "控制输出";
            this.groupBoxDQ.Visible = false;
            // 
            // comboBoxDICtrlInput0
            // 
            this.comboBoxDICtrlInput0.FormattingEnabled = true;
            this.comboBoxDICtrlInput0.Location = new System.Drawing.Point(821, 51);
            this.comboBoxDICtrlInput0.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxDICtrlInput0.Name = "comboBoxDICtrlInput0";
            this.comboBoxDICtrlInput0.Size = new System.Drawing.Size(94, 20);
            this.comboBoxDICtrlInput0.TabIndex = 166;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(827, 23);
            this.label28.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(77, 12);
            this.label28.TabIndex = 170;
            this.label28.Text = "开关输入通道";
            // 
            // comboBoxDICtrlInput1
            // 
            this.comboBoxDICtrlInput1.FormattingEnabled = true;
            this.comboBoxDICtrlInput1.Location = new System.Drawing.Point(821, 75);
            this.comboBoxDICtrlInput1.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxDICtrlInput1.Name = "comboBoxDICtrlInput1";
            this.comboBoxDICtrlInput1.Size = new System.Drawing.Size(94, 20);
            this.comboBoxDICtrlInput1.TabIndex = 167;
            // 
            // comboBoxDICtrlInput3
            // 
            this.comboBoxDICtrlInput3.FormattingEnabled = true;
            this.comboBoxDICtrlInput3.Location = new System.Drawing.Point(821, 123);
            this.comboBoxDICtrlInput3.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxDICtrlInput3.Name = "comboBoxDICtrlInput3";
            this.comboBoxDICtrlInput3.Size = new System.Drawing.Size(94, 20);
            this.comboBoxDICtrlInput3.TabIndex = 169;
            // 
            // comboBoxDICtrlInput2
            // 
            this.comboBoxDICtrlInput2.FormattingEnabled = true;
            this.comboBoxDICtrlInput2.Location = new System.Drawing.Point(821, 99);
            this.comboBoxDICtrlInput2.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxDICtrlInput2.Name = "comboBoxDICtrlInput2";
            this.comboBoxDICtrlInput2.Size = new System.Drawing.Size(94, 20);
            this.comboBoxDICtrlInput2.TabIndex = 168;
            // 
            // comboBoxDICtrlLogic0
            // 
            this.comboBoxDICtrlLogic0.FormattingEnabled = true;
            this.comboBoxDICtrlLogic0.Location = new System.Drawing.Point(695, 52);
            this.comboBoxDICtrlLogic0.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxDICtrlLogic0.Name = "comboBoxDICtrlLogic0";
            this.comboBoxDICtrlLogic0.Size = new System.Drawing.Size(122, 20);
            this.comboBoxDICtrlLogic0.TabIndex = 161;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(690, 23);
            this.label11.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(101, 12);
            this.label11.TabIndex = 165;
            this.label11.Text = "开关输入控制逻辑";
            // 
            // comboBoxDICtrlLogic1
            // 
            this.comboBoxDICtrlLogic1.FormattingEnabled = true;
            this.comboBoxDICtrlLogic1.Location = new System.Drawing.Point(695, 76);
            this.comboBoxDICtrlLogic1.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxDICtrlLogic1.Name = "comboBoxDICtrlLogic1";
            this.comboBoxDICtrlLogic1.Size = new System.Drawing.Size(122, 20);
            this.comboBoxDICtrlLogic1.TabIndex = 162;
            // 
            // comboBoxDICtrlLogic3
            // 
            this.comboBoxDICtrlLogic3.FormattingEnabled = true;
            this.comboBoxDICtrlLogic3.Location = new System.Drawing.Point(695, 124);
            this.comboBoxDICtrlLogic3.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxDICtrlLogic3.Name = "comboBoxDICtrlLogic3";
            this.comboBoxDICtrlLogic3.Size = new System.Drawing.Size(122, 20);
            this.comboBoxDICtrlLogic3.TabIndex = 164;
            // 
            // comboBoxDICtrlLogic2
            // 
            this.comboBoxDICtrlLogic2.FormattingEnabled = true;
            this.comboBoxDICtrlLogic2.Location = new System.Drawing.Point(695, 100);
            this.comboBoxDICtrlLogic2.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxDICtrlLogic2.Name = "comboBoxDICtrlLogic2";
            this.comboBoxDICtrlLogic2.Size = new System.Drawing.Size(122, 20);
            this.comboBoxDICtrlLogic2.TabIndex = 163;
            // 
            // buttonHideDQCfg
            // 
            this.buttonHideDQCfg.Location = new System.Drawing.Point(920, 15);
            this.buttonHideDQCfg.Margin = new System.Windows.Forms.Padding(2);
            this.buttonHideDQCfg.Name = "buttonHideDQCfg";
            this.buttonHideDQCfg.Size = new System.Drawing.Size(85, 20);
            this.buttonHideDQCfg.TabIndex = 160;
            this.buttonHideDQCfg.Text = "关闭";
            this.buttonHideDQCfg.UseVisualStyleBackColor = true;
            this.buttonHideDQCfg.Click += new System.EventHandler(this.buttonHideDQCfg_Click);
            // 
            // UCGiant622
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoScrollMargin = new System.Drawing.Size(20, 20);
            this.AutoSize = true;
            this.AutoScrollMinSize = new System.Drawing.Size(1200, 800);
            this.Controls.Add(this.groupBoxDQ);
            this.Controls.Add(this.buttonRefreshParam);
            this.Controls.Add(this.groupBoxRealtimeCurve);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.groupBoxLI);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBoxCurrentStatus);
            this.Controls.Add(this.textBoxCommParams);
            this.Controls.Add(this.buttonStopComm);
            this.Controls.Add(this.buttonStartComm);
            this.Name = "UCGiant622";
            this.MinimumSize = new System.Drawing.Size(1024, 768);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Size = new System.Drawing.Size(1357, 1854);
            this.Load += new System.EventHandler(this.UCGiant622_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.UCGiant622_KeyPress);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBoxRealtimeCurve.ResumeLayout(false);
            this.groupBoxRealtimeCurve.PerformLayout();
            this.groupBoxLI.ResumeLayout(false);
            this.groupBoxLI.PerformLayout();
            this.groupBoxDQ.ResumeLayout(false);
            this.groupBoxDQ.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
