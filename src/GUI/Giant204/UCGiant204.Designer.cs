namespace Com.DrasaRen.GiantOneSet.GUI.Giant204
{
    public partial class UCGiant204
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxCommParams = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxCurrentStatus = new System.Windows.Forms.TextBox();
            this.buttonStartComm = new System.Windows.Forms.Button();
            this.buttonStopComm = new System.Windows.Forms.Button();
            this.buttonRefreshParam = new System.Windows.Forms.Button();
            this.buttonShowRealtimeCurve = new System.Windows.Forms.Button();
            this.buttonSystemStatus = new System.Windows.Forms.Button();
            this.checkBoxFastRead = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxCommStatistic = new System.Windows.Forms.TextBox();
            this.buttonResetComm = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.listView = new Com.DrasaRen.GiantOneSet.Utils.ListViewNF();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBoxWeightChnl = new System.Windows.Forms.ComboBox();
            this.buttonGetChnlParams = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.buttonGetLDW = new System.Windows.Forms.Button();
            this.textBoxLDW = new System.Windows.Forms.TextBox();
            this.buttonSetLDW = new System.Windows.Forms.Button();
            this.buttonLDWCalib = new System.Windows.Forms.Button();
            this.buttonGetLWT = new System.Windows.Forms.Button();
            this.textBoxLWT = new System.Windows.Forms.TextBox();
            this.buttonSetLWT = new System.Windows.Forms.Button();
            this.buttonLWTCalib = new System.Windows.Forms.Button();
            this.buttonGetCWT = new System.Windows.Forms.Button();
            this.textBoxCWT = new System.Windows.Forms.TextBox();
            this.buttonSetCWT = new System.Windows.Forms.Button();
            this.buttonGetCalibMod = new System.Windows.Forms.Button();
            this.comboBoxCalibMod = new System.Windows.Forms.ComboBox();
            this.buttonSetCalibMod = new System.Windows.Forms.Button();
            this.buttonGetSENDIGI = new System.Windows.Forms.Button();
            this.textBoxSENDIGI = new System.Windows.Forms.TextBox();
            this.buttonSetSENDIGI = new System.Windows.Forms.Button();
            this.buttonGetFUSDIGI = new System.Windows.Forms.Button();
            this.textBoxFUSDIGI = new System.Windows.Forms.TextBox();
            this.buttonSetFUSDIGI = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.buttonGetSZA = new System.Windows.Forms.Button();
            this.textBoxSZA = new System.Windows.Forms.TextBox();
            this.buttonSetSZA = new System.Windows.Forms.Button();
            this.buttonCalibSZA = new System.Windows.Forms.Button();
            this.buttonGetSFA = new System.Windows.Forms.Button();
            this.textBoxSFA = new System.Windows.Forms.TextBox();
            this.buttonSetSFA = new System.Windows.Forms.Button();
            this.buttonCalibSFA = new System.Windows.Forms.Button();
            this.buttonGetRAT = new System.Windows.Forms.Button();
            this.textBoxRAT = new System.Windows.Forms.TextBox();
            this.buttonSetRAT = new System.Windows.Forms.Button();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.comboBoxTDD = new System.Windows.Forms.ComboBox();
            this.buttonSetTDD = new System.Windows.Forms.Button();
            this.buttonReset = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.buttonGetFUS = new System.Windows.Forms.Button();
            this.comboBoxFUS = new System.Windows.Forms.ComboBox();
            this.buttonSetFUS = new System.Windows.Forms.Button();
            this.buttonGetDIV = new System.Windows.Forms.Button();
            this.comboBoxDIV = new System.Windows.Forms.ComboBox();
            this.buttonSetDIV = new System.Windows.Forms.Button();
            this.buttonGetDCM = new System.Windows.Forms.Button();
            this.comboBoxDCM = new System.Windows.Forms.ComboBox();
            this.buttonSetDCM = new System.Windows.Forms.Button();
            this.buttonGetADI = new System.Windows.Forms.Button();
            this.comboBoxADI = new System.Windows.Forms.ComboBox();
            this.buttonSetADI = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.buttonGetFMD = new System.Windows.Forms.Button();
            this.comboBoxFMD = new System.Windows.Forms.ComboBox();
            this.buttonSetFMD = new System.Windows.Forms.Button();
            this.buttonGetFILTER1 = new System.Windows.Forms.Button();
            this.comboBoxFILTER1 = new System.Windows.Forms.ComboBox();
            this.buttonSetFILTER1 = new System.Windows.Forms.Button();
            this.buttonGetFILTER2 = new System.Windows.Forms.Button();
            this.comboBoxFILTER2 = new System.Windows.Forms.ComboBox();
            this.buttonSetFILTER2 = new System.Windows.Forms.Button();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.buttonGetTAS = new System.Windows.Forms.Button();
            this.comboBoxTAS = new System.Windows.Forms.ComboBox();
            this.buttonSetTAS = new System.Windows.Forms.Button();
            this.buttonGetTAV = new System.Windows.Forms.Button();
            this.textBoxTAV = new System.Windows.Forms.TextBox();
            this.buttonSetTAV = new System.Windows.Forms.Button();
            this.buttonSetTAR = new System.Windows.Forms.Button();
            this.buttonSetUntar = new System.Windows.Forms.Button();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.buttonGetZTR = new System.Windows.Forms.Button();
            this.comboBoxZTR = new System.Windows.Forms.ComboBox();
            this.buttonSetZTR = new System.Windows.Forms.Button();
            this.buttonGetZCR = new System.Windows.Forms.Button();
            this.comboBoxZCR = new System.Windows.Forms.ComboBox();
            this.buttonSetZCR = new System.Windows.Forms.Button();
            this.buttonGetZSE = new System.Windows.Forms.Button();
            this.comboBoxZSE = new System.Windows.Forms.ComboBox();
            this.buttonSetZSE = new System.Windows.Forms.Button();
            this.buttonGetVSR = new System.Windows.Forms.Button();
            this.comboBoxVSR = new System.Windows.Forms.ComboBox();
            this.buttonSetVSR = new System.Windows.Forms.Button();
            this.buttonZCL = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.buttonGetDeviceInfo = new System.Windows.Forms.Button();
            this.textBoxDeviceInfo = new System.Windows.Forms.TextBox();
            this.buttonGetModInfo = new System.Windows.Forms.Button();
            this.textBoxDeviceManuDate = new System.Windows.Forms.TextBox();
            this.textBoxDeviceManuTime = new System.Windows.Forms.TextBox();
            this.textBoxDeviceSerNo = new System.Windows.Forms.TextBox();
            this.buttonFillModInfo = new System.Windows.Forms.Button();
            this.buttonSetModInfo = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.comboBoxDevicePort = new System.Windows.Forms.ComboBox();
            this.buttonGetUsart = new System.Windows.Forms.Button();
            this.buttonSetUsart = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.textBoxUsartAddress = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBoxUsartAddressSwitch = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.comboBoxUsartProtocol = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.comboBoxUsartBaudrate = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.comboBoxUsartDataBits = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.comboBoxUsartParity = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.comboBoxUsartStopBits = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.textBoxUsartResponseDelay = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.textBoxUsartActiveOutputInterval = new System.Windows.Forms.TextBox();
            this.groupBoxSystemStatus = new System.Windows.Forms.GroupBox();
            this.label16 = new System.Windows.Forms.Label();
            this.textBoxChnl0ADTimeoutCnt = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.textBoxSystemStatus0 = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.textBoxChnl1ADTimeoutCnt = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.textBoxSystemStatus1 = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.textBoxChnl2ADTimeoutCnt = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.textBoxSystemStatus2 = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.textBoxChnl3ADTimeoutCnt = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.textBoxSystemStatus3 = new System.Windows.Forms.TextBox();
            this.buttonGetSystemStatus = new System.Windows.Forms.Button();
            this.groupBoxRealtimeCurve = new System.Windows.Forms.GroupBox();
            this.label24 = new System.Windows.Forms.Label();
            this.textBoxCurveMSVChnl0 = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.textBoxMSVMaxCnnl0 = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.textBoxMSVMinChnl0 = new System.Windows.Forms.TextBox();
            this.buttonResetMSVMaxMinChnl0 = new System.Windows.Forms.Button();
            this.zedGraphControlChnl0 = new ZedGraph.ZedGraphControl();
            this.label27 = new System.Windows.Forms.Label();
            this.textBoxCurveMSVChnl1 = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.textBoxMSVMaxCnnl1 = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.textBoxMSVMinChnl1 = new System.Windows.Forms.TextBox();
            this.buttonResetMSVMaxMinChnl1 = new System.Windows.Forms.Button();
            this.zedGraphControlChnl1 = new ZedGraph.ZedGraphControl();
            this.buttonHideRealtimeCurve = new System.Windows.Forms.Button();
            this.timerRealtime = new System.Windows.Forms.Timer(this.components);
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBoxSystemStatus.SuspendLayout();
            this.groupBoxRealtimeCurve.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 14);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "通信参数";
            // 
            // textBoxCommParams
            // 
            this.textBoxCommParams.Location = new System.Drawing.Point(80, 10);
            this.textBoxCommParams.Name = "textBoxCommParams";
            this.textBoxCommParams.ReadOnly = true;
            this.textBoxCommParams.Size = new System.Drawing.Size(560, 21);
            this.textBoxCommParams.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 41);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "当前状态";
            // 
            // textBoxCurrentStatus
            // 
            this.textBoxCurrentStatus.Location = new System.Drawing.Point(80, 37);
            this.textBoxCurrentStatus.Name = "textBoxCurrentStatus";
            this.textBoxCurrentStatus.ReadOnly = true;
            this.textBoxCurrentStatus.Size = new System.Drawing.Size(560, 21);
            this.textBoxCurrentStatus.TabIndex = 3;
            // 
            // buttonStartComm
            // 
            this.buttonStartComm.Location = new System.Drawing.Point(650, 10);
            this.buttonStartComm.Name = "buttonStartComm";
            this.buttonStartComm.Size = new System.Drawing.Size(60, 48);
            this.buttonStartComm.TabIndex = 4;
            this.buttonStartComm.Text = "开始通信";
            this.buttonStartComm.UseVisualStyleBackColor = true;
            this.buttonStartComm.Click += new System.EventHandler(this.buttonStartComm_Click);
            // 
            // buttonStopComm
            // 
            this.buttonStopComm.Location = new System.Drawing.Point(715, 10);
            this.buttonStopComm.Name = "buttonStopComm";
            this.buttonStopComm.Size = new System.Drawing.Size(60, 48);
            this.buttonStopComm.TabIndex = 5;
            this.buttonStopComm.Text = "停止通信";
            this.buttonStopComm.UseVisualStyleBackColor = true;
            this.buttonStopComm.Click += new System.EventHandler(this.buttonStopComm_Click);
            // 
            // buttonRefreshParam
            // 
            this.buttonRefreshParam.Location = new System.Drawing.Point(780, 10);
            this.buttonRefreshParam.Name = "buttonRefreshParam";
            this.buttonRefreshParam.Size = new System.Drawing.Size(60, 48);
            this.buttonRefreshParam.TabIndex = 6;
            this.buttonRefreshParam.Text = "刷新数据";
            this.buttonRefreshParam.UseVisualStyleBackColor = true;
            this.buttonRefreshParam.Click += new System.EventHandler(this.buttonRefreshParam_Click);
            // 
            // buttonShowRealtimeCurve
            // 
            this.buttonShowRealtimeCurve.Location = new System.Drawing.Point(845, 10);
            this.buttonShowRealtimeCurve.Name = "buttonShowRealtimeCurve";
            this.buttonShowRealtimeCurve.Size = new System.Drawing.Size(100, 23);
            this.buttonShowRealtimeCurve.TabIndex = 7;
            this.buttonShowRealtimeCurve.Text = "显示实时曲线";
            this.buttonShowRealtimeCurve.UseVisualStyleBackColor = true;
            this.buttonShowRealtimeCurve.Click += new System.EventHandler(this.buttonShowRealtimeCurve_Click);
            // 
            // buttonSystemStatus
            // 
            this.buttonSystemStatus.Location = new System.Drawing.Point(845, 35);
            this.buttonSystemStatus.Name = "buttonSystemStatus";
            this.buttonSystemStatus.Size = new System.Drawing.Size(100, 23);
            this.buttonSystemStatus.TabIndex = 8;
            this.buttonSystemStatus.Text = "运行状态";
            this.buttonSystemStatus.UseVisualStyleBackColor = true;
            this.buttonSystemStatus.Click += new System.EventHandler(this.buttonSystemStatus_Click);
            // 
            // checkBoxFastRead
            // 
            this.checkBoxFastRead.Location = new System.Drawing.Point(955, 12);
            this.checkBoxFastRead.Name = "checkBoxFastRead";
            this.checkBoxFastRead.Size = new System.Drawing.Size(90, 20);
            this.checkBoxFastRead.TabIndex = 9;
            this.checkBoxFastRead.Text = "快速读取";
            this.checkBoxFastRead.UseVisualStyleBackColor = true;
            this.checkBoxFastRead.CheckedChanged += new System.EventHandler(this.checkBoxFastRead_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(955, 41);
            this.label3.Name = "label3";
            this.label3.TabIndex = 10;
            this.label3.Text = "通信统计";
            // 
            // textBoxCommStatistic
            // 
            this.textBoxCommStatistic.Location = new System.Drawing.Point(1015, 37);
            this.textBoxCommStatistic.Name = "textBoxCommStatistic";
            this.textBoxCommStatistic.ReadOnly = true;
            this.textBoxCommStatistic.Size = new System.Drawing.Size(120, 21);
            this.textBoxCommStatistic.TabIndex = 11;
            // 
            // buttonResetComm
            // 
            this.buttonResetComm.Location = new System.Drawing.Point(1140, 36);
            this.buttonResetComm.Name = "buttonResetComm";
            this.buttonResetComm.Size = new System.Drawing.Size(50, 23);
            this.buttonResetComm.TabIndex = 12;
            this.buttonResetComm.Text = "清零";
            this.buttonResetComm.UseVisualStyleBackColor = true;
            this.buttonResetComm.Click += new System.EventHandler(this.buttonResetComm_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.listView);
            this.groupBox3.Location = new System.Drawing.Point(10, 65);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(1180, 140);
            this.groupBox3.TabIndex = 13;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "通道实时数据";
            // 
            // listView
            // 
            this.listView.FullRowSelect = true;
            this.listView.GridLines = true;
            this.listView.HideSelection = false;
            this.listView.Location = new System.Drawing.Point(10, 18);
            this.listView.Name = "listView";
            this.listView.Size = new System.Drawing.Size(1160, 112);
            this.listView.TabIndex = 14;
            this.listView.UseCompatibleStateImageBehavior = false;
            this.listView.View = System.Windows.Forms.View.Details;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 216);
            this.label4.Name = "label4";
            this.label4.TabIndex = 15;
            this.label4.Text = "选择要配置的称重通道";
            // 
            // comboBoxWeightChnl
            // 
            this.comboBoxWeightChnl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxWeightChnl.FormattingEnabled = true;
            this.comboBoxWeightChnl.Location = new System.Drawing.Point(150, 212);
            this.comboBoxWeightChnl.Name = "comboBoxWeightChnl";
            this.comboBoxWeightChnl.Size = new System.Drawing.Size(120, 20);
            this.comboBoxWeightChnl.TabIndex = 16;
            this.comboBoxWeightChnl.SelectedIndexChanged += new System.EventHandler(this.comboBoxWeightChnl_SelectedIndexChanged);
            // 
            // buttonGetChnlParams
            // 
            this.buttonGetChnlParams.Location = new System.Drawing.Point(280, 211);
            this.buttonGetChnlParams.Name = "buttonGetChnlParams";
            this.buttonGetChnlParams.Size = new System.Drawing.Size(80, 23);
            this.buttonGetChnlParams.TabIndex = 17;
            this.buttonGetChnlParams.Text = "读取设置";
            this.buttonGetChnlParams.UseVisualStyleBackColor = true;
            this.buttonGetChnlParams.Click += new System.EventHandler(this.buttonGetChnlParams_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.buttonSetFUSDIGI);
            this.groupBox4.Controls.Add(this.textBoxFUSDIGI);
            this.groupBox4.Controls.Add(this.buttonGetFUSDIGI);
            this.groupBox4.Controls.Add(this.buttonSetSENDIGI);
            this.groupBox4.Controls.Add(this.textBoxSENDIGI);
            this.groupBox4.Controls.Add(this.buttonGetSENDIGI);
            this.groupBox4.Controls.Add(this.buttonSetCalibMod);
            this.groupBox4.Controls.Add(this.comboBoxCalibMod);
            this.groupBox4.Controls.Add(this.buttonGetCalibMod);
            this.groupBox4.Controls.Add(this.buttonSetCWT);
            this.groupBox4.Controls.Add(this.textBoxCWT);
            this.groupBox4.Controls.Add(this.buttonGetCWT);
            this.groupBox4.Controls.Add(this.buttonLWTCalib);
            this.groupBox4.Controls.Add(this.buttonSetLWT);
            this.groupBox4.Controls.Add(this.textBoxLWT);
            this.groupBox4.Controls.Add(this.buttonGetLWT);
            this.groupBox4.Controls.Add(this.buttonLDWCalib);
            this.groupBox4.Controls.Add(this.buttonSetLDW);
            this.groupBox4.Controls.Add(this.textBoxLDW);
            this.groupBox4.Controls.Add(this.buttonGetLDW);
            this.groupBox4.Location = new System.Drawing.Point(10, 240);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(380, 190);
            this.groupBox4.TabIndex = 18;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "实物标定";
            // 
            // buttonGetLDW
            // 
            this.buttonGetLDW.Location = new System.Drawing.Point(10, 20);
            this.buttonGetLDW.Name = "buttonGetLDW";
            this.buttonGetLDW.Size = new System.Drawing.Size(120, 23);
            this.buttonGetLDW.TabIndex = 19;
            this.buttonGetLDW.Text = "LDW 零点";
            this.buttonGetLDW.UseVisualStyleBackColor = true;
            this.buttonGetLDW.Click += new System.EventHandler(this.buttonGetLDW_Click);
            // 
            // textBoxLDW
            // 
            this.textBoxLDW.Location = new System.Drawing.Point(135, 21);
            this.textBoxLDW.Name = "textBoxLDW";
            this.textBoxLDW.Size = new System.Drawing.Size(130, 21);
            this.textBoxLDW.TabIndex = 20;
            // 
            // buttonSetLDW
            // 
            this.buttonSetLDW.Location = new System.Drawing.Point(270, 20);
            this.buttonSetLDW.Name = "buttonSetLDW";
            this.buttonSetLDW.Size = new System.Drawing.Size(45, 23);
            this.buttonSetLDW.TabIndex = 21;
            this.buttonSetLDW.Text = "设置";
            this.buttonSetLDW.UseVisualStyleBackColor = true;
            this.buttonSetLDW.Click += new System.EventHandler(this.buttonSetLDW_Click);
            // 
            // buttonLDWCalib
            // 
            this.buttonLDWCalib.Location = new System.Drawing.Point(320, 20);
            this.buttonLDWCalib.Name = "buttonLDWCalib";
            this.buttonLDWCalib.Size = new System.Drawing.Size(50, 23);
            this.buttonLDWCalib.TabIndex = 22;
            this.buttonLDWCalib.Text = "标定";
            this.buttonLDWCalib.UseVisualStyleBackColor = true;
            this.buttonLDWCalib.Click += new System.EventHandler(this.buttonLDWCalib_Click);
            // 
            // buttonGetLWT
            // 
            this.buttonGetLWT.Location = new System.Drawing.Point(10, 47);
            this.buttonGetLWT.Name = "buttonGetLWT";
            this.buttonGetLWT.Size = new System.Drawing.Size(120, 23);
            this.buttonGetLWT.TabIndex = 23;
            this.buttonGetLWT.Text = "LWT 加载点";
            this.buttonGetLWT.UseVisualStyleBackColor = true;
            this.buttonGetLWT.Click += new System.EventHandler(this.buttonGetLWT_Click);
            // 
            // textBoxLWT
            // 
            this.textBoxLWT.Location = new System.Drawing.Point(135, 48);
            this.textBoxLWT.Name = "textBoxLWT";
            this.textBoxLWT.Size = new System.Drawing.Size(130, 21);
            this.textBoxLWT.TabIndex = 24;
            // 
            // buttonSetLWT
            // 
            this.buttonSetLWT.Location = new System.Drawing.Point(270, 47);
            this.buttonSetLWT.Name = "buttonSetLWT";
            this.buttonSetLWT.Size = new System.Drawing.Size(45, 23);
            this.buttonSetLWT.TabIndex = 25;
            this.buttonSetLWT.Text = "设置";
            this.buttonSetLWT.UseVisualStyleBackColor = true;
            this.buttonSetLWT.Click += new System.EventHandler(this.buttonSetLWT_Click);
            // 
            // buttonLWTCalib
            // 
            this.buttonLWTCalib.Location = new System.Drawing.Point(320, 47);
            this.buttonLWTCalib.Name = "buttonLWTCalib";
            this.buttonLWTCalib.Size = new System.Drawing.Size(50, 23);
            this.buttonLWTCalib.TabIndex = 26;
            this.buttonLWTCalib.Text = "标定";
            this.buttonLWTCalib.UseVisualStyleBackColor = true;
            this.buttonLWTCalib.Click += new System.EventHandler(this.buttonLWTCalib_Click);
            // 
            // buttonGetCWT
            // 
            this.buttonGetCWT.Location = new System.Drawing.Point(10, 74);
            this.buttonGetCWT.Name = "buttonGetCWT";
            this.buttonGetCWT.Size = new System.Drawing.Size(120, 23);
            this.buttonGetCWT.TabIndex = 27;
            this.buttonGetCWT.Text = "CWT 加载重量";
            this.buttonGetCWT.UseVisualStyleBackColor = true;
            this.buttonGetCWT.Click += new System.EventHandler(this.buttonGetCWT_Click);
            // 
            // textBoxCWT
            // 
            this.textBoxCWT.Location = new System.Drawing.Point(135, 75);
            this.textBoxCWT.Name = "textBoxCWT";
            this.textBoxCWT.Size = new System.Drawing.Size(130, 21);
            this.textBoxCWT.TabIndex = 28;
            // 
            // buttonSetCWT
            // 
            this.buttonSetCWT.Location = new System.Drawing.Point(270, 74);
            this.buttonSetCWT.Name = "buttonSetCWT";
            this.buttonSetCWT.Size = new System.Drawing.Size(45, 23);
            this.buttonSetCWT.TabIndex = 29;
            this.buttonSetCWT.Text = "设置";
            this.buttonSetCWT.UseVisualStyleBackColor = true;
            this.buttonSetCWT.Click += new System.EventHandler(this.buttonSetCWT_Click);
            // 
            // buttonGetCalibMod
            // 
            this.buttonGetCalibMod.Location = new System.Drawing.Point(10, 101);
            this.buttonGetCalibMod.Name = "buttonGetCalibMod";
            this.buttonGetCalibMod.Size = new System.Drawing.Size(120, 23);
            this.buttonGetCalibMod.TabIndex = 30;
            this.buttonGetCalibMod.Text = "CalibMod 标定模式";
            this.buttonGetCalibMod.UseVisualStyleBackColor = true;
            this.buttonGetCalibMod.Click += new System.EventHandler(this.buttonGetCalibMod_Click);
            // 
            // comboBoxCalibMod
            // 
            this.comboBoxCalibMod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCalibMod.FormattingEnabled = true;
            this.comboBoxCalibMod.Location = new System.Drawing.Point(135, 102);
            this.comboBoxCalibMod.Name = "comboBoxCalibMod";
            this.comboBoxCalibMod.Size = new System.Drawing.Size(130, 21);
            this.comboBoxCalibMod.TabIndex = 31;
            // 
            // buttonSetCalibMod
            // 
            this.buttonSetCalibMod.Location = new System.Drawing.Point(270, 101);
            this.buttonSetCalibMod.Name = "buttonSetCalibMod";
            this.buttonSetCalibMod.Size = new System.Drawing.Size(45, 23);
            this.buttonSetCalibMod.TabIndex = 32;
            this.buttonSetCalibMod.Text = "设置";
            this.buttonSetCalibMod.UseVisualStyleBackColor = true;
            this.buttonSetCalibMod.Click += new System.EventHandler(this.buttonSetCalibMod_Click);
            // 
            // buttonGetSENDIGI
            // 
            this.buttonGetSENDIGI.Location = new System.Drawing.Point(10, 128);
            this.buttonGetSENDIGI.Name = "buttonGetSENDIGI";
            this.buttonGetSENDIGI.Size = new System.Drawing.Size(120, 23);
            this.buttonGetSENDIGI.TabIndex = 33;
            this.buttonGetSENDIGI.Text = "SENDIGI 输入码范围";
            this.buttonGetSENDIGI.UseVisualStyleBackColor = true;
            this.buttonGetSENDIGI.Click += new System.EventHandler(this.buttonGetSENDIGI_Click);
            // 
            // textBoxSENDIGI
            // 
            this.textBoxSENDIGI.Location = new System.Drawing.Point(135, 129);
            this.textBoxSENDIGI.Name = "textBoxSENDIGI";
            this.textBoxSENDIGI.Size = new System.Drawing.Size(130, 21);
            this.textBoxSENDIGI.TabIndex = 34;
            // 
            // buttonSetSENDIGI
            // 
            this.buttonSetSENDIGI.Location = new System.Drawing.Point(270, 128);
            this.buttonSetSENDIGI.Name = "buttonSetSENDIGI";
            this.buttonSetSENDIGI.Size = new System.Drawing.Size(45, 23);
            this.buttonSetSENDIGI.TabIndex = 35;
            this.buttonSetSENDIGI.Text = "设置";
            this.buttonSetSENDIGI.UseVisualStyleBackColor = true;
            this.buttonSetSENDIGI.Click += new System.EventHandler(this.buttonSetSENDIGI_Click);
            // 
            // buttonGetFUSDIGI
            // 
            this.buttonGetFUSDIGI.Location = new System.Drawing.Point(10, 155);
            this.buttonGetFUSDIGI.Name = "buttonGetFUSDIGI";
            this.buttonGetFUSDIGI.Size = new System.Drawing.Size(120, 23);
            this.buttonGetFUSDIGI.TabIndex = 36;
            this.buttonGetFUSDIGI.Text = "FUSDIGI 稳定范围数";
            this.buttonGetFUSDIGI.UseVisualStyleBackColor = true;
            this.buttonGetFUSDIGI.Click += new System.EventHandler(this.buttonGetFUSDIGI_Click);
            // 
            // textBoxFUSDIGI
            // 
            this.textBoxFUSDIGI.Location = new System.Drawing.Point(135, 156);
            this.textBoxFUSDIGI.Name = "textBoxFUSDIGI";
            this.textBoxFUSDIGI.Size = new System.Drawing.Size(130, 21);
            this.textBoxFUSDIGI.TabIndex = 37;
            // 
            // buttonSetFUSDIGI
            // 
            this.buttonSetFUSDIGI.Location = new System.Drawing.Point(270, 155);
            this.buttonSetFUSDIGI.Name = "buttonSetFUSDIGI";
            this.buttonSetFUSDIGI.Size = new System.Drawing.Size(45, 23);
            this.buttonSetFUSDIGI.TabIndex = 38;
            this.buttonSetFUSDIGI.Text = "设置";
            this.buttonSetFUSDIGI.UseVisualStyleBackColor = true;
            this.buttonSetFUSDIGI.Click += new System.EventHandler(this.buttonSetFUSDIGI_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.buttonSetRAT);
            this.groupBox5.Controls.Add(this.textBoxRAT);
            this.groupBox5.Controls.Add(this.buttonGetRAT);
            this.groupBox5.Controls.Add(this.buttonCalibSFA);
            this.groupBox5.Controls.Add(this.buttonSetSFA);
            this.groupBox5.Controls.Add(this.textBoxSFA);
            this.groupBox5.Controls.Add(this.buttonGetSFA);
            this.groupBox5.Controls.Add(this.buttonCalibSZA);
            this.groupBox5.Controls.Add(this.buttonSetSZA);
            this.groupBox5.Controls.Add(this.textBoxSZA);
            this.groupBox5.Controls.Add(this.buttonGetSZA);
            this.groupBox5.Location = new System.Drawing.Point(10, 435);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(380, 110);
            this.groupBox5.TabIndex = 39;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "数字标定";
            // 
            // buttonGetSZA
            // 
            this.buttonGetSZA.Location = new System.Drawing.Point(10, 20);
            this.buttonGetSZA.Name = "buttonGetSZA";
            this.buttonGetSZA.Size = new System.Drawing.Size(120, 23);
            this.buttonGetSZA.TabIndex = 40;
            this.buttonGetSZA.Text = "SZA 零点";
            this.buttonGetSZA.UseVisualStyleBackColor = true;
            this.buttonGetSZA.Click += new System.EventHandler(this.buttonGetSZA_Click);
            // 
            // textBoxSZA
            // 
            this.textBoxSZA.Location = new System.Drawing.Point(135, 21);
            this.textBoxSZA.Name = "textBoxSZA";
            this.textBoxSZA.Size = new System.Drawing.Size(130, 21);
            this.textBoxSZA.TabIndex = 41;
            // 
            // buttonSetSZA
            // 
            this.buttonSetSZA.Location = new System.Drawing.Point(270, 20);
            this.buttonSetSZA.Name = "buttonSetSZA";
            this.buttonSetSZA.Size = new System.Drawing.Size(45, 23);
            this.buttonSetSZA.TabIndex = 42;
            this.buttonSetSZA.Text = "设置";
            this.buttonSetSZA.UseVisualStyleBackColor = true;
            this.buttonSetSZA.Click += new System.EventHandler(this.buttonSetSZA_Click);
            // 
            // buttonCalibSZA
            // 
            this.buttonCalibSZA.Location = new System.Drawing.Point(320, 20);
            this.buttonCalibSZA.Name = "buttonCalibSZA";
            this.buttonCalibSZA.Size = new System.Drawing.Size(50, 23);
            this.buttonCalibSZA.TabIndex = 43;
            this.buttonCalibSZA.Text = "标定";
            this.buttonCalibSZA.UseVisualStyleBackColor = true;
            this.buttonCalibSZA.Click += new System.EventHandler(this.buttonCalibSZA_Click);
            // 
            // buttonGetSFA
            // 
            this.buttonGetSFA.Location = new System.Drawing.Point(10, 47);
            this.buttonGetSFA.Name = "buttonGetSFA";
            this.buttonGetSFA.Size = new System.Drawing.Size(120, 23);
            this.buttonGetSFA.TabIndex = 44;
            this.buttonGetSFA.Text = "SFA 满量程";
            this.buttonGetSFA.UseVisualStyleBackColor = true;
            this.buttonGetSFA.Click += new System.EventHandler(this.buttonGetSFA_Click);
            // 
            // textBoxSFA
            // 
            this.textBoxSFA.Location = new System.Drawing.Point(135, 48);
            this.textBoxSFA.Name = "textBoxSFA";
            this.textBoxSFA.Size = new System.Drawing.Size(130, 21);
            this.textBoxSFA.TabIndex = 45;
            // 
            // buttonSetSFA
            // 
            this.buttonSetSFA.Location = new System.Drawing.Point(270, 47);
            this.buttonSetSFA.Name = "buttonSetSFA";
            this.buttonSetSFA.Size = new System.Drawing.Size(45, 23);
            this.buttonSetSFA.TabIndex = 46;
            this.buttonSetSFA.Text = "设置";
            this.buttonSetSFA.UseVisualStyleBackColor = true;
            this.buttonSetSFA.Click += new System.EventHandler(this.buttonSetSFA_Click);
            // 
            // buttonCalibSFA
            // 
            this.buttonCalibSFA.Location = new System.Drawing.Point(320, 47);
            this.buttonCalibSFA.Name = "buttonCalibSFA";
            this.buttonCalibSFA.Size = new System.Drawing.Size(50, 23);
            this.buttonCalibSFA.TabIndex = 47;
            this.buttonCalibSFA.Text = "标定";
            this.buttonCalibSFA.UseVisualStyleBackColor = true;
            this.buttonCalibSFA.Click += new System.EventHandler(this.buttonCalibSFA_Click);
            // 
            // buttonGetRAT
            // 
            this.buttonGetRAT.Location = new System.Drawing.Point(10, 74);
            this.buttonGetRAT.Name = "buttonGetRAT";
            this.buttonGetRAT.Size = new System.Drawing.Size(120, 23);
            this.buttonGetRAT.TabIndex = 48;
            this.buttonGetRAT.Text = "RAT 量程";
            this.buttonGetRAT.UseVisualStyleBackColor = true;
            this.buttonGetRAT.Click += new System.EventHandler(this.buttonGetRAT_Click);
            // 
            // textBoxRAT
            // 
            this.textBoxRAT.Location = new System.Drawing.Point(135, 75);
            this.textBoxRAT.Name = "textBoxRAT";
            this.textBoxRAT.Size = new System.Drawing.Size(130, 21);
            this.textBoxRAT.TabIndex = 49;
            // 
            // buttonSetRAT
            // 
            this.buttonSetRAT.Location = new System.Drawing.Point(270, 74);
            this.buttonSetRAT.Name = "buttonSetRAT";
            this.buttonSetRAT.Size = new System.Drawing.Size(45, 23);
            this.buttonSetRAT.TabIndex = 50;
            this.buttonSetRAT.Text = "设置";
            this.buttonSetRAT.UseVisualStyleBackColor = true;
            this.buttonSetRAT.Click += new System.EventHandler(this.buttonSetRAT_Click);
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.buttonReset);
            this.groupBox10.Controls.Add(this.buttonSetTDD);
            this.groupBox10.Controls.Add(this.comboBoxTDD);
            this.groupBox10.Controls.Add(this.label5);
            this.groupBox10.Location = new System.Drawing.Point(10, 550);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(380, 80);
            this.groupBox10.TabIndex = 51;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "参数保存与复位";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 24);
            this.label5.Name = "label5";
            this.label5.TabIndex = 52;
            this.label5.Text = "TDD 参数保存/恢复";
            // 
            // comboBoxTDD
            // 
            this.comboBoxTDD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTDD.FormattingEnabled = true;
            this.comboBoxTDD.Location = new System.Drawing.Point(135, 21);
            this.comboBoxTDD.Name = "comboBoxTDD";
            this.comboBoxTDD.Size = new System.Drawing.Size(130, 21);
            this.comboBoxTDD.TabIndex = 53;
            // 
            // buttonSetTDD
            // 
            this.buttonSetTDD.Location = new System.Drawing.Point(270, 20);
            this.buttonSetTDD.Name = "buttonSetTDD";
            this.buttonSetTDD.Size = new System.Drawing.Size(45, 23);
            this.buttonSetTDD.TabIndex = 54;
            this.buttonSetTDD.Text = "设置";
            this.buttonSetTDD.UseVisualStyleBackColor = true;
            this.buttonSetTDD.Click += new System.EventHandler(this.buttonSetTDD_Click);
            // 
            // buttonReset
            // 
            this.buttonReset.Location = new System.Drawing.Point(10, 47);
            this.buttonReset.Name = "buttonReset";
            this.buttonReset.Size = new System.Drawing.Size(120, 23);
            this.buttonReset.TabIndex = 55;
            this.buttonReset.Text = "设备复位";
            this.buttonReset.UseVisualStyleBackColor = true;
            this.buttonReset.Click += new System.EventHandler(this.buttonReset_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.buttonSetADI);
            this.groupBox6.Controls.Add(this.comboBoxADI);
            this.groupBox6.Controls.Add(this.buttonGetADI);
            this.groupBox6.Controls.Add(this.buttonSetDCM);
            this.groupBox6.Controls.Add(this.comboBoxDCM);
            this.groupBox6.Controls.Add(this.buttonGetDCM);
            this.groupBox6.Controls.Add(this.buttonSetDIV);
            this.groupBox6.Controls.Add(this.comboBoxDIV);
            this.groupBox6.Controls.Add(this.buttonGetDIV);
            this.groupBox6.Controls.Add(this.buttonSetFUS);
            this.groupBox6.Controls.Add(this.comboBoxFUS);
            this.groupBox6.Controls.Add(this.buttonGetFUS);
            this.groupBox6.Location = new System.Drawing.Point(400, 240);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(380, 135);
            this.groupBox6.TabIndex = 56;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "称量格式";
            // 
            // buttonGetFUS
            // 
            this.buttonGetFUS.Location = new System.Drawing.Point(10, 20);
            this.buttonGetFUS.Name = "buttonGetFUS";
            this.buttonGetFUS.Size = new System.Drawing.Size(120, 23);
            this.buttonGetFUS.TabIndex = 57;
            this.buttonGetFUS.Text = "FUS 最大称量";
            this.buttonGetFUS.UseVisualStyleBackColor = true;
            this.buttonGetFUS.Click += new System.EventHandler(this.buttonGetFUS_Click);
            // 
            // comboBoxFUS
            // 
            this.comboBoxFUS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFUS.FormattingEnabled = true;
            this.comboBoxFUS.Location = new System.Drawing.Point(135, 21);
            this.comboBoxFUS.Name = "comboBoxFUS";
            this.comboBoxFUS.Size = new System.Drawing.Size(130, 21);
            this.comboBoxFUS.TabIndex = 58;
            // 
            // buttonSetFUS
            // 
            this.buttonSetFUS.Location = new System.Drawing.Point(270, 20);
            this.buttonSetFUS.Name = "buttonSetFUS";
            this.buttonSetFUS.Size = new System.Drawing.Size(45, 23);
            this.buttonSetFUS.TabIndex = 59;
            this.buttonSetFUS.Text = "设置";
            this.buttonSetFUS.UseVisualStyleBackColor = true;
            this.buttonSetFUS.Click += new System.EventHandler(this.buttonSetFUS_Click);
            // 
            // buttonGetDIV
            // 
            this.buttonGetDIV.Location = new System.Drawing.Point(10, 47);
            this.buttonGetDIV.Name = "buttonGetDIV";
            this.buttonGetDIV.Size = new System.Drawing.Size(120, 23);
            this.buttonGetDIV.TabIndex = 60;
            this.buttonGetDIV.Text = "DIV 分度值";
            this.buttonGetDIV.UseVisualStyleBackColor = true;
            this.buttonGetDIV.Click += new System.EventHandler(this.buttonGetDIV_Click);
            // 
            // comboBoxDIV
            // 
            this.comboBoxDIV.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDIV.FormattingEnabled = true;
            this.comboBoxDIV.Location = new System.Drawing.Point(135, 48);
            this.comboBoxDIV.Name = "comboBoxDIV";
            this.comboBoxDIV.Size = new System.Drawing.Size(130, 21);
            this.comboBoxDIV.TabIndex = 61;
            // 
            // buttonSetDIV
            // 
            this.buttonSetDIV.Location = new System.Drawing.Point(270, 47);
            this.buttonSetDIV.Name = "buttonSetDIV";
            this.buttonSetDIV.Size = new System.Drawing.Size(45, 23);
            this.buttonSetDIV.TabIndex = 62;
            this.buttonSetDIV.Text = "设置";
            this.buttonSetDIV.UseVisualStyleBackColor = true;
            this.buttonSetDIV.Click += new System.EventHandler(this.buttonSetDIV_Click);
            // 
            // buttonGetDCM
            // 
            this.buttonGetDCM.Location = new System.Drawing.Point(10, 74);
            this.buttonGetDCM.Name = "buttonGetDCM";
            this.buttonGetDCM.Size = new System.Drawing.Size(120, 23);
            this.buttonGetDCM.TabIndex = 63;
            this.buttonGetDCM.Text = "DCM 小数位";
            this.buttonGetDCM.UseVisualStyleBackColor = true;
            this.buttonGetDCM.Click += new System.EventHandler(this.buttonGetDCM_Click);
            // 
            // comboBoxDCM
            // 
            this.comboBoxDCM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDCM.FormattingEnabled = true;
            this.comboBoxDCM.Location = new System.Drawing.Point(135, 75);
            this.comboBoxDCM.Name = "comboBoxDCM";
            this.comboBoxDCM.Size = new System.Drawing.Size(130, 21);
            this.comboBoxDCM.TabIndex = 64;
            // 
            // buttonSetDCM
            // 
            this.buttonSetDCM.Location = new System.Drawing.Point(270, 74);
            this.buttonSetDCM.Name = "buttonSetDCM";
            this.buttonSetDCM.Size = new System.Drawing.Size(45, 23);
            this.buttonSetDCM.TabIndex = 65;
            this.buttonSetDCM.Text = "设置";
            this.buttonSetDCM.UseVisualStyleBackColor = true;
            this.buttonSetDCM.Click += new System.EventHandler(this.buttonSetDCM_Click);
            // 
            // buttonGetADI
            // 
            this.buttonGetADI.Location = new System.Drawing.Point(10, 101);
            this.buttonGetADI.Name = "buttonGetADI";
            this.buttonGetADI.Size = new System.Drawing.Size(120, 23);
            this.buttonGetADI.TabIndex = 66;
            this.buttonGetADI.Text = "ADI 增益";
            this.buttonGetADI.UseVisualStyleBackColor = true;
            this.buttonGetADI.Click += new System.EventHandler(this.buttonGetADI_Click);
            // 
            // comboBoxADI
            // 
            this.comboBoxADI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxADI.FormattingEnabled = true;
            this.comboBoxADI.Location = new System.Drawing.Point(135, 102);
            this.comboBoxADI.Name = "comboBoxADI";
            this.comboBoxADI.Size = new System.Drawing.Size(130, 21);
            this.comboBoxADI.TabIndex = 67;
            // 
            // buttonSetADI
            // 
            this.buttonSetADI.Location = new System.Drawing.Point(270, 101);
            this.buttonSetADI.Name = "buttonSetADI";
            this.buttonSetADI.Size = new System.Drawing.Size(45, 23);
            this.buttonSetADI.TabIndex = 68;
            this.buttonSetADI.Text = "设置";
            this.buttonSetADI.UseVisualStyleBackColor = true;
            this.buttonSetADI.Click += new System.EventHandler(this.buttonSetADI_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.buttonSetFILTER2);
            this.groupBox7.Controls.Add(this.comboBoxFILTER2);
            this.groupBox7.Controls.Add(this.buttonGetFILTER2);
            this.groupBox7.Controls.Add(this.buttonSetFILTER1);
            this.groupBox7.Controls.Add(this.comboBoxFILTER1);
            this.groupBox7.Controls.Add(this.buttonGetFILTER1);
            this.groupBox7.Controls.Add(this.buttonSetFMD);
            this.groupBox7.Controls.Add(this.comboBoxFMD);
            this.groupBox7.Controls.Add(this.buttonGetFMD);
            this.groupBox7.Location = new System.Drawing.Point(400, 380);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(380, 110);
            this.groupBox7.TabIndex = 69;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "滤波";
            // 
            // buttonGetFMD
            // 
            this.buttonGetFMD.Location = new System.Drawing.Point(10, 20);
            this.buttonGetFMD.Name = "buttonGetFMD";
            this.buttonGetFMD.Size = new System.Drawing.Size(120, 23);
            this.buttonGetFMD.TabIndex = 70;
            this.buttonGetFMD.Text = "FMD 滤波方式";
            this.buttonGetFMD.UseVisualStyleBackColor = true;
            this.buttonGetFMD.Click += new System.EventHandler(this.buttonGetFMD_Click);
            // 
            // comboBoxFMD
            // 
            this.comboBoxFMD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFMD.FormattingEnabled = true;
            this.comboBoxFMD.Location = new System.Drawing.Point(135, 21);
            this.comboBoxFMD.Name = "comboBoxFMD";
            this.comboBoxFMD.Size = new System.Drawing.Size(130, 21);
            this.comboBoxFMD.TabIndex = 71;
            // 
            // buttonSetFMD
            // 
            this.buttonSetFMD.Location = new System.Drawing.Point(270, 20);
            this.buttonSetFMD.Name = "buttonSetFMD";
            this.buttonSetFMD.Size = new System.Drawing.Size(45, 23);
            this.buttonSetFMD.TabIndex = 72;
            this.buttonSetFMD.Text = "设置";
            this.buttonSetFMD.UseVisualStyleBackColor = true;
            this.buttonSetFMD.Click += new System.EventHandler(this.buttonSetFMD_Click);
            // 
            // buttonGetFILTER1
            // 
            this.buttonGetFILTER1.Location = new System.Drawing.Point(10, 47);
            this.buttonGetFILTER1.Name = "buttonGetFILTER1";
            this.buttonGetFILTER1.Size = new System.Drawing.Size(120, 23);
            this.buttonGetFILTER1.TabIndex = 73;
            this.buttonGetFILTER1.Text = "FILTER1 一级滤波";
            this.buttonGetFILTER1.UseVisualStyleBackColor = true;
            this.buttonGetFILTER1.Click += new System.EventHandler(this.buttonGetFILTER1_Click);
            // 
            // comboBoxFILTER1
            // 
            this.comboBoxFILTER1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFILTER1.FormattingEnabled = true;
            this.comboBoxFILTER1.Location = new System.Drawing.Point(135, 48);
            this.comboBoxFILTER1.Name = "comboBoxFILTER1";
            this.comboBoxFILTER1.Size = new System.Drawing.Size(130, 21);
            this.comboBoxFILTER1.TabIndex = 74;
            // 
            // buttonSetFILTER1
            // 
            this.buttonSetFILTER1.Location = new System.Drawing.Point(270, 47);
            this.buttonSetFILTER1.Name = "buttonSetFILTER1";
            this.buttonSetFILTER1.Size = new System.Drawing.Size(45, 23);
            this.buttonSetFILTER1.TabIndex = 75;
            this.buttonSetFILTER1.Text = "设置";
            this.buttonSetFILTER1.UseVisualStyleBackColor = true;
            this.buttonSetFILTER1.Click += new System.EventHandler(this.buttonSetFILTER1_Click);
            // 
            // buttonGetFILTER2
            // 
            this.buttonGetFILTER2.Location = new System.Drawing.Point(10, 74);
            this.buttonGetFILTER2.Name = "buttonGetFILTER2";
            this.buttonGetFILTER2.Size = new System.Drawing.Size(120, 23);
            this.buttonGetFILTER2.TabIndex = 76;
            this.buttonGetFILTER2.Text = "FILTER2 二级滤波";
            this.buttonGetFILTER2.UseVisualStyleBackColor = true;
            this.buttonGetFILTER2.Click += new System.EventHandler(this.buttonGetFILTER2_Click);
            // 
            // comboBoxFILTER2
            // 
            this.comboBoxFILTER2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFILTER2.FormattingEnabled = true;
            this.comboBoxFILTER2.Location = new System.Drawing.Point(135, 75);
            this.comboBoxFILTER2.Name = "comboBoxFILTER2";
            this.comboBoxFILTER2.Size = new System.Drawing.Size(130, 21);
            this.comboBoxFILTER2.TabIndex = 77;
            // 
            // buttonSetFILTER2
            // 
            this.buttonSetFILTER2.Location = new System.Drawing.Point(270, 74);
            this.buttonSetFILTER2.Name = "buttonSetFILTER2";
            this.buttonSetFILTER2.Size = new System.Drawing.Size(45, 23);
            this.buttonSetFILTER2.TabIndex = 78;
            this.buttonSetFILTER2.Text = "设置";
            this.buttonSetFILTER2.UseVisualStyleBackColor = true;
            this.buttonSetFILTER2.Click += new System.EventHandler(this.buttonSetFILTER2_Click);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.buttonSetUntar);
            this.groupBox9.Controls.Add(this.buttonSetTAR);
            this.groupBox9.Controls.Add(this.buttonSetTAV);
            this.groupBox9.Controls.Add(this.textBoxTAV);
            this.groupBox9.Controls.Add(this.buttonGetTAV);
            this.groupBox9.Controls.Add(this.buttonSetTAS);
            this.groupBox9.Controls.Add(this.comboBoxTAS);
            this.groupBox9.Controls.Add(this.buttonGetTAS);
            this.groupBox9.Location = new System.Drawing.Point(400, 495);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(380, 110);
            this.groupBox9.TabIndex = 79;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "皮重";
            // 
            // buttonGetTAS
            // 
            this.buttonGetTAS.Location = new System.Drawing.Point(10, 20);
            this.buttonGetTAS.Name = "buttonGetTAS";
            this.buttonGetTAS.Size = new System.Drawing.Size(120, 23);
            this.buttonGetTAS.TabIndex = 80;
            this.buttonGetTAS.Text = "TAS 毛重/净重";
            this.buttonGetTAS.UseVisualStyleBackColor = true;
            this.buttonGetTAS.Click += new System.EventHandler(this.buttonTAS_Click);
            // 
            // comboBoxTAS
            // 
            this.comboBoxTAS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTAS.FormattingEnabled = true;
            this.comboBoxTAS.Location = new System.Drawing.Point(135, 21);
            this.comboBoxTAS.Name = "comboBoxTAS";
            this.comboBoxTAS.Size = new System.Drawing.Size(130, 21);
            this.comboBoxTAS.TabIndex = 81;
            // 
            // buttonSetTAS
            // 
            this.buttonSetTAS.Location = new System.Drawing.Point(270, 20);
            this.buttonSetTAS.Name = "buttonSetTAS";
            this.buttonSetTAS.Size = new System.Drawing.Size(45, 23);
            this.buttonSetTAS.TabIndex = 82;
            this.buttonSetTAS.Text = "设置";
            this.buttonSetTAS.UseVisualStyleBackColor = true;
            this.buttonSetTAS.Click += new System.EventHandler(this.buttonSetTAS_Click);
            // 
            // buttonGetTAV
            // 
            this.buttonGetTAV.Location = new System.Drawing.Point(10, 47);
            this.buttonGetTAV.Name = "buttonGetTAV";
            this.buttonGetTAV.Size = new System.Drawing.Size(120, 23);
            this.buttonGetTAV.TabIndex = 83;
            this.buttonGetTAV.Text = "TAV 皮重值";
            this.buttonGetTAV.UseVisualStyleBackColor = true;
            this.buttonGetTAV.Click += new System.EventHandler(this.buttonGetTAV_Click);
            // 
            // textBoxTAV
            // 
            this.textBoxTAV.Location = new System.Drawing.Point(135, 48);
            this.textBoxTAV.Name = "textBoxTAV";
            this.textBoxTAV.Size = new System.Drawing.Size(130, 21);
            this.textBoxTAV.TabIndex = 84;
            // 
            // buttonSetTAV
            // 
            this.buttonSetTAV.Location = new System.Drawing.Point(270, 47);
            this.buttonSetTAV.Name = "buttonSetTAV";
            this.buttonSetTAV.Size = new System.Drawing.Size(45, 23);
            this.buttonSetTAV.TabIndex = 85;
            this.buttonSetTAV.Text = "设置";
            this.buttonSetTAV.UseVisualStyleBackColor = true;
            this.buttonSetTAV.Click += new System.EventHandler(this.buttonSetTAV_Click);
            // 
            // buttonSetTAR
            // 
            this.buttonSetTAR.Location = new System.Drawing.Point(10, 74);
            this.buttonSetTAR.Name = "buttonSetTAR";
            this.buttonSetTAR.Size = new System.Drawing.Size(120, 23);
            this.buttonSetTAR.TabIndex = 86;
            this.buttonSetTAR.Text = "去皮";
            this.buttonSetTAR.UseVisualStyleBackColor = true;
            this.buttonSetTAR.Click += new System.EventHandler(this.buttonSetTAR_Click);
            // 
            // buttonSetUntar
            // 
            this.buttonSetUntar.Location = new System.Drawing.Point(135, 74);
            this.buttonSetUntar.Name = "buttonSetUntar";
            this.buttonSetUntar.Size = new System.Drawing.Size(130, 23);
            this.buttonSetUntar.TabIndex = 87;
            this.buttonSetUntar.Text = "清除皮重";
            this.buttonSetUntar.UseVisualStyleBackColor = true;
            this.buttonSetUntar.Click += new System.EventHandler(this.buttonSetUntar_Click);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.buttonZCL);
            this.groupBox8.Controls.Add(this.buttonSetVSR);
            this.groupBox8.Controls.Add(this.comboBoxVSR);
            this.groupBox8.Controls.Add(this.buttonGetVSR);
            this.groupBox8.Controls.Add(this.buttonSetZSE);
            this.groupBox8.Controls.Add(this.comboBoxZSE);
            this.groupBox8.Controls.Add(this.buttonGetZSE);
            this.groupBox8.Controls.Add(this.buttonSetZCR);
            this.groupBox8.Controls.Add(this.comboBoxZCR);
            this.groupBox8.Controls.Add(this.buttonGetZCR);
            this.groupBox8.Controls.Add(this.buttonSetZTR);
            this.groupBox8.Controls.Add(this.comboBoxZTR);
            this.groupBox8.Controls.Add(this.buttonGetZTR);
            this.groupBox8.Location = new System.Drawing.Point(790, 240);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(400, 165);
            this.groupBox8.TabIndex = 88;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "零点";
            // 
            // buttonGetZTR
            // 
            this.buttonGetZTR.Location = new System.Drawing.Point(10, 20);
            this.buttonGetZTR.Name = "buttonGetZTR";
            this.buttonGetZTR.Size = new System.Drawing.Size(120, 23);
            this.buttonGetZTR.TabIndex = 89;
            this.buttonGetZTR.Text = "ZTR 零点跟踪";
            this.buttonGetZTR.UseVisualStyleBackColor = true;
            this.buttonGetZTR.Click += new System.EventHandler(this.buttonGetZTR_Click);
            // 
            // comboBoxZTR
            // 
            this.comboBoxZTR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxZTR.FormattingEnabled = true;
            this.comboBoxZTR.Location = new System.Drawing.Point(135, 21);
            this.comboBoxZTR.Name = "comboBoxZTR";
            this.comboBoxZTR.Size = new System.Drawing.Size(130, 21);
            this.comboBoxZTR.TabIndex = 90;
            // 
            // buttonSetZTR
            // 
            this.buttonSetZTR.Location = new System.Drawing.Point(270, 20);
            this.buttonSetZTR.Name = "buttonSetZTR";
            this.buttonSetZTR.Size = new System.Drawing.Size(45, 23);
            this.buttonSetZTR.TabIndex = 91;
            this.buttonSetZTR.Text = "设置";
            this.buttonSetZTR.UseVisualStyleBackColor = true;
            this.buttonSetZTR.Click += new System.EventHandler(this.buttonSetZTR_Click);
            // 
            // buttonGetZCR
            // 
            this.buttonGetZCR.Location = new System.Drawing.Point(10, 47);
            this.buttonGetZCR.Name = "buttonGetZCR";
            this.buttonGetZCR.Size = new System.Drawing.Size(120, 23);
            this.buttonGetZCR.TabIndex = 92;
            this.buttonGetZCR.Text = "ZCR 手动清零范围";
            this.buttonGetZCR.UseVisualStyleBackColor = true;
            this.buttonGetZCR.Click += new System.EventHandler(this.buttonGetZCR_Click);
            // 
            // comboBoxZCR
            // 
            this.comboBoxZCR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxZCR.FormattingEnabled = true;
            this.comboBoxZCR.Location = new System.Drawing.Point(135, 48);
            this.comboBoxZCR.Name = "comboBoxZCR";
            this.comboBoxZCR.Size = new System.Drawing.Size(130, 21);
            this.comboBoxZCR.TabIndex = 93;
            // 
            // buttonSetZCR
            // 
            this.buttonSetZCR.Location = new System.Drawing.Point(270, 47);
            this.buttonSetZCR.Name = "buttonSetZCR";
            this.buttonSetZCR.Size = new System.Drawing.Size(45, 23);
            this.buttonSetZCR.TabIndex = 94;
            this.buttonSetZCR.Text = "设置";
            this.buttonSetZCR.UseVisualStyleBackColor = true;
            this.buttonSetZCR.Click += new System.EventHandler(this.buttonSetZCR_Click);
            // 
            // buttonGetZSE
            // 
            this.buttonGetZSE.Location = new System.Drawing.Point(10, 74);
            this.buttonGetZSE.Name = "buttonGetZSE";
            this.buttonGetZSE.Size = new System.Drawing.Size(120, 23);
            this.buttonGetZSE.TabIndex = 95;
            this.buttonGetZSE.Text = "ZSE 开机置零范围";
            this.buttonGetZSE.UseVisualStyleBackColor = true;
            this.buttonGetZSE.Click += new System.EventHandler(this.buttonGetZSE_Click);
            // 
            // comboBoxZSE
            // 
            this.comboBoxZSE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxZSE.FormattingEnabled = true;
            this.comboBoxZSE.Location = new System.Drawing.Point(135, 75);
            this.comboBoxZSE.Name = "comboBoxZSE";
            this.comboBoxZSE.Size = new System.Drawing.Size(130, 21);
            this.comboBoxZSE.TabIndex = 96;
            // 
            // buttonSetZSE
            // 
            this.buttonSetZSE.Location = new System.Drawing.Point(270, 74);
            this.buttonSetZSE.Name = "buttonSetZSE";
            this.buttonSetZSE.Size = new System.Drawing.Size(45, 23);
            this.buttonSetZSE.TabIndex = 97;
            this.buttonSetZSE.Text = "设置";
            this.buttonSetZSE.UseVisualStyleBackColor = true;
            this.buttonSetZSE.Click += new System.EventHandler(this.buttonSetZSE_Click);
            // 
            // buttonGetVSR
            // 
            this.buttonGetVSR.Location = new System.Drawing.Point(10, 101);
            this.buttonGetVSR.Name = "buttonGetVSR";
            this.buttonGetVSR.Size = new System.Drawing.Size(120, 23);
            this.buttonGetVSR.TabIndex = 98;
            this.buttonGetVSR.Text = "VSR 稳定判别范围";
            this.buttonGetVSR.UseVisualStyleBackColor = true;
            this.buttonGetVSR.Click += new System.EventHandler(this.buttonGetVSR_Click);
            // 
            // comboBoxVSR
            // 
            this.comboBoxVSR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxVSR.FormattingEnabled = true;
            this.comboBoxVSR.Location = new System.Drawing.Point(135, 102);
            this.comboBoxVSR.Name = "comboBoxVSR";
            this.comboBoxVSR.Size = new System.Drawing.Size(130, 21);
            this.comboBoxVSR.TabIndex = 99;
            // 
            // buttonSetVSR
            // 
            this.buttonSetVSR.Location = new System.Drawing.Point(270, 101);
            this.buttonSetVSR.Name = "buttonSetVSR";
            this.buttonSetVSR.Size = new System.Drawing.Size(45, 23);
            this.buttonSetVSR.TabIndex = 100;
            this.buttonSetVSR.Text = "设置";
            this.buttonSetVSR.UseVisualStyleBackColor = true;
            this.buttonSetVSR.Click += new System.EventHandler(this.buttonSetVSR_Click);
            // 
            // buttonZCL
            // 
            this.buttonZCL.Location = new System.Drawing.Point(10, 128);
            this.buttonZCL.Name = "buttonZCL";
            this.buttonZCL.Size = new System.Drawing.Size(120, 23);
            this.buttonZCL.TabIndex = 101;
            this.buttonZCL.Text = "ZCL 清零";
            this.buttonZCL.UseVisualStyleBackColor = true;
            this.buttonZCL.Click += new System.EventHandler(this.buttonZCL_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.buttonSetModInfo);
            this.groupBox1.Controls.Add(this.buttonFillModInfo);
            this.groupBox1.Controls.Add(this.textBoxDeviceSerNo);
            this.groupBox1.Controls.Add(this.textBoxDeviceManuTime);
            this.groupBox1.Controls.Add(this.textBoxDeviceManuDate);
            this.groupBox1.Controls.Add(this.buttonGetModInfo);
            this.groupBox1.Controls.Add(this.textBoxDeviceInfo);
            this.groupBox1.Controls.Add(this.buttonGetDeviceInfo);
            this.groupBox1.Location = new System.Drawing.Point(790, 410);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(400, 110);
            this.groupBox1.TabIndex = 102;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "设备信息";
            // 
            // buttonGetDeviceInfo
            // 
            this.buttonGetDeviceInfo.Location = new System.Drawing.Point(10, 20);
            this.buttonGetDeviceInfo.Name = "buttonGetDeviceInfo";
            this.buttonGetDeviceInfo.Size = new System.Drawing.Size(90, 23);
            this.buttonGetDeviceInfo.TabIndex = 103;
            this.buttonGetDeviceInfo.Text = "设备标识";
            this.buttonGetDeviceInfo.UseVisualStyleBackColor = true;
            this.buttonGetDeviceInfo.Click += new System.EventHandler(this.buttonGetDeviceInfo_Click);
            // 
            // textBoxDeviceInfo
            // 
            this.textBoxDeviceInfo.Location = new System.Drawing.Point(105, 21);
            this.textBoxDeviceInfo.Name = "textBoxDeviceInfo";
            this.textBoxDeviceInfo.ReadOnly = true;
            this.textBoxDeviceInfo.Size = new System.Drawing.Size(285, 21);
            this.textBoxDeviceInfo.TabIndex = 104;
            // 
            // buttonGetModInfo
            // 
            this.buttonGetModInfo.Location = new System.Drawing.Point(10, 47);
            this.buttonGetModInfo.Name = "buttonGetModInfo";
            this.buttonGetModInfo.Size = new System.Drawing.Size(90, 23);
            this.buttonGetModInfo.TabIndex = 105;
            this.buttonGetModInfo.Text = "设备信息";
            this.buttonGetModInfo.UseVisualStyleBackColor = true;
            this.buttonGetModInfo.Click += new System.EventHandler(this.buttonGetModInfo_Click);
            // 
            // textBoxDeviceManuDate
            // 
            this.textBoxDeviceManuDate.Location = new System.Drawing.Point(105, 48);
            this.textBoxDeviceManuDate.Name = "textBoxDeviceManuDate";
            this.textBoxDeviceManuDate.Size = new System.Drawing.Size(90, 21);
            this.textBoxDeviceManuDate.TabIndex = 106;
            // 
            // textBoxDeviceManuTime
            // 
            this.textBoxDeviceManuTime.Location = new System.Drawing.Point(200, 48);
            this.textBoxDeviceManuTime.Name = "textBoxDeviceManuTime";
            this.textBoxDeviceManuTime.Size = new System.Drawing.Size(60, 21);
            this.textBoxDeviceManuTime.TabIndex = 107;
            // 
            // textBoxDeviceSerNo
            // 
            this.textBoxDeviceSerNo.Location = new System.Drawing.Point(265, 48);
            this.textBoxDeviceSerNo.Name = "textBoxDeviceSerNo";
            this.textBoxDeviceSerNo.Size = new System.Drawing.Size(70, 21);
            this.textBoxDeviceSerNo.TabIndex = 108;
            // 
            // buttonFillModInfo
            // 
            this.buttonFillModInfo.Location = new System.Drawing.Point(105, 74);
            this.buttonFillModInfo.Name = "buttonFillModInfo";
            this.buttonFillModInfo.Size = new System.Drawing.Size(60, 23);
            this.buttonFillModInfo.TabIndex = 109;
            this.buttonFillModInfo.Text = "填充";
            this.buttonFillModInfo.UseVisualStyleBackColor = true;
            this.buttonFillModInfo.Click += new System.EventHandler(this.buttonFillModInfo_Click);
            // 
            // buttonSetModInfo
            // 
            this.buttonSetModInfo.Location = new System.Drawing.Point(170, 74);
            this.buttonSetModInfo.Name = "buttonSetModInfo";
            this.buttonSetModInfo.Size = new System.Drawing.Size(60, 23);
            this.buttonSetModInfo.TabIndex = 110;
            this.buttonSetModInfo.Text = "设置";
            this.buttonSetModInfo.UseVisualStyleBackColor = true;
            this.buttonSetModInfo.Click += new System.EventHandler(this.buttonSetModInfo_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.textBoxUsartActiveOutputInterval);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.textBoxUsartResponseDelay);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.comboBoxUsartStopBits);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.comboBoxUsartParity);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.comboBoxUsartDataBits);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.comboBoxUsartBaudrate);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.comboBoxUsartProtocol);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.textBoxUsartAddressSwitch);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.textBoxUsartAddress);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.buttonSetUsart);
            this.groupBox2.Controls.Add(this.buttonGetUsart);
            this.groupBox2.Controls.Add(this.comboBoxDevicePort);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Location = new System.Drawing.Point(790, 525);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(400, 190);
            this.groupBox2.TabIndex = 111;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "设备通信参数";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 24);
            this.label6.Name = "label6";
            this.label6.TabIndex = 112;
            this.label6.Text = "通信端口";
            // 
            // comboBoxDevicePort
            // 
            this.comboBoxDevicePort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDevicePort.FormattingEnabled = true;
            this.comboBoxDevicePort.Location = new System.Drawing.Point(100, 20);
            this.comboBoxDevicePort.Name = "comboBoxDevicePort";
            this.comboBoxDevicePort.Size = new System.Drawing.Size(90, 21);
            this.comboBoxDevicePort.TabIndex = 113;
            this.comboBoxDevicePort.DropDownClosed += new System.EventHandler(this.comboBoxDevicePort_DropDownClosed);
            // 
            // buttonGetUsart
            // 
            this.buttonGetUsart.Location = new System.Drawing.Point(200, 19);
            this.buttonGetUsart.Name = "buttonGetUsart";
            this.buttonGetUsart.Size = new System.Drawing.Size(60, 23);
            this.buttonGetUsart.TabIndex = 114;
            this.buttonGetUsart.Text = "读取";
            this.buttonGetUsart.UseVisualStyleBackColor = true;
            this.buttonGetUsart.Click += new System.EventHandler(this.buttonGetUsart_Click);
            // 
            // buttonSetUsart
            // 
            this.buttonSetUsart.Location = new System.Drawing.Point(265, 19);
            this.buttonSetUsart.Name = "buttonSetUsart";
            this.buttonSetUsart.Size = new System.Drawing.Size(60, 23);
            this.buttonSetUsart.TabIndex = 115;
            this.buttonSetUsart.Text = "设置";
            this.buttonSetUsart.UseVisualStyleBackColor = true;
            this.buttonSetUsart.Click += new System.EventHandler(this.buttonSetUsart_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(10, 51);
            this.label7.Name = "label7";
            this.label7.TabIndex = 116;
            this.label7.Text = "设备地址";
            // 
            // textBoxUsartAddress
            // 
            this.textBoxUsartAddress.Location = new System.Drawing.Point(100, 47);
            this.textBoxUsartAddress.Name = "textBoxUsartAddress";
            this.textBoxUsartAddress.Size = new System.Drawing.Size(95, 21);
            this.textBoxUsartAddress.TabIndex = 117;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(205, 51);
            this.label8.Name = "label8";
            this.label8.TabIndex = 118;
            this.label8.Text = "拨码开关地址";
            // 
            // textBoxUsartAddressSwitch
            // 
            this.textBoxUsartAddressSwitch.Location = new System.Drawing.Point(295, 47);
            this.textBoxUsartAddressSwitch.Name = "textBoxUsartAddressSwitch";
            this.textBoxUsartAddressSwitch.ReadOnly = true;
            this.textBoxUsartAddressSwitch.Size = new System.Drawing.Size(95, 21);
            this.textBoxUsartAddressSwitch.TabIndex = 119;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(10, 78);
            this.label9.Name = "label9";
            this.label9.TabIndex = 120;
            this.label9.Text = "通信协议";
            // 
            // comboBoxUsartProtocol
            // 
            this.comboBoxUsartProtocol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUsartProtocol.FormattingEnabled = true;
            this.comboBoxUsartProtocol.Location = new System.Drawing.Point(100, 74);
            this.comboBoxUsartProtocol.Name = "comboBoxUsartProtocol";
            this.comboBoxUsartProtocol.Size = new System.Drawing.Size(95, 21);
            this.comboBoxUsartProtocol.TabIndex = 121;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(205, 78);
            this.label10.Name = "label10";
            this.label10.TabIndex = 122;
            this.label10.Text = "波特率";
            // 
            // comboBoxUsartBaudrate
            // 
            this.comboBoxUsartBaudrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUsartBaudrate.FormattingEnabled = true;
            this.comboBoxUsartBaudrate.Location = new System.Drawing.Point(295, 74);
            this.comboBoxUsartBaudrate.Name = "comboBoxUsartBaudrate";
            this.comboBoxUsartBaudrate.Size = new System.Drawing.Size(95, 21);
            this.comboBoxUsartBaudrate.TabIndex = 123;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(10, 105);
            this.label11.Name = "label11";
            this.label11.TabIndex = 124;
            this.label11.Text = "数据位";
            // 
            // comboBoxUsartDataBits
            // 
            this.comboBoxUsartDataBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUsartDataBits.FormattingEnabled = true;
            this.comboBoxUsartDataBits.Location = new System.Drawing.Point(100, 101);
            this.comboBoxUsartDataBits.Name = "comboBoxUsartDataBits";
            this.comboBoxUsartDataBits.Size = new System.Drawing.Size(95, 21);
            this.comboBoxUsartDataBits.TabIndex = 125;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(205, 105);
            this.label12.Name = "label12";
            this.label12.TabIndex = 126;
            this.label12.Text = "校验位";
            // 
            // comboBoxUsartParity
            // 
            this.comboBoxUsartParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUsartParity.FormattingEnabled = true;
            this.comboBoxUsartParity.Location = new System.Drawing.Point(295, 101);
            this.comboBoxUsartParity.Name = "comboBoxUsartParity";
            this.comboBoxUsartParity.Size = new System.Drawing.Size(95, 21);
            this.comboBoxUsartParity.TabIndex = 127;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(10, 132);
            this.label13.Name = "label13";
            this.label13.TabIndex = 128;
            this.label13.Text = "停止位";
            // 
            // comboBoxUsartStopBits
            // 
            this.comboBoxUsartStopBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUsartStopBits.FormattingEnabled = true;
            this.comboBoxUsartStopBits.Location = new System.Drawing.Point(100, 128);
            this.comboBoxUsartStopBits.Name = "comboBoxUsartStopBits";
            this.comboBoxUsartStopBits.Size = new System.Drawing.Size(95, 21);
            this.comboBoxUsartStopBits.TabIndex = 129;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(205, 132);
            this.label14.Name = "label14";
            this.label14.TabIndex = 130;
            this.label14.Text = "延时响应(ms)";
            // 
            // textBoxUsartResponseDelay
            // 
            this.textBoxUsartResponseDelay.Location = new System.Drawing.Point(295, 128);
            this.textBoxUsartResponseDelay.Name = "textBoxUsartResponseDelay";
            this.textBoxUsartResponseDelay.Size = new System.Drawing.Size(95, 21);
            this.textBoxUsartResponseDelay.TabIndex = 131;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(10, 159);
            this.label15.Name = "label15";
            this.label15.TabIndex = 132;
            this.label15.Text = "主动输出间隔";
            // 
            // textBoxUsartActiveOutputInterval
            // 
            this.textBoxUsartActiveOutputInterval.Location = new System.Drawing.Point(100, 155);
            this.textBoxUsartActiveOutputInterval.Name = "textBoxUsartActiveOutputInterval";
            this.textBoxUsartActiveOutputInterval.Size = new System.Drawing.Size(95, 21);
            this.textBoxUsartActiveOutputInterval.TabIndex = 133;
            // 
            // groupBoxSystemStatus
            // 
            this.groupBoxSystemStatus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.groupBoxSystemStatus.Controls.Add(this.buttonGetSystemStatus);
            this.groupBoxSystemStatus.Controls.Add(this.textBoxSystemStatus3);
            this.groupBoxSystemStatus.Controls.Add(this.label23);
            this.groupBoxSystemStatus.Controls.Add(this.textBoxChnl3ADTimeoutCnt);
            this.groupBoxSystemStatus.Controls.Add(this.label22);
            this.groupBoxSystemStatus.Controls.Add(this.textBoxSystemStatus2);
            this.groupBoxSystemStatus.Controls.Add(this.label21);
            this.groupBoxSystemStatus.Controls.Add(this.textBoxChnl2ADTimeoutCnt);
            this.groupBoxSystemStatus.Controls.Add(this.label20);
            this.groupBoxSystemStatus.Controls.Add(this.textBoxSystemStatus1);
            this.groupBoxSystemStatus.Controls.Add(this.label19);
            this.groupBoxSystemStatus.Controls.Add(this.textBoxChnl1ADTimeoutCnt);
            this.groupBoxSystemStatus.Controls.Add(this.label18);
            this.groupBoxSystemStatus.Controls.Add(this.textBoxSystemStatus0);
            this.groupBoxSystemStatus.Controls.Add(this.label17);
            this.groupBoxSystemStatus.Controls.Add(this.textBoxChnl0ADTimeoutCnt);
            this.groupBoxSystemStatus.Controls.Add(this.label16);
            this.groupBoxSystemStatus.Location = new System.Drawing.Point(400, 610);
            this.groupBoxSystemStatus.Name = "groupBoxSystemStatus";
            this.groupBoxSystemStatus.Size = new System.Drawing.Size(380, 175);
            this.groupBoxSystemStatus.TabIndex = 134;
            this.groupBoxSystemStatus.TabStop = false;
            this.groupBoxSystemStatus.Text = "运行状态  (鼠标左键按此可拖动)";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(10, 24);
            this.label16.Name = "label16";
            this.label16.TabIndex = 135;
            this.label16.Text = "通道0 AD超时";
            // 
            // textBoxChnl0ADTimeoutCnt
            // 
            this.textBoxChnl0ADTimeoutCnt.Location = new System.Drawing.Point(95, 20);
            this.textBoxChnl0ADTimeoutCnt.Name = "textBoxChnl0ADTimeoutCnt";
            this.textBoxChnl0ADTimeoutCnt.ReadOnly = true;
            this.textBoxChnl0ADTimeoutCnt.Size = new System.Drawing.Size(70, 21);
            this.textBoxChnl0ADTimeoutCnt.TabIndex = 136;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(175, 24);
            this.label17.Name = "label17";
            this.label17.TabIndex = 137;
            this.label17.Text = "RS485溢出计数";
            // 
            // textBoxSystemStatus0
            // 
            this.textBoxSystemStatus0.Location = new System.Drawing.Point(285, 20);
            this.textBoxSystemStatus0.Name = "textBoxSystemStatus0";
            this.textBoxSystemStatus0.ReadOnly = true;
            this.textBoxSystemStatus0.Size = new System.Drawing.Size(80, 21);
            this.textBoxSystemStatus0.TabIndex = 138;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(10, 51);
            this.label18.Name = "label18";
            this.label18.TabIndex = 139;
            this.label18.Text = "通道1 AD超时";
            // 
            // textBoxChnl1ADTimeoutCnt
            // 
            this.textBoxChnl1ADTimeoutCnt.Location = new System.Drawing.Point(95, 47);
            this.textBoxChnl1ADTimeoutCnt.Name = "textBoxChnl1ADTimeoutCnt";
            this.textBoxChnl1ADTimeoutCnt.ReadOnly = true;
            this.textBoxChnl1ADTimeoutCnt.Size = new System.Drawing.Size(70, 21);
            this.textBoxChnl1ADTimeoutCnt.TabIndex = 140;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(175, 51);
            this.label19.Name = "label19";
            this.label19.TabIndex = 141;
            this.label19.Text = "EEPROM校验失败";
            // 
            // textBoxSystemStatus1
            // 
            this.textBoxSystemStatus1.Location = new System.Drawing.Point(285, 47);
            this.textBoxSystemStatus1.Name = "textBoxSystemStatus1";
            this.textBoxSystemStatus1.ReadOnly = true;
            this.textBoxSystemStatus1.Size = new System.Drawing.Size(80, 21);
            this.textBoxSystemStatus1.TabIndex = 142;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(10, 78);
            this.label20.Name = "label20";
            this.label20.TabIndex = 143;
            this.label20.Text = "通道2 AD超时";
            // 
            // textBoxChnl2ADTimeoutCnt
            // 
            this.textBoxChnl2ADTimeoutCnt.Location = new System.Drawing.Point(95, 74);
            this.textBoxChnl2ADTimeoutCnt.Name = "textBoxChnl2ADTimeoutCnt";
            this.textBoxChnl2ADTimeoutCnt.ReadOnly = true;
            this.textBoxChnl2ADTimeoutCnt.Size = new System.Drawing.Size(70, 21);
            this.textBoxChnl2ADTimeoutCnt.TabIndex = 144;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(175, 78);
            this.label21.Name = "label21";
            this.label21.TabIndex = 145;
            this.label21.Text = "复位次数";
            // 
            // textBoxSystemStatus2
            // 
            this.textBoxSystemStatus2.Location = new System.Drawing.Point(285, 74);
            this.textBoxSystemStatus2.Name = "textBoxSystemStatus2";
            this.textBoxSystemStatus2.ReadOnly = true;
            this.textBoxSystemStatus2.Size = new System.Drawing.Size(80, 21);
            this.textBoxSystemStatus2.TabIndex = 146;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(10, 105);
            this.label22.Name = "label22";
            this.label22.TabIndex = 147;
            this.label22.Text = "通道3 AD超时";
            // 
            // textBoxChnl3ADTimeoutCnt
            // 
            this.textBoxChnl3ADTimeoutCnt.Location = new System.Drawing.Point(95, 101);
            this.textBoxChnl3ADTimeoutCnt.Name = "textBoxChnl3ADTimeoutCnt";
            this.textBoxChnl3ADTimeoutCnt.ReadOnly = true;
            this.textBoxChnl3ADTimeoutCnt.Size = new System.Drawing.Size(70, 21);
            this.textBoxChnl3ADTimeoutCnt.TabIndex = 148;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(175, 105);
            this.label23.Name = "label23";
            this.label23.TabIndex = 149;
            this.label23.Text = "复位原因";
            // 
            // textBoxSystemStatus3
            // 
            this.textBoxSystemStatus3.Location = new System.Drawing.Point(285, 101);
            this.textBoxSystemStatus3.Name = "textBoxSystemStatus3";
            this.textBoxSystemStatus3.ReadOnly = true;
            this.textBoxSystemStatus3.Size = new System.Drawing.Size(80, 21);
            this.textBoxSystemStatus3.TabIndex = 150;
            // 
            // buttonGetSystemStatus
            // 
            this.buttonGetSystemStatus.Location = new System.Drawing.Point(285, 128);
            this.buttonGetSystemStatus.Name = "buttonGetSystemStatus";
            this.buttonGetSystemStatus.Size = new System.Drawing.Size(80, 23);
            this.buttonGetSystemStatus.TabIndex = 151;
            this.buttonGetSystemStatus.Text = "读取";
            this.buttonGetSystemStatus.UseVisualStyleBackColor = true;
            this.buttonGetSystemStatus.Click += new System.EventHandler(this.buttonGetSystemStatus_Click);
            // 
            // groupBoxRealtimeCurve
            // 
            this.groupBoxRealtimeCurve.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.groupBoxRealtimeCurve.Controls.Add(this.buttonHideRealtimeCurve);
            this.groupBoxRealtimeCurve.Controls.Add(this.zedGraphControlChnl1);
            this.groupBoxRealtimeCurve.Controls.Add(this.buttonResetMSVMaxMinChnl1);
            this.groupBoxRealtimeCurve.Controls.Add(this.textBoxMSVMinChnl1);
            this.groupBoxRealtimeCurve.Controls.Add(this.label29);
            this.groupBoxRealtimeCurve.Controls.Add(this.textBoxMSVMaxCnnl1);
            this.groupBoxRealtimeCurve.Controls.Add(this.label28);
            this.groupBoxRealtimeCurve.Controls.Add(this.textBoxCurveMSVChnl1);
            this.groupBoxRealtimeCurve.Controls.Add(this.label27);
            this.groupBoxRealtimeCurve.Controls.Add(this.zedGraphControlChnl0);
            this.groupBoxRealtimeCurve.Controls.Add(this.buttonResetMSVMaxMinChnl0);
            this.groupBoxRealtimeCurve.Controls.Add(this.textBoxMSVMinChnl0);
            this.groupBoxRealtimeCurve.Controls.Add(this.label26);
            this.groupBoxRealtimeCurve.Controls.Add(this.textBoxMSVMaxCnnl0);
            this.groupBoxRealtimeCurve.Controls.Add(this.label25);
            this.groupBoxRealtimeCurve.Controls.Add(this.textBoxCurveMSVChnl0);
            this.groupBoxRealtimeCurve.Controls.Add(this.label24);
            this.groupBoxRealtimeCurve.Location = new System.Drawing.Point(10, 720);
            this.groupBoxRealtimeCurve.Name = "groupBoxRealtimeCurve";
            this.groupBoxRealtimeCurve.Size = new System.Drawing.Size(908, 598);
            this.groupBoxRealtimeCurve.TabIndex = 152;
            this.groupBoxRealtimeCurve.TabStop = false;
            this.groupBoxRealtimeCurve.Text = "实时曲线（仅供参考）  (鼠标左键按此可拖动) ";
            this.groupBoxRealtimeCurve.Enter += new System.EventHandler(this.GroupBoxRealtimeCurve_Enter);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(15, 29);
            this.label24.Name = "label24";
            this.label24.TabIndex = 153;
            this.label24.Text = "通道0";
            // 
            // textBoxCurveMSVChnl0
            // 
            this.textBoxCurveMSVChnl0.Location = new System.Drawing.Point(60, 25);
            this.textBoxCurveMSVChnl0.Name = "textBoxCurveMSVChnl0";
            this.textBoxCurveMSVChnl0.ReadOnly = true;
            this.textBoxCurveMSVChnl0.Size = new System.Drawing.Size(100, 21);
            this.textBoxCurveMSVChnl0.TabIndex = 154;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(175, 29);
            this.label25.Name = "label25";
            this.label25.TabIndex = 155;
            this.label25.Text = "最大";
            // 
            // textBoxMSVMaxCnnl0
            // 
            this.textBoxMSVMaxCnnl0.Location = new System.Drawing.Point(210, 25);
            this.textBoxMSVMaxCnnl0.Name = "textBoxMSVMaxCnnl0";
            this.textBoxMSVMaxCnnl0.ReadOnly = true;
            this.textBoxMSVMaxCnnl0.Size = new System.Drawing.Size(100, 21);
            this.textBoxMSVMaxCnnl0.TabIndex = 156;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(325, 29);
            this.label26.Name = "label26";
            this.label26.TabIndex = 157;
            this.label26.Text = "最小";
            // 
            // textBoxMSVMinChnl0
            // 
            this.textBoxMSVMinChnl0.Location = new System.Drawing.Point(360, 25);
            this.textBoxMSVMinChnl0.Name = "textBoxMSVMinChnl0";
            this.textBoxMSVMinChnl0.ReadOnly = true;
            this.textBoxMSVMinChnl0.Size = new System.Drawing.Size(100, 21);
            this.textBoxMSVMinChnl0.TabIndex = 158;
            // 
            // buttonResetMSVMaxMinChnl0
            // 
            this.buttonResetMSVMaxMinChnl0.Location = new System.Drawing.Point(475, 24);
            this.buttonResetMSVMaxMinChnl0.Name = "buttonResetMSVMaxMinChnl0";
            this.buttonResetMSVMaxMinChnl0.Size = new System.Drawing.Size(100, 23);
            this.buttonResetMSVMaxMinChnl0.TabIndex = 159;
            this.buttonResetMSVMaxMinChnl0.Text = "复位最大最小";
            this.buttonResetMSVMaxMinChnl0.UseVisualStyleBackColor = true;
            this.buttonResetMSVMaxMinChnl0.Click += new System.EventHandler(this.buttonResetMSVMaxMin_Click);
            // 
            // zedGraphControlChnl0
            // 
            this.zedGraphControlChnl0.Location = new System.Drawing.Point(15, 55);
            this.zedGraphControlChnl0.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.zedGraphControlChnl0.Name = "zedGraphControlChnl0";
            this.zedGraphControlChnl0.ScrollGrace = 0D;
            this.zedGraphControlChnl0.ScrollMaxX = 0D;
            this.zedGraphControlChnl0.ScrollMaxY = 0D;
            this.zedGraphControlChnl0.ScrollMaxY2 = 0D;
            this.zedGraphControlChnl0.ScrollMinX = 0D;
            this.zedGraphControlChnl0.ScrollMinY = 0D;
            this.zedGraphControlChnl0.ScrollMinY2 = 0D;
            this.zedGraphControlChnl0.Size = new System.Drawing.Size(878, 239);
            this.zedGraphControlChnl0.TabIndex = 160;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(15, 319);
            this.label27.Name = "label27";
            this.label27.TabIndex = 161;
            this.label27.Text = "通道1";
            // 
            // textBoxCurveMSVChnl1
            // 
            this.textBoxCurveMSVChnl1.Location = new System.Drawing.Point(60, 315);
            this.textBoxCurveMSVChnl1.Name = "textBoxCurveMSVChnl1";
            this.textBoxCurveMSVChnl1.ReadOnly = true;
            this.textBoxCurveMSVChnl1.Size = new System.Drawing.Size(100, 21);
            this.textBoxCurveMSVChnl1.TabIndex = 162;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(175, 319);
            this.label28.Name = "label28";
            this.label28.TabIndex = 163;
            this.label28.Text = "最大";
            // 
            // textBoxMSVMaxCnnl1
            // 
            this.textBoxMSVMaxCnnl1.Location = new System.Drawing.Point(210, 315);
            this.textBoxMSVMaxCnnl1.Name = "textBoxMSVMaxCnnl1";
            this.textBoxMSVMaxCnnl1.ReadOnly = true;
            this.textBoxMSVMaxCnnl1.Size = new System.Drawing.Size(100, 21);
            this.textBoxMSVMaxCnnl1.TabIndex = 164;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(325, 319);
            this.label29.Name = "label29";
            this.label29.TabIndex = 165;
            this.label29.Text = "最小";
            // 
            // textBoxMSVMinChnl1
            // 
            this.textBoxMSVMinChnl1.Location = new System.Drawing.Point(360, 315);
            this.textBoxMSVMinChnl1.Name = "textBoxMSVMinChnl1";
            this.textBoxMSVMinChnl1.ReadOnly = true;
            this.textBoxMSVMinChnl1.Size = new System.Drawing.Size(100, 21);
            this.textBoxMSVMinChnl1.TabIndex = 166;
            // 
            // buttonResetMSVMaxMinChnl1
            // 
            this.buttonResetMSVMaxMinChnl1.Location = new System.Drawing.Point(475, 314);
            this.buttonResetMSVMaxMinChnl1.Name = "buttonResetMSVMaxMinChnl1";
            this.buttonResetMSVMaxMinChnl1.Size = new System.Drawing.Size(100, 23);
            this.buttonResetMSVMaxMinChnl1.TabIndex = 167;
            this.buttonResetMSVMaxMinChnl1.Text = "复位最大最小";
            this.buttonResetMSVMaxMinChnl1.UseVisualStyleBackColor = true;
            this.buttonResetMSVMaxMinChnl1.Click += new System.EventHandler(this.buttonResetMSVMaxMinChnl1_Click);
            // 
            // zedGraphControlChnl1
            // 
            this.zedGraphControlChnl1.Location = new System.Drawing.Point(15, 345);
            this.zedGraphControlChnl1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.zedGraphControlChnl1.Name = "zedGraphControlChnl1";
            this.zedGraphControlChnl1.ScrollGrace = 0D;
            this.zedGraphControlChnl1.ScrollMaxX = 0D;
            this.zedGraphControlChnl1.ScrollMaxY = 0D;
            this.zedGraphControlChnl1.ScrollMaxY2 = 0D;
            this.zedGraphControlChnl1.ScrollMinX = 0D;
            this.zedGraphControlChnl1.ScrollMinY = 0D;
            this.zedGraphControlChnl1.ScrollMinY2 = 0D;
            this.zedGraphControlChnl1.Size = new System.Drawing.Size(878, 239);
            this.zedGraphControlChnl1.TabIndex = 168;
            // 
            // buttonHideRealtimeCurve
            // 
            this.buttonHideRealtimeCurve.Location = new System.Drawing.Point(808, 24);
            this.buttonHideRealtimeCurve.Name = "buttonHideRealtimeCurve";
            this.buttonHideRealtimeCurve.Size = new System.Drawing.Size(85, 23);
            this.buttonHideRealtimeCurve.TabIndex = 169;
            this.buttonHideRealtimeCurve.Text = "关闭";
            this.buttonHideRealtimeCurve.UseVisualStyleBackColor = true;
            this.buttonHideRealtimeCurve.Click += new System.EventHandler(this.buttonHideRealtimeCurve_Click);
            // 
            // timerRealtime
            // 
            this.timerRealtime.Tick += new System.EventHandler(this.timerRealtime_Tick);
            // 
            // UCGiant204
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.groupBoxSystemStatus);
            this.Controls.Add(this.groupBoxRealtimeCurve);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox8);
            this.Controls.Add(this.groupBox9);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox10);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.buttonGetChnlParams);
            this.Controls.Add(this.comboBoxWeightChnl);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.buttonResetComm);
            this.Controls.Add(this.textBoxCommStatistic);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.checkBoxFastRead);
            this.Controls.Add(this.buttonSystemStatus);
            this.Controls.Add(this.buttonShowRealtimeCurve);
            this.Controls.Add(this.buttonRefreshParam);
            this.Controls.Add(this.buttonStopComm);
            this.Controls.Add(this.buttonStartComm);
            this.Controls.Add(this.textBoxCurrentStatus);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBoxCommParams);
            this.Controls.Add(this.label1);
            this.Name = "UCGiant204";
            this.Size = new System.Drawing.Size(1200, 730);
            this.Load += new System.EventHandler(this.UCGiant204_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.UCGiant204_KeyPress);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBoxSystemStatus.ResumeLayout(false);
            this.groupBoxSystemStatus.PerformLayout();
            this.groupBoxRealtimeCurve.ResumeLayout(false);
            this.groupBoxRealtimeCurve.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
