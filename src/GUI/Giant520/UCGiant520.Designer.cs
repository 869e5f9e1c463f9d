namespace Com.DrasaRen.GiantOneSet.GUI.Giant520
{
    partial class UCGiant520
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCGiant520));
            this.buttonStartComm = new System.Windows.Forms.Button();
            this.buttonStopComm = new System.Windows.Forms.Button();
            this.textBoxMSV = new System.Windows.Forms.TextBox();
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
            this.label9 = new System.Windows.Forms.Label();
            this.textBoxUsartAddressSwitch = new System.Windows.Forms.TextBox();
            this.buttonSetUsart = new System.Windows.Forms.Button();
            this.buttonGetUsart = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.textBoxUsartResponseDelay = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.textBoxUsartActiveOutputInterval = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.labelStable = new System.Windows.Forms.Label();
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
            this.buttonSetASF = new System.Windows.Forms.Button();
            this.buttonGetASF = new System.Windows.Forms.Button();
            this.comboBoxASF = new System.Windows.Forms.ComboBox();
            this.buttonSetFMD = new System.Windows.Forms.Button();
            this.buttonGetFMD = new System.Windows.Forms.Button();
            this.comboBoxFMD = new System.Windows.Forms.ComboBox();
            this.buttonSetADI = new System.Windows.Forms.Button();
            this.buttonGetADI = new System.Windows.Forms.Button();
            this.comboBoxADI = new System.Windows.Forms.ComboBox();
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
            this.buttonTAS = new System.Windows.Forms.Button();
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
            this.buttonShowRealtimeCurve = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.zedGraphControl = new ZedGraph.ZedGraphControl();
            this.timerRealtime = new System.Windows.Forms.Timer(this.components);
            this.groupBoxRealtimeCurve = new System.Windows.Forms.GroupBox();
            this.textBoxStableTime = new System.Windows.Forms.TextBox();
            this.buttonResetMSVMaxMin = new System.Windows.Forms.Button();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.textBoxMSVMin = new System.Windows.Forms.TextBox();
            this.textBoxMSVMax = new System.Windows.Forms.TextBox();
            this.textBoxMSV1 = new System.Windows.Forms.TextBox();
            this.buttonHideRealtimeCurve = new System.Windows.Forms.Button();
            this.buttonRefreshParam = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBoxRealtimeCurve.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonStartComm
            // 
            resources.ApplyResources(this.buttonStartComm, "buttonStartComm");
            this.buttonStartComm.Name = "buttonStartComm";
            this.buttonStartComm.UseVisualStyleBackColor = true;
            this.buttonStartComm.Click += new System.EventHandler(this.buttonStartComm_Click);
            // 
            // buttonStopComm
            // 
            resources.ApplyResources(this.buttonStopComm, "buttonStopComm");
            this.buttonStopComm.Name = "buttonStopComm";
            this.buttonStopComm.UseVisualStyleBackColor = true;
            this.buttonStopComm.Click += new System.EventHandler(this.buttonStopComm_Click);
            // 
            // textBoxMSV
            // 
            this.textBoxMSV.BackColor = System.Drawing.Color.Blue;
            resources.ApplyResources(this.textBoxMSV, "textBoxMSV");
            this.textBoxMSV.ForeColor = System.Drawing.SystemColors.Info;
            this.textBoxMSV.Name = "textBoxMSV";
            this.textBoxMSV.ReadOnly = true;
            // 
            // textBoxCommParams
            // 
            resources.ApplyResources(this.textBoxCommParams, "textBoxCommParams");
            this.textBoxCommParams.Name = "textBoxCommParams";
            this.textBoxCommParams.ReadOnly = true;
            // 
            // textBoxCurrentStatus
            // 
            resources.ApplyResources(this.textBoxCurrentStatus, "textBoxCurrentStatus");
            this.textBoxCurrentStatus.Name = "textBoxCurrentStatus";
            this.textBoxCurrentStatus.ReadOnly = true;
            // 
            // textBoxLDW
            // 
            resources.ApplyResources(this.textBoxLDW, "textBoxLDW");
            this.textBoxLDW.Name = "textBoxLDW";
            // 
            // buttonGetLDW
            // 
            resources.ApplyResources(this.buttonGetLDW, "buttonGetLDW");
            this.buttonGetLDW.Name = "buttonGetLDW";
            this.buttonGetLDW.UseVisualStyleBackColor = true;
            this.buttonGetLDW.Click += new System.EventHandler(this.buttonGetLDW_Click);
            // 
            // buttonSetLDW
            // 
            resources.ApplyResources(this.buttonSetLDW, "buttonSetLDW");
            this.buttonSetLDW.Name = "buttonSetLDW";
            this.buttonSetLDW.UseVisualStyleBackColor = true;
            this.buttonSetLDW.Click += new System.EventHandler(this.buttonSetLDW_Click);
            // 
            // comboBoxUBS
            // 
            this.comboBoxUBS.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxUBS, "comboBoxUBS");
            this.comboBoxUBS.Name = "comboBoxUBS";
            // 
            // buttonGetUBS
            // 
            resources.ApplyResources(this.buttonGetUBS, "buttonGetUBS");
            this.buttonGetUBS.Name = "buttonGetUBS";
            this.buttonGetUBS.UseVisualStyleBackColor = true;
            this.buttonGetUBS.Click += new System.EventHandler(this.buttonGetUBS_Click);
            // 
            // buttonSetUBS
            // 
            resources.ApplyResources(this.buttonSetUBS, "buttonSetUBS");
            this.buttonSetUBS.Name = "buttonSetUBS";
            this.buttonSetUBS.UseVisualStyleBackColor = true;
            this.buttonSetUBS.Click += new System.EventHandler(this.buttonSetUBS_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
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
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // buttonGetDeviceInfo
            // 
            resources.ApplyResources(this.buttonGetDeviceInfo, "buttonGetDeviceInfo");
            this.buttonGetDeviceInfo.Name = "buttonGetDeviceInfo";
            this.buttonGetDeviceInfo.UseVisualStyleBackColor = true;
            this.buttonGetDeviceInfo.Click += new System.EventHandler(this.buttonGetDeviceInfo_Click);
            // 
            // textBoxDeviceInfo
            // 
            resources.ApplyResources(this.textBoxDeviceInfo, "textBoxDeviceInfo");
            this.textBoxDeviceInfo.Name = "textBoxDeviceInfo";
            this.textBoxDeviceInfo.ReadOnly = true;
            // 
            // buttonGetModInfo
            // 
            resources.ApplyResources(this.buttonGetModInfo, "buttonGetModInfo");
            this.buttonGetModInfo.Name = "buttonGetModInfo";
            this.buttonGetModInfo.UseVisualStyleBackColor = true;
            this.buttonGetModInfo.Click += new System.EventHandler(this.buttonGetModInfo_Click);
            // 
            // textBoxDeviceManuDate
            // 
            resources.ApplyResources(this.textBoxDeviceManuDate, "textBoxDeviceManuDate");
            this.textBoxDeviceManuDate.Name = "textBoxDeviceManuDate";
            // 
            // textBoxDeviceManuTime
            // 
            resources.ApplyResources(this.textBoxDeviceManuTime, "textBoxDeviceManuTime");
            this.textBoxDeviceManuTime.Name = "textBoxDeviceManuTime";
            // 
            // textBoxDeviceSerNo
            // 
            resources.ApplyResources(this.textBoxDeviceSerNo, "textBoxDeviceSerNo");
            this.textBoxDeviceSerNo.Name = "textBoxDeviceSerNo";
            // 
            // buttonSetModInfo
            // 
            resources.ApplyResources(this.buttonSetModInfo, "buttonSetModInfo");
            this.buttonSetModInfo.Name = "buttonSetModInfo";
            this.buttonSetModInfo.UseVisualStyleBackColor = true;
            this.buttonSetModInfo.Click += new System.EventHandler(this.buttonSetModInfo_Click);
            // 
            // buttonFillModInfo
            // 
            resources.ApplyResources(this.buttonFillModInfo, "buttonFillModInfo");
            this.buttonFillModInfo.Name = "buttonFillModInfo";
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
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.textBoxUsartAddressSwitch);
            this.groupBox2.Controls.Add(this.buttonSetUsart);
            this.groupBox2.Controls.Add(this.buttonGetUsart);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // textBoxUsartAddress
            // 
            resources.ApplyResources(this.textBoxUsartAddress, "textBoxUsartAddress");
            this.textBoxUsartAddress.Name = "textBoxUsartAddress";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // comboBoxUsartProtocol
            // 
            this.comboBoxUsartProtocol.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxUsartProtocol, "comboBoxUsartProtocol");
            this.comboBoxUsartProtocol.Name = "comboBoxUsartProtocol";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // comboBoxUsartBaudrate
            // 
            this.comboBoxUsartBaudrate.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxUsartBaudrate, "comboBoxUsartBaudrate");
            this.comboBoxUsartBaudrate.Name = "comboBoxUsartBaudrate";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // comboBoxUsartDataBits
            // 
            this.comboBoxUsartDataBits.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxUsartDataBits, "comboBoxUsartDataBits");
            this.comboBoxUsartDataBits.Name = "comboBoxUsartDataBits";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // comboBoxUsartParity
            // 
            this.comboBoxUsartParity.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxUsartParity, "comboBoxUsartParity");
            this.comboBoxUsartParity.Name = "comboBoxUsartParity";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // comboBoxUsartStopBits
            // 
            this.comboBoxUsartStopBits.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxUsartStopBits, "comboBoxUsartStopBits");
            this.comboBoxUsartStopBits.Name = "comboBoxUsartStopBits";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // textBoxUsartAddressSwitch
            // 
            resources.ApplyResources(this.textBoxUsartAddressSwitch, "textBoxUsartAddressSwitch");
            this.textBoxUsartAddressSwitch.Name = "textBoxUsartAddressSwitch";
            this.textBoxUsartAddressSwitch.ReadOnly = true;
            // 
            // buttonSetUsart
            // 
            resources.ApplyResources(this.buttonSetUsart, "buttonSetUsart");
            this.buttonSetUsart.Name = "buttonSetUsart";
            this.buttonSetUsart.UseVisualStyleBackColor = true;
            this.buttonSetUsart.Click += new System.EventHandler(this.buttonSetUsart_Click);
            // 
            // buttonGetUsart
            // 
            resources.ApplyResources(this.buttonGetUsart, "buttonGetUsart");
            this.buttonGetUsart.Name = "buttonGetUsart";
            this.buttonGetUsart.UseVisualStyleBackColor = true;
            this.buttonGetUsart.Click += new System.EventHandler(this.buttonGetUsart_Click);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // textBoxUsartResponseDelay
            // 
            resources.ApplyResources(this.textBoxUsartResponseDelay, "textBoxUsartResponseDelay");
            this.textBoxUsartResponseDelay.Name = "textBoxUsartResponseDelay";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // textBoxUsartActiveOutputInterval
            // 
            resources.ApplyResources(this.textBoxUsartActiveOutputInterval, "textBoxUsartActiveOutputInterval");
            this.textBoxUsartActiveOutputInterval.Name = "textBoxUsartActiveOutputInterval";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.ForeColor = System.Drawing.Color.Blue;
            this.label11.Name = "label11";
            // 
            // labelStable
            // 
            resources.ApplyResources(this.labelStable, "labelStable");
            this.labelStable.ForeColor = System.Drawing.Color.Blue;
            this.labelStable.Name = "labelStable";
            // 
            // buttonSetLWT
            // 
            resources.ApplyResources(this.buttonSetLWT, "buttonSetLWT");
            this.buttonSetLWT.Name = "buttonSetLWT";
            this.buttonSetLWT.UseVisualStyleBackColor = true;
            this.buttonSetLWT.Click += new System.EventHandler(this.buttonSetLWT_Click);
            // 
            // buttonGetLWT
            // 
            resources.ApplyResources(this.buttonGetLWT, "buttonGetLWT");
            this.buttonGetLWT.Name = "buttonGetLWT";
            this.buttonGetLWT.UseVisualStyleBackColor = true;
            this.buttonGetLWT.Click += new System.EventHandler(this.buttonGetLWT_Click);
            // 
            // textBoxLWT
            // 
            resources.ApplyResources(this.textBoxLWT, "textBoxLWT");
            this.textBoxLWT.Name = "textBoxLWT";
            // 
            // buttonSetNOV
            // 
            resources.ApplyResources(this.buttonSetNOV, "buttonSetNOV");
            this.buttonSetNOV.Name = "buttonSetNOV";
            this.buttonSetNOV.UseVisualStyleBackColor = true;
            this.buttonSetNOV.Click += new System.EventHandler(this.buttonSetNOV_Click);
            // 
            // buttonGetNOV
            // 
            resources.ApplyResources(this.buttonGetNOV, "buttonGetNOV");
            this.buttonGetNOV.Name = "buttonGetNOV";
            this.buttonGetNOV.UseVisualStyleBackColor = true;
            this.buttonGetNOV.Click += new System.EventHandler(this.buttonGetNOV_Click);
            // 
            // textBoxNOV
            // 
            resources.ApplyResources(this.textBoxNOV, "textBoxNOV");
            this.textBoxNOV.Name = "textBoxNOV";
            // 
            // buttonSetFUS
            // 
            resources.ApplyResources(this.buttonSetFUS, "buttonSetFUS");
            this.buttonSetFUS.Name = "buttonSetFUS";
            this.buttonSetFUS.UseVisualStyleBackColor = true;
            this.buttonSetFUS.Click += new System.EventHandler(this.buttonSetFUS_Click);
            // 
            // buttonGetFUS
            // 
            resources.ApplyResources(this.buttonGetFUS, "buttonGetFUS");
            this.buttonGetFUS.Name = "buttonGetFUS";
            this.buttonGetFUS.UseVisualStyleBackColor = true;
            this.buttonGetFUS.Click += new System.EventHandler(this.buttonGetFUS_Click);
            // 
            // textBoxFUS
            // 
            resources.ApplyResources(this.textBoxFUS, "textBoxFUS");
            this.textBoxFUS.Name = "textBoxFUS";
            // 
            // buttonSetICR
            // 
            resources.ApplyResources(this.buttonSetICR, "buttonSetICR");
            this.buttonSetICR.Name = "buttonSetICR";
            this.buttonSetICR.UseVisualStyleBackColor = true;
            this.buttonSetICR.Click += new System.EventHandler(this.buttonSetICR_Click);
            // 
            // buttonGetICR
            // 
            resources.ApplyResources(this.buttonGetICR, "buttonGetICR");
            this.buttonGetICR.Name = "buttonGetICR";
            this.buttonGetICR.UseVisualStyleBackColor = true;
            this.buttonGetICR.Click += new System.EventHandler(this.buttonGetICR_Click);
            // 
            // comboBoxICR
            // 
            this.comboBoxICR.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxICR, "comboBoxICR");
            this.comboBoxICR.Name = "comboBoxICR";
            // 
            // buttonSetASF
            // 
            resources.ApplyResources(this.buttonSetASF, "buttonSetASF");
            this.buttonSetASF.Name = "buttonSetASF";
            this.buttonSetASF.UseVisualStyleBackColor = true;
            this.buttonSetASF.Click += new System.EventHandler(this.buttonSetASF_Click);
            // 
            // buttonGetASF
            // 
            resources.ApplyResources(this.buttonGetASF, "buttonGetASF");
            this.buttonGetASF.Name = "buttonGetASF";
            this.buttonGetASF.UseVisualStyleBackColor = true;
            this.buttonGetASF.Click += new System.EventHandler(this.buttonGetASF_Click);
            // 
            // comboBoxASF
            // 
            this.comboBoxASF.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxASF, "comboBoxASF");
            this.comboBoxASF.Name = "comboBoxASF";
            // 
            // buttonSetFMD
            // 
            resources.ApplyResources(this.buttonSetFMD, "buttonSetFMD");
            this.buttonSetFMD.Name = "buttonSetFMD";
            this.buttonSetFMD.UseVisualStyleBackColor = true;
            this.buttonSetFMD.Click += new System.EventHandler(this.buttonSetFMD_Click);
            // 
            // buttonGetFMD
            // 
            resources.ApplyResources(this.buttonGetFMD, "buttonGetFMD");
            this.buttonGetFMD.Name = "buttonGetFMD";
            this.buttonGetFMD.UseVisualStyleBackColor = true;
            this.buttonGetFMD.Click += new System.EventHandler(this.buttonGetFMD_Click);
            // 
            // comboBoxFMD
            // 
            this.comboBoxFMD.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxFMD, "comboBoxFMD");
            this.comboBoxFMD.Name = "comboBoxFMD";
            // 
            // buttonSetADI
            // 
            resources.ApplyResources(this.buttonSetADI, "buttonSetADI");
            this.buttonSetADI.Name = "buttonSetADI";
            this.buttonSetADI.UseVisualStyleBackColor = true;
            this.buttonSetADI.Click += new System.EventHandler(this.buttonSetADI_Click);
            // 
            // buttonGetADI
            // 
            resources.ApplyResources(this.buttonGetADI, "buttonGetADI");
            this.buttonGetADI.Name = "buttonGetADI";
            this.buttonGetADI.UseVisualStyleBackColor = true;
            this.buttonGetADI.Click += new System.EventHandler(this.buttonGetADI_Click);
            // 
            // comboBoxADI
            // 
            this.comboBoxADI.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxADI, "comboBoxADI");
            this.comboBoxADI.Name = "comboBoxADI";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // comboBoxWeightChnl
            // 
            resources.ApplyResources(this.comboBoxWeightChnl, "comboBoxWeightChnl");
            this.comboBoxWeightChnl.FormattingEnabled = true;
            this.comboBoxWeightChnl.Name = "comboBoxWeightChnl";
            // 
            // buttonGetChnlParams
            // 
            resources.ApplyResources(this.buttonGetChnlParams, "buttonGetChnlParams");
            this.buttonGetChnlParams.Name = "buttonGetChnlParams";
            this.buttonGetChnlParams.UseVisualStyleBackColor = true;
            this.buttonGetChnlParams.Click += new System.EventHandler(this.buttonGetChnlParams_Click);
            // 
            // buttonSetCEN
            // 
            resources.ApplyResources(this.buttonSetCEN, "buttonSetCEN");
            this.buttonSetCEN.Name = "buttonSetCEN";
            this.buttonSetCEN.UseVisualStyleBackColor = true;
            this.buttonSetCEN.Click += new System.EventHandler(this.buttonSetCEN_Click);
            // 
            // buttonGetCEN
            // 
            resources.ApplyResources(this.buttonGetCEN, "buttonGetCEN");
            this.buttonGetCEN.Name = "buttonGetCEN";
            this.buttonGetCEN.UseVisualStyleBackColor = true;
            this.buttonGetCEN.Click += new System.EventHandler(this.buttonGetCEN_Click);
            // 
            // comboBoxCEN
            // 
            resources.ApplyResources(this.comboBoxCEN, "comboBoxCEN");
            this.comboBoxCEN.FormattingEnabled = true;
            this.comboBoxCEN.Name = "comboBoxCEN";
            // 
            // buttonSetGAIN
            // 
            resources.ApplyResources(this.buttonSetGAIN, "buttonSetGAIN");
            this.buttonSetGAIN.Name = "buttonSetGAIN";
            this.buttonSetGAIN.UseVisualStyleBackColor = true;
            this.buttonSetGAIN.Click += new System.EventHandler(this.buttonSetGAIN_Click);
            // 
            // buttonGetGAIN
            // 
            resources.ApplyResources(this.buttonGetGAIN, "buttonGetGAIN");
            this.buttonGetGAIN.Name = "buttonGetGAIN";
            this.buttonGetGAIN.UseVisualStyleBackColor = true;
            this.buttonGetGAIN.Click += new System.EventHandler(this.buttonGetGAIN_Click);
            // 
            // comboBoxGAIN
            // 
            resources.ApplyResources(this.comboBoxGAIN, "comboBoxGAIN");
            this.comboBoxGAIN.FormattingEnabled = true;
            this.comboBoxGAIN.Name = "comboBoxGAIN";
            // 
            // buttonSetZCR
            // 
            resources.ApplyResources(this.buttonSetZCR, "buttonSetZCR");
            this.buttonSetZCR.Name = "buttonSetZCR";
            this.buttonSetZCR.UseVisualStyleBackColor = true;
            this.buttonSetZCR.Click += new System.EventHandler(this.buttonSetZCR_Click);
            // 
            // buttonGetZCR
            // 
            resources.ApplyResources(this.buttonGetZCR, "buttonGetZCR");
            this.buttonGetZCR.Name = "buttonGetZCR";
            this.buttonGetZCR.UseVisualStyleBackColor = true;
            this.buttonGetZCR.Click += new System.EventHandler(this.buttonGetZCR_Click);
            // 
            // comboBoxZCR
            // 
            this.comboBoxZCR.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxZCR, "comboBoxZCR");
            this.comboBoxZCR.Name = "comboBoxZCR";
            // 
            // buttonSetDIV
            // 
            resources.ApplyResources(this.buttonSetDIV, "buttonSetDIV");
            this.buttonSetDIV.Name = "buttonSetDIV";
            this.buttonSetDIV.UseVisualStyleBackColor = true;
            this.buttonSetDIV.Click += new System.EventHandler(this.buttonSetDIV_Click);
            // 
            // buttonGetDIV
            // 
            resources.ApplyResources(this.buttonGetDIV, "buttonGetDIV");
            this.buttonGetDIV.Name = "buttonGetDIV";
            this.buttonGetDIV.UseVisualStyleBackColor = true;
            this.buttonGetDIV.Click += new System.EventHandler(this.buttonGetDIV_Click);
            // 
            // comboBoxDIV
            // 
            this.comboBoxDIV.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxDIV, "comboBoxDIV");
            this.comboBoxDIV.Name = "comboBoxDIV";
            // 
            // buttonSetZSE
            // 
            resources.ApplyResources(this.buttonSetZSE, "buttonSetZSE");
            this.buttonSetZSE.Name = "buttonSetZSE";
            this.buttonSetZSE.UseVisualStyleBackColor = true;
            this.buttonSetZSE.Click += new System.EventHandler(this.buttonSetZSE_Click);
            // 
            // buttonGetZSE
            // 
            resources.ApplyResources(this.buttonGetZSE, "buttonGetZSE");
            this.buttonGetZSE.Name = "buttonGetZSE";
            this.buttonGetZSE.UseVisualStyleBackColor = true;
            this.buttonGetZSE.Click += new System.EventHandler(this.buttonGetZSE_Click);
            // 
            // comboBoxZSE
            // 
            this.comboBoxZSE.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxZSE, "comboBoxZSE");
            this.comboBoxZSE.Name = "comboBoxZSE";
            // 
            // buttonSetCOC
            // 
            resources.ApplyResources(this.buttonSetCOC, "buttonSetCOC");
            this.buttonSetCOC.Name = "buttonSetCOC";
            this.buttonSetCOC.UseVisualStyleBackColor = true;
            this.buttonSetCOC.Click += new System.EventHandler(this.buttonSetCOC_Click);
            // 
            // buttonGetCOC
            // 
            resources.ApplyResources(this.buttonGetCOC, "buttonGetCOC");
            this.buttonGetCOC.Name = "buttonGetCOC";
            this.buttonGetCOC.UseVisualStyleBackColor = true;
            this.buttonGetCOC.Click += new System.EventHandler(this.buttonGetCOC_Click);
            // 
            // comboBoxCOC
            // 
            this.comboBoxCOC.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxCOC, "comboBoxCOC");
            this.comboBoxCOC.Name = "comboBoxCOC";
            // 
            // buttonSetTDD
            // 
            resources.ApplyResources(this.buttonSetTDD, "buttonSetTDD");
            this.buttonSetTDD.Name = "buttonSetTDD";
            this.buttonSetTDD.UseVisualStyleBackColor = true;
            this.buttonSetTDD.Click += new System.EventHandler(this.buttonSetTDD_Click);
            // 
            // comboBoxTDD
            // 
            this.comboBoxTDD.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxTDD, "comboBoxTDD");
            this.comboBoxTDD.Name = "comboBoxTDD";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // buttonSetTAS
            // 
            resources.ApplyResources(this.buttonSetTAS, "buttonSetTAS");
            this.buttonSetTAS.Name = "buttonSetTAS";
            this.buttonSetTAS.UseVisualStyleBackColor = true;
            this.buttonSetTAS.Click += new System.EventHandler(this.buttonSetTAS_Click);
            // 
            // buttonTAS
            // 
            resources.ApplyResources(this.buttonTAS, "buttonTAS");
            this.buttonTAS.Name = "buttonTAS";
            this.buttonTAS.UseVisualStyleBackColor = true;
            this.buttonTAS.Click += new System.EventHandler(this.buttonTAS_Click);
            // 
            // comboBoxTAS
            // 
            this.comboBoxTAS.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxTAS, "comboBoxTAS");
            this.comboBoxTAS.Name = "comboBoxTAS";
            // 
            // buttonSetZTR
            // 
            resources.ApplyResources(this.buttonSetZTR, "buttonSetZTR");
            this.buttonSetZTR.Name = "buttonSetZTR";
            this.buttonSetZTR.UseVisualStyleBackColor = true;
            this.buttonSetZTR.Click += new System.EventHandler(this.buttonSetZTR_Click);
            // 
            // buttonGetZTR
            // 
            resources.ApplyResources(this.buttonGetZTR, "buttonGetZTR");
            this.buttonGetZTR.Name = "buttonGetZTR";
            this.buttonGetZTR.UseVisualStyleBackColor = true;
            this.buttonGetZTR.Click += new System.EventHandler(this.buttonGetZTR_Click);
            // 
            // comboBoxZTR
            // 
            this.comboBoxZTR.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxZTR, "comboBoxZTR");
            this.comboBoxZTR.Name = "comboBoxZTR";
            // 
            // buttonSetZTS
            // 
            resources.ApplyResources(this.buttonSetZTS, "buttonSetZTS");
            this.buttonSetZTS.Name = "buttonSetZTS";
            this.buttonSetZTS.UseVisualStyleBackColor = true;
            this.buttonSetZTS.Click += new System.EventHandler(this.buttonSetZTS_Click);
            // 
            // buttonGetZTS
            // 
            resources.ApplyResources(this.buttonGetZTS, "buttonGetZTS");
            this.buttonGetZTS.Name = "buttonGetZTS";
            this.buttonGetZTS.UseVisualStyleBackColor = true;
            this.buttonGetZTS.Click += new System.EventHandler(this.buttonGetZTS_Click);
            // 
            // comboBoxZTS
            // 
            this.comboBoxZTS.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxZTS, "comboBoxZTS");
            this.comboBoxZTS.Name = "comboBoxZTS";
            // 
            // buttonZCR
            // 
            resources.ApplyResources(this.buttonZCR, "buttonZCR");
            this.buttonZCR.Name = "buttonZCR";
            this.buttonZCR.UseVisualStyleBackColor = true;
            this.buttonZCR.Click += new System.EventHandler(this.buttonZCR_Click);
            // 
            // buttonSetTAV
            // 
            resources.ApplyResources(this.buttonSetTAV, "buttonSetTAV");
            this.buttonSetTAV.Name = "buttonSetTAV";
            this.buttonSetTAV.UseVisualStyleBackColor = true;
            this.buttonSetTAV.Click += new System.EventHandler(this.buttonSetTAV_Click);
            // 
            // buttonGetTAV
            // 
            resources.ApplyResources(this.buttonGetTAV, "buttonGetTAV");
            this.buttonGetTAV.Name = "buttonGetTAV";
            this.buttonGetTAV.UseVisualStyleBackColor = true;
            this.buttonGetTAV.Click += new System.EventHandler(this.buttonGetTAV_Click);
            // 
            // textBoxTAV
            // 
            resources.ApplyResources(this.textBoxTAV, "textBoxTAV");
            this.textBoxTAV.Name = "textBoxTAV";
            // 
            // buttonSetTAR
            // 
            resources.ApplyResources(this.buttonSetTAR, "buttonSetTAR");
            this.buttonSetTAR.Name = "buttonSetTAR";
            this.buttonSetTAR.UseVisualStyleBackColor = true;
            this.buttonSetTAR.Click += new System.EventHandler(this.buttonSetTAR_Click);
            // 
            // buttonSetUntar
            // 
            resources.ApplyResources(this.buttonSetUntar, "buttonSetUntar");
            this.buttonSetUntar.Name = "buttonSetUntar";
            this.buttonSetUntar.UseVisualStyleBackColor = true;
            this.buttonSetUntar.Click += new System.EventHandler(this.buttonSetUntar_Click);
            // 
            // buttonSetVST
            // 
            resources.ApplyResources(this.buttonSetVST, "buttonSetVST");
            this.buttonSetVST.Name = "buttonSetVST";
            this.buttonSetVST.UseVisualStyleBackColor = true;
            this.buttonSetVST.Click += new System.EventHandler(this.buttonSetVST_Click);
            // 
            // buttonGetVST
            // 
            resources.ApplyResources(this.buttonGetVST, "buttonGetVST");
            this.buttonGetVST.Name = "buttonGetVST";
            this.buttonGetVST.UseVisualStyleBackColor = true;
            this.buttonGetVST.Click += new System.EventHandler(this.buttonGetVST_Click);
            // 
            // comboBoxVST
            // 
            this.comboBoxVST.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxVST, "comboBoxVST");
            this.comboBoxVST.Name = "comboBoxVST";
            // 
            // buttonSetVSR
            // 
            resources.ApplyResources(this.buttonSetVSR, "buttonSetVSR");
            this.buttonSetVSR.Name = "buttonSetVSR";
            this.buttonSetVSR.UseVisualStyleBackColor = true;
            this.buttonSetVSR.Click += new System.EventHandler(this.buttonSetVSR_Click);
            // 
            // buttonGetVSR
            // 
            resources.ApplyResources(this.buttonGetVSR, "buttonGetVSR");
            this.buttonGetVSR.Name = "buttonGetVSR";
            this.buttonGetVSR.UseVisualStyleBackColor = true;
            this.buttonGetVSR.Click += new System.EventHandler(this.buttonGetVSR_Click);
            // 
            // comboBoxVSR
            // 
            this.comboBoxVSR.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxVSR, "comboBoxVSR");
            this.comboBoxVSR.Name = "comboBoxVSR";
            // 
            // buttonLDWCalib
            // 
            resources.ApplyResources(this.buttonLDWCalib, "buttonLDWCalib");
            this.buttonLDWCalib.Name = "buttonLDWCalib";
            this.buttonLDWCalib.UseVisualStyleBackColor = true;
            this.buttonLDWCalib.Click += new System.EventHandler(this.buttonLDWCalib_Click);
            // 
            // buttonLWTCalib
            // 
            resources.ApplyResources(this.buttonLWTCalib, "buttonLWTCalib");
            this.buttonLWTCalib.Name = "buttonLWTCalib";
            this.buttonLWTCalib.UseVisualStyleBackColor = true;
            this.buttonLWTCalib.Click += new System.EventHandler(this.buttonLWTCalib_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.buttonShowRealtimeCurve);
            this.groupBox3.Controls.Add(this.textBoxMSV);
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
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.comboBoxVSR);
            this.groupBox3.Controls.Add(this.labelStable);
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
            this.groupBox3.Controls.Add(this.buttonTAS);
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
            this.groupBox3.Controls.Add(this.comboBoxASF);
            this.groupBox3.Controls.Add(this.buttonGetZTS);
            this.groupBox3.Controls.Add(this.buttonGetASF);
            this.groupBox3.Controls.Add(this.comboBoxZTS);
            this.groupBox3.Controls.Add(this.buttonSetASF);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.comboBoxFMD);
            this.groupBox3.Controls.Add(this.buttonSetZCR);
            this.groupBox3.Controls.Add(this.buttonGetFMD);
            this.groupBox3.Controls.Add(this.buttonGetZCR);
            this.groupBox3.Controls.Add(this.buttonSetFMD);
            this.groupBox3.Controls.Add(this.comboBoxZCR);
            this.groupBox3.Controls.Add(this.comboBoxADI);
            this.groupBox3.Controls.Add(this.buttonSetDIV);
            this.groupBox3.Controls.Add(this.buttonGetADI);
            this.groupBox3.Controls.Add(this.buttonGetDIV);
            this.groupBox3.Controls.Add(this.buttonSetADI);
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
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // buttonShowRealtimeCurve
            // 
            resources.ApplyResources(this.buttonShowRealtimeCurve, "buttonShowRealtimeCurve");
            this.buttonShowRealtimeCurve.Name = "buttonShowRealtimeCurve";
            this.buttonShowRealtimeCurve.UseVisualStyleBackColor = true;
            this.buttonShowRealtimeCurve.Click += new System.EventHandler(this.buttonShowRealtimeCurve_Click);
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // progressBar
            // 
            resources.ApplyResources(this.progressBar, "progressBar");
            this.progressBar.Name = "progressBar";
            this.progressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            // 
            // zedGraphControl
            // 
            resources.ApplyResources(this.zedGraphControl, "zedGraphControl");
            this.zedGraphControl.Name = "zedGraphControl";
            this.zedGraphControl.ScrollGrace = 0D;
            this.zedGraphControl.ScrollMaxX = 0D;
            this.zedGraphControl.ScrollMaxY = 0D;
            this.zedGraphControl.ScrollMaxY2 = 0D;
            this.zedGraphControl.ScrollMinX = 0D;
            this.zedGraphControl.ScrollMinY = 0D;
            this.zedGraphControl.ScrollMinY2 = 0D;
            // 
            // timerRealtime
            // 
            this.timerRealtime.Tick += new System.EventHandler(this.timerRealtime_Tick);
            // 
            // groupBoxRealtimeCurve
            // 
            this.groupBoxRealtimeCurve.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.groupBoxRealtimeCurve.Controls.Add(this.textBoxStableTime);
            this.groupBoxRealtimeCurve.Controls.Add(this.buttonResetMSVMaxMin);
            this.groupBoxRealtimeCurve.Controls.Add(this.label26);
            this.groupBoxRealtimeCurve.Controls.Add(this.label25);
            this.groupBoxRealtimeCurve.Controls.Add(this.textBoxMSVMin);
            this.groupBoxRealtimeCurve.Controls.Add(this.textBoxMSVMax);
            this.groupBoxRealtimeCurve.Controls.Add(this.textBoxMSV1);
            this.groupBoxRealtimeCurve.Controls.Add(this.zedGraphControl);
            this.groupBoxRealtimeCurve.Controls.Add(this.buttonHideRealtimeCurve);
            resources.ApplyResources(this.groupBoxRealtimeCurve, "groupBoxRealtimeCurve");
            this.groupBoxRealtimeCurve.Name = "groupBoxRealtimeCurve";
            this.groupBoxRealtimeCurve.TabStop = false;
            // 
            // textBoxStableTime
            // 
            this.textBoxStableTime.BackColor = System.Drawing.Color.Blue;
            resources.ApplyResources(this.textBoxStableTime, "textBoxStableTime");
            this.textBoxStableTime.ForeColor = System.Drawing.SystemColors.Info;
            this.textBoxStableTime.Name = "textBoxStableTime";
            this.textBoxStableTime.ReadOnly = true;
            // 
            // buttonResetMSVMaxMin
            // 
            this.buttonResetMSVMaxMin.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.buttonResetMSVMaxMin, "buttonResetMSVMaxMin");
            this.buttonResetMSVMaxMin.Name = "buttonResetMSVMaxMin";
            this.buttonResetMSVMaxMin.UseVisualStyleBackColor = false;
            this.buttonResetMSVMaxMin.Click += new System.EventHandler(this.buttonResetMSVMaxMin_Click);
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // textBoxMSVMin
            // 
            this.textBoxMSVMin.BackColor = System.Drawing.Color.Blue;
            resources.ApplyResources(this.textBoxMSVMin, "textBoxMSVMin");
            this.textBoxMSVMin.ForeColor = System.Drawing.SystemColors.Info;
            this.textBoxMSVMin.Name = "textBoxMSVMin";
            this.textBoxMSVMin.ReadOnly = true;
            // 
            // textBoxMSVMax
            // 
            this.textBoxMSVMax.BackColor = System.Drawing.Color.Blue;
            resources.ApplyResources(this.textBoxMSVMax, "textBoxMSVMax");
            this.textBoxMSVMax.ForeColor = System.Drawing.SystemColors.Info;
            this.textBoxMSVMax.Name = "textBoxMSVMax";
            this.textBoxMSVMax.ReadOnly = true;
            // 
            // textBoxMSV1
            // 
            this.textBoxMSV1.BackColor = System.Drawing.Color.Blue;
            resources.ApplyResources(this.textBoxMSV1, "textBoxMSV1");
            this.textBoxMSV1.ForeColor = System.Drawing.SystemColors.Info;
            this.textBoxMSV1.Name = "textBoxMSV1";
            this.textBoxMSV1.ReadOnly = true;
            // 
            // buttonHideRealtimeCurve
            // 
            resources.ApplyResources(this.buttonHideRealtimeCurve, "buttonHideRealtimeCurve");
            this.buttonHideRealtimeCurve.Name = "buttonHideRealtimeCurve";
            this.buttonHideRealtimeCurve.UseVisualStyleBackColor = true;
            this.buttonHideRealtimeCurve.Click += new System.EventHandler(this.buttonHideRealtimeCurve_Click);
            // 
            // buttonRefreshParam
            // 
            resources.ApplyResources(this.buttonRefreshParam, "buttonRefreshParam");
            this.buttonRefreshParam.Name = "buttonRefreshParam";
            this.buttonRefreshParam.UseVisualStyleBackColor = true;
            this.buttonRefreshParam.Click += new System.EventHandler(this.buttonRefreshParam_Click);
            // 
            // UCGiant520
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonRefreshParam);
            this.Controls.Add(this.groupBoxRealtimeCurve);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBoxCurrentStatus);
            this.Controls.Add(this.textBoxCommParams);
            this.Controls.Add(this.buttonStopComm);
            this.Controls.Add(this.buttonStartComm);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.textBoxUsartActiveOutputInterval);
            this.Controls.Add(this.textBoxUsartResponseDelay);
            this.Controls.Add(this.label10);
            this.Name = "UCGiant520";
            this.Load += new System.EventHandler(this.UCGiant520_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBoxRealtimeCurve.ResumeLayout(false);
            this.groupBoxRealtimeCurve.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button buttonStartComm;
        private System.Windows.Forms.Button buttonStopComm;
        private System.Windows.Forms.TextBox textBoxMSV;
        private System.Windows.Forms.TextBox textBoxCommParams;
        private System.Windows.Forms.TextBox textBoxCurrentStatus;
        private System.Windows.Forms.TextBox textBoxLDW;
        private System.Windows.Forms.Button buttonGetLDW;
        private System.Windows.Forms.Button buttonSetLDW;
        private System.Windows.Forms.ComboBox comboBoxUBS;
        private System.Windows.Forms.Button buttonGetUBS;
        private System.Windows.Forms.Button buttonSetUBS;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button buttonGetDeviceInfo;
        private System.Windows.Forms.Button buttonGetModInfo;
        private System.Windows.Forms.Button buttonSetModInfo;
        private System.Windows.Forms.Button buttonFillModInfo;
        private System.Windows.Forms.TextBox textBoxDeviceInfo;
        private System.Windows.Forms.TextBox textBoxDeviceManuDate;
        private System.Windows.Forms.TextBox textBoxDeviceManuTime;
        private System.Windows.Forms.TextBox textBoxDeviceSerNo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox textBoxUsartAddress;
        private System.Windows.Forms.ComboBox comboBoxUsartProtocol;
        private System.Windows.Forms.ComboBox comboBoxUsartBaudrate;
        private System.Windows.Forms.ComboBox comboBoxUsartDataBits;
        private System.Windows.Forms.ComboBox comboBoxUsartStopBits;
        private System.Windows.Forms.ComboBox comboBoxUsartParity;
        private System.Windows.Forms.TextBox textBoxUsartResponseDelay;
        private System.Windows.Forms.TextBox textBoxUsartAddressSwitch;
        private System.Windows.Forms.TextBox textBoxUsartActiveOutputInterval;
        private System.Windows.Forms.Button buttonSetUsart;
        private System.Windows.Forms.Button buttonGetUsart;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label labelStable;
        private System.Windows.Forms.Button buttonSetLWT;
        private System.Windows.Forms.Button buttonGetLWT;
        private System.Windows.Forms.TextBox textBoxLWT;
        private System.Windows.Forms.Button buttonSetNOV;
        private System.Windows.Forms.Button buttonGetNOV;
        private System.Windows.Forms.TextBox textBoxNOV;
        private System.Windows.Forms.Button buttonSetFUS;
        private System.Windows.Forms.Button buttonGetFUS;
        private System.Windows.Forms.TextBox textBoxFUS;
        private System.Windows.Forms.Button buttonSetICR;
        private System.Windows.Forms.Button buttonGetICR;
        private System.Windows.Forms.ComboBox comboBoxICR;
        private System.Windows.Forms.Button buttonSetASF;
        private System.Windows.Forms.Button buttonGetASF;
        private System.Windows.Forms.ComboBox comboBoxASF;
        private System.Windows.Forms.Button buttonSetFMD;
        private System.Windows.Forms.Button buttonGetFMD;
        private System.Windows.Forms.ComboBox comboBoxFMD;
        private System.Windows.Forms.Button buttonSetADI;
        private System.Windows.Forms.Button buttonGetADI;
        private System.Windows.Forms.ComboBox comboBoxADI;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox comboBoxWeightChnl;
        private System.Windows.Forms.Button buttonGetChnlParams;
        private System.Windows.Forms.Button buttonSetCEN;
        private System.Windows.Forms.Button buttonGetCEN;
        private System.Windows.Forms.ComboBox comboBoxCEN;
        private System.Windows.Forms.Button buttonSetGAIN;
        private System.Windows.Forms.Button buttonGetGAIN;
        private System.Windows.Forms.ComboBox comboBoxGAIN;
        private System.Windows.Forms.Button buttonSetZCR;
        private System.Windows.Forms.Button buttonGetZCR;
        private System.Windows.Forms.ComboBox comboBoxZCR;
        private System.Windows.Forms.Button buttonSetDIV;
        private System.Windows.Forms.Button buttonGetDIV;
        private System.Windows.Forms.ComboBox comboBoxDIV;
        private System.Windows.Forms.Button buttonSetZSE;
        private System.Windows.Forms.Button buttonGetZSE;
        private System.Windows.Forms.ComboBox comboBoxZSE;
        private System.Windows.Forms.Button buttonSetCOC;
        private System.Windows.Forms.Button buttonGetCOC;
        private System.Windows.Forms.ComboBox comboBoxCOC;
        private System.Windows.Forms.Button buttonSetTDD;
        private System.Windows.Forms.ComboBox comboBoxTDD;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Button buttonSetTAS;
        private System.Windows.Forms.Button buttonTAS;
        private System.Windows.Forms.ComboBox comboBoxTAS;
        private System.Windows.Forms.Button buttonSetZTR;
        private System.Windows.Forms.Button buttonGetZTR;
        private System.Windows.Forms.ComboBox comboBoxZTR;
        private System.Windows.Forms.Button buttonSetZTS;
        private System.Windows.Forms.Button buttonGetZTS;
        private System.Windows.Forms.ComboBox comboBoxZTS;
        private System.Windows.Forms.Button buttonZCR;
        private System.Windows.Forms.Button buttonSetTAV;
        private System.Windows.Forms.Button buttonGetTAV;
        private System.Windows.Forms.TextBox textBoxTAV;
        private System.Windows.Forms.Button buttonSetTAR;
        private System.Windows.Forms.Button buttonSetUntar;
        private System.Windows.Forms.Button buttonSetVST;
        private System.Windows.Forms.Button buttonGetVST;
        private System.Windows.Forms.ComboBox comboBoxVST;
        private System.Windows.Forms.Button buttonSetVSR;
        private System.Windows.Forms.Button buttonGetVSR;
        private System.Windows.Forms.ComboBox comboBoxVSR;
        private System.Windows.Forms.Button buttonLDWCalib;
        private System.Windows.Forms.Button buttonLWTCalib;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ProgressBar progressBar;
        private ZedGraph.ZedGraphControl zedGraphControl;
        private System.Windows.Forms.Timer timerRealtime;
        private System.Windows.Forms.Button buttonShowRealtimeCurve;
        private System.Windows.Forms.GroupBox groupBoxRealtimeCurve;
        private System.Windows.Forms.Button buttonHideRealtimeCurve;
        private System.Windows.Forms.TextBox textBoxMSV1;
        private System.Windows.Forms.TextBox textBoxMSVMin;
        private System.Windows.Forms.TextBox textBoxMSVMax;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Button buttonResetMSVMaxMin;
        private System.Windows.Forms.Button buttonRefreshParam;
        private System.Windows.Forms.TextBox textBoxStableTime;
    }
}
