/*
 * Runs the settings and monitoring page for one weighing device. buttonStartComm_Click builds a
 * CommSrviceGiant204, runs its DoWork on a worker thread and issues the first reads. Every reply
 * raised through MessageSend is passed to the UI thread by _subthread_MessageSend and dispatched
 * by command in Message. Message fills the channel list, the parameter boxes and the statistics,
 * re-enables a control group once its value has arrived, and reads values back after writes. A 50
 * ms timer plots the channel 0 and 1 values kept in msv on two rolling ZedGraph curves. The load
 * handler must run before communication starts, because it builds the list rows, combo box
 * bindings and curves that Message and the timer index into.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Com.DrasaRen.GiantOneSet.Common;
using Com.DrasaRen.GiantOneSet.Utils;
using ZedGraph;
using System.Drawing.Printing;

namespace Com.DrasaRen.GiantOneSet.GUI.Giant204
{
    /// <summary>
    /// The comm service sets errorCode 0 on success and -1 on failure.
    /// </summary>
    internal enum ENUM_COMMUNICATION_ERROR
    {
        /// <summary>
        /// Message treats only this value as success. Any other errorCode, not just -1, counts as a
        /// failure, turns the status box red and takes the failure branch of its command.
        /// </summary>
        NONE = 0
    }

    public partial class UCGiant204 : UserControl, Com.DrasaRen.GiantOneSet.Common.ICommController
    {
        private System.Windows.Forms.Label label1;
        private TextBox textBoxCommParams;
        private System.Windows.Forms.Label label2;
        private TextBox textBoxCurrentStatus;
        private Button buttonStartComm;
        private Button buttonStopComm;
        private Button buttonRefreshParam;
        private Button buttonShowRealtimeCurve;
        private Button buttonSystemStatus;
        private CheckBox checkBoxFastRead;
        private System.Windows.Forms.Label label3;
        private TextBox textBoxCommStatistic;
        private Button buttonResetComm;
        private GroupBox groupBox3;
        private ListViewNF listView;
        private System.Windows.Forms.Label label4;
        private ComboBox comboBoxWeightChnl;
        private Button buttonGetChnlParams;
        private GroupBox groupBox4;
        private Button buttonGetLDW;
        private TextBox textBoxLDW;
        private Button buttonSetLDW;
        private Button buttonLDWCalib;
        private Button buttonGetLWT;
        private TextBox textBoxLWT;
        private Button buttonSetLWT;
        private Button buttonLWTCalib;
        private Button buttonGetCWT;
        private TextBox textBoxCWT;
        private Button buttonSetCWT;
        private Button buttonGetCalibMod;
        private ComboBox comboBoxCalibMod;
        private Button buttonSetCalibMod;
        private Button buttonGetSENDIGI;
        private TextBox textBoxSENDIGI;
        private Button buttonSetSENDIGI;
        private Button buttonGetFUSDIGI;
        private TextBox textBoxFUSDIGI;
        private Button buttonSetFUSDIGI;
        private GroupBox groupBox5;
        private Button buttonGetSZA;
        private TextBox textBoxSZA;
        private Button buttonSetSZA;
        private Button buttonCalibSZA;
        private Button buttonGetSFA;
        private TextBox textBoxSFA;
        private Button buttonSetSFA;
        private Button buttonCalibSFA;
        private Button buttonGetRAT;
        private TextBox textBoxRAT;
        private Button buttonSetRAT;
        private GroupBox groupBox10;
        private System.Windows.Forms.Label label5;
        private ComboBox comboBoxTDD;
        private Button buttonSetTDD;
        private Button buttonReset;
        private GroupBox groupBox6;
        private Button buttonGetFUS;
        private ComboBox comboBoxFUS;
        private Button buttonSetFUS;
        private Button buttonGetDIV;
        private ComboBox comboBoxDIV;
        private Button buttonSetDIV;
        private Button buttonGetDCM;
        private ComboBox comboBoxDCM;
        private Button buttonSetDCM;
        private Button buttonGetADI;
        private ComboBox comboBoxADI;
        private Button buttonSetADI;
        private GroupBox groupBox7;
        private Button buttonGetFMD;
        private ComboBox comboBoxFMD;
        private Button buttonSetFMD;
        private Button buttonGetFILTER1;
        private ComboBox comboBoxFILTER1;
        private Button buttonSetFILTER1;
        private Button buttonGetFILTER2;
        private ComboBox comboBoxFILTER2;
        private Button buttonSetFILTER2;
        private GroupBox groupBox9;
        private Button buttonGetTAS;
        private ComboBox comboBoxTAS;
        private Button buttonSetTAS;
        private Button buttonGetTAV;
        private TextBox textBoxTAV;
        private Button buttonSetTAV;
        private Button buttonSetTAR;
        private Button buttonSetUntar;
        private GroupBox groupBox8;
        private Button buttonGetZTR;
        private ComboBox comboBoxZTR;
        private Button buttonSetZTR;
        private Button buttonGetZCR;
        private ComboBox comboBoxZCR;
        private Button buttonSetZCR;
        private Button buttonGetZSE;
        private ComboBox comboBoxZSE;
        private Button buttonSetZSE;
        private Button buttonGetVSR;
        private ComboBox comboBoxVSR;
        private Button buttonSetVSR;
        private Button buttonZCL;
        private GroupBox groupBox1;
        private Button buttonGetDeviceInfo;
        private TextBox textBoxDeviceInfo;
        private Button buttonGetModInfo;
        private TextBox textBoxDeviceManuDate;
        private TextBox textBoxDeviceManuTime;
        private TextBox textBoxDeviceSerNo;
        private Button buttonFillModInfo;
        private Button buttonSetModInfo;
        private GroupBox groupBox2;
        private System.Windows.Forms.Label label6;
        private ComboBox comboBoxDevicePort;
        private Button buttonGetUsart;
        private Button buttonSetUsart;
        private System.Windows.Forms.Label label7;
        private TextBox textBoxUsartAddress;
        private System.Windows.Forms.Label label8;
        private TextBox textBoxUsartAddressSwitch;
        private System.Windows.Forms.Label label9;
        private ComboBox comboBoxUsartProtocol;
        private System.Windows.Forms.Label label10;
        private ComboBox comboBoxUsartBaudrate;
        private System.Windows.Forms.Label label11;
        private ComboBox comboBoxUsartDataBits;
        private System.Windows.Forms.Label label12;
        private ComboBox comboBoxUsartParity;
        private System.Windows.Forms.Label label13;
        private ComboBox comboBoxUsartStopBits;
        private System.Windows.Forms.Label label14;
        private TextBox textBoxUsartResponseDelay;
        private System.Windows.Forms.Label label15;
        private TextBox textBoxUsartActiveOutputInterval;
        private GroupBox groupBoxSystemStatus;
        private System.Windows.Forms.Label label16;
        private TextBox textBoxChnl0ADTimeoutCnt;
        private System.Windows.Forms.Label label17;
        private TextBox textBoxSystemStatus0;
        private System.Windows.Forms.Label label18;
        private TextBox textBoxChnl1ADTimeoutCnt;
        private System.Windows.Forms.Label label19;
        private TextBox textBoxSystemStatus1;
        private System.Windows.Forms.Label label20;
        private TextBox textBoxChnl2ADTimeoutCnt;
        private System.Windows.Forms.Label label21;
        private TextBox textBoxSystemStatus2;
        private System.Windows.Forms.Label label22;
        private TextBox textBoxChnl3ADTimeoutCnt;
        private System.Windows.Forms.Label label23;
        private TextBox textBoxSystemStatus3;
        private Button buttonGetSystemStatus;
        private GroupBox groupBoxRealtimeCurve;
        private System.Windows.Forms.Label label24;
        private TextBox textBoxCurveMSVChnl0;
        private System.Windows.Forms.Label label25;
        private TextBox textBoxMSVMaxCnnl0;
        private System.Windows.Forms.Label label26;
        private TextBox textBoxMSVMinChnl0;
        private Button buttonResetMSVMaxMinChnl0;
        private ZedGraphControl zedGraphControlChnl0;
        private System.Windows.Forms.Label label27;
        private TextBox textBoxCurveMSVChnl1;
        private System.Windows.Forms.Label label28;
        private TextBox textBoxMSVMaxCnnl1;
        private System.Windows.Forms.Label label29;
        private TextBox textBoxMSVMinChnl1;
        private Button buttonResetMSVMaxMinChnl1;
        private ZedGraphControl zedGraphControlChnl1;
        private Button buttonHideRealtimeCurve;
        private System.Windows.Forms.Timer timerRealtime;
        private IContainer components = null;

        /// <summary>
        /// Win32 GetFocus returns the handle of the window that has keyboard focus if that window
        /// belongs to the calling thread's message queue, and zero otherwise, so it only gives a
        /// useful answer on the UI thread.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "GetFocus", CharSet = CharSet.Auto)]
        internal static extern IntPtr GetFocus();
        private short currWeighChnl = 0;    // current weigh channel being processed
        /// <summary>
        /// Message increments commCount for every reply it receives, failed ones included, and
        /// increments commFailCount only when errorCode is nonzero. The statistic text therefore
        /// shows failures out of all replies.
        /// </summary>
        private uint commCount = 0; // count of successful comm
        private uint commFailCount = 0; // count of fail comm
        /// <summary>
        /// Stays at the default DateTime value until the first SetCurrentStatus call. That call is
        /// therefore more than a second later and takes a sample at once, with commCountDelta
        /// covering every reply counted so far.
        /// </summary>
        private DateTime dateTimePrev;  // time mark for calculating comm statistic
        private uint commCountPrev = 0; // comm count mark for calculating comm statistic
        /// <summary>
        /// Holds the number of replies in the last sampled interval of at least one second. It
        /// changes only when SetCurrentStatus runs, so between samples the text keeps showing the
        /// previous figure.
        /// </summary>
        private uint commCountDelta = 0;    // comm count delta value in current second
        /// <summary>
        /// Writing through the property also shows the parameters via setCommParams; assigning the
        /// field directly skips that step.
        /// </summary>
        public DeviceCommParams deviceCommParams = null;
        public DeviceCommParams DeviceCommParams
        {
            set
            {
                deviceCommParams = value;
                setCommParams();    // accept parameters
            }

            get
            {
                return deviceCommParams;
            }
        }

        /// <summary>
        /// Message writes msv on each successful measurement reply and timerRealtime_Tick reads it.
        /// Both run on the UI thread, since Message is reached through Invoke, so the two never run
        /// at the same time. Message writes only entries 0 to 3, one per list row.
        /// </summary>
        int[] msv = new int[(int)Giant204DataModel.SENSOR_CHANNEL_NUM];   // array to hold realtime values
        /// <summary>
        /// Both extremes start at zero, the int default. Until a reset, the maximum cannot drop
        /// below zero and the minimum cannot rise above it: readings of 50 and 80 show a minimum of
        /// 0.
        /// </summary>
        int[] msvMax = new int[(int)Giant204DataModel.SENSOR_CHANNEL_NUM];
        int[] msvMin = new int[(int)Giant204DataModel.SENSOR_CHANNEL_NUM];
        /// <summary>
        /// Environment.TickCount milliseconds taken at the end of InitZedGraph, which is when the
        /// page loads, not when communication starts. Curve time therefore keeps counting while the
        /// timer is off.
        /// </summary>
        int tickStart = 0; // start time of TimerRealtimeHandler

        /// <summary>
        /// A new instance is assigned on every start. Its replies reach this page only through the
        /// MessageSend handler attached in buttonStartComm_Click.
        /// </summary>
        CommSrviceGiant204 commService = null;
        /// <summary>
        /// Builds the designer controls and registers the page with the shared CommPortManager, so
        /// that it takes part in the stop-all step that begins buttonStartComm_Click.
        /// </summary>
        public UCGiant204()
        {
            InitializeComponent();
            CommPortManager.GetInstance().AddCloseableWindow(this);
        }

        /// <summary>
        /// Starting follows a fixed order. Other controllers are stopped, parameters are taken from
        /// the main window or a dialog, the service is built and its replies hooked, the worker
        /// thread is started, the first reads are issued, and then the buttons are switched and the
        /// plot timer started.
        /// </summary>
        private void buttonStartComm_Click(object sender, EventArgs e)
        {
            // Every open controller is stopped before a new start, so the serial port is free when
            // the worker opens it. That also runs this page's Stop, which drops the settings, so
            // settings handed over by the main window are kept across the call.
            DeviceCommParams handedOver = deviceCommParams;
            CommPortManager.GetInstance().StopAllCommController();//先关闭本机所有硬件的接口，因为串口不能同时被打开使用
            deviceCommParams = handedOver;
            if (null == deviceCommParams)
            {
                // With no parameters handed over, the user is asked for them. OK stores them and
                // shows them through setCommParams. Cancel ends the start, and anything stopped by
                // the step above stays stopped.
                FormDeviceCommParams form = new FormDeviceCommParams();
                if (DialogResult.OK == form.ShowDialog())
                {
                    deviceCommParams = form.deviceCommParams;
                    setCommParams();
                }
                else
                {
                    return;
                }
            }

            try
            {
                // A new service is built for each start from the current parameters, and
                // commService keeps the reference.
                commService = new CommSrviceGiant204(deviceCommParams);
                // The handler is attached before the thread starts, so even the replies to the
                // first reads reach _subthread_MessageSend.
                commService.MessageSend += new CommSrviceGiant204.MessageEventHandler(_subthread_MessageSend);
                // The fast-read check box is read once, here, when the service is created.
                commService.SetFastRead(checkBoxFastRead.Checked);
                Thread workerThread = new Thread(new ThreadStart(commService.DoWork));
                // The worker's UI culture follows the same LANGUAGE_IDX setting as the list
                // headers: index 0 selects zh-CN and any other index en-US. Culture-dependent
                // resource lookups made on the worker thread then use the same language as the
                // page.
                int languageIdx = global::Com.DrasaRen.GiantOneSet.Properties.Settings.Default.LANGUAGE_IDX;
                if (0 == languageIdx)
                {
                    workerThread.CurrentUICulture = new CultureInfo("zh-CN");
                }
                else
                {
                    workerThread.CurrentUICulture = new CultureInfo("en-US");
                }
                // The thread name identifies the worker in debuggers and thread lists.
                workerThread.Name = "CommServiceGiant204";
                // Start can return before the new thread runs. The following loop spins until
                // IsAlive is true, so the reads below are issued only once the worker is running.
                workerThread.Start();
                while (!workerThread.IsAlive) ;

                // The live values and the diagnosis are read over and over; the parameters once.
                GetMSV();
                GetDIAG();
                // RefreshDeviceParams disables the parameter groups and reads every per-channel
                // and device-wide value. Each group becomes usable again when Message handles its
                // reply.
                RefreshDeviceParams();

                // The buttons are switched only after every step above has succeeded. An exception
                // leaves them as they were, with Start still enabled.
                buttonStartComm.Enabled = false;
                buttonStopComm.Enabled = true;
                buttonRefreshParam.Enabled = true;
                // Enabling the timer starts plotting. tickStart is not reset here, so the X axis
                // continues from the time the page loaded.
                timerRealtime.Enabled = true;
            }
            catch (Exception ex)
            {
                // Any exception from building the service, starting the thread or issuing the
                // first reads is shown in full, stack trace included, as ToString renders it.
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// The controls are disabled first and the reads are then queued; each group is enabled
        /// again when its reply arrives, so the user cannot edit a value before it has been loaded.
        /// </summary>
        private void RefreshDeviceParams()
        {
            // The controls for SZA, SFA, RAT and the device-wide fields are not disabled by this
            // step, so they stay usable throughout a refresh.
            enableLDW(false);
            enableLWT(false);
            enableCWT(false);
            enableCALIBMOD(false);
            enableFUS(false);
            enableFUSDIGI(false);
            enableSENDIGI(false);
            enableFMD(false);
            enableFILTER1(false);
            enableFILTER2(false);
            enableTDD(false);
            enableCOC(false);
            enableDIV(false);
            enableZSE(false);
            enableZCR(false);
            enableZTR(false);
            enableTAS(false);
            enableTAR(false);
            enableVSR(false);
            enableVST(false);

            // Every per-channel read uses currWeighChnl, which starts at 0, so the panel shows one
            // channel's settings at a time. Message matches replies by command only, so whatever
            // arrives is shown as belonging to the current channel.
            GetDCM(currWeighChnl);
            GetVSR(currWeighChnl);
            GetTAV(currWeighChnl);
            GetTAS(currWeighChnl);
            GetZTR(currWeighChnl);
            GetZCR(currWeighChnl);
            GetDIV(currWeighChnl);
            GetZSE(currWeighChnl);
            GetADI(currWeighChnl);
            GetFILTER2(currWeighChnl);
            GetFILTER1(currWeighChnl);
            GetFMD(currWeighChnl);
            GetFUS(currWeighChnl);
            GetCALIBMOD(currWeighChnl);
            GetSENDIGI(currWeighChnl);
            GetFUSDIGI(currWeighChnl);
            GetCWT(currWeighChnl);
            GetLDW(currWeighChnl);
            GetLWT(currWeighChnl);
            GetSZA(currWeighChnl);
            GetSFA(currWeighChnl);
            GetRAT(currWeighChnl);

            // The device-wide reads are queued after the per-channel reads.
            GetModInfo();
            GetDeviceInfo();

            // The switch address and the port settings are read together. A SET_USART reply reads
            // both back, in the opposite order.
            GetUsartAddressSwitch();
            GetUsart();

            // System status is read once per refresh. The GET_SYSTEMSTATUS reply fills the four
            // status boxes of the system-status panel.
            GetSystemStatus();
        }

        #region 通信相关的UI操作

        private void buttonStopComm_Click(object sender, EventArgs e)
        {
            Stop();//关闭通信线程
        }
        #endregion

        /// <summary>
        /// Prepares the page once. It sets defaults, builds the list columns and the four channel
        /// rows, binds each combo box to its Giant204DataModel table, sets up both graphs and
        /// leaves communication idle. Message and timerRealtime_Tick index into the rows and curves
        /// created here.
        /// </summary>
        private void UCGiant204_Load(object sender, EventArgs e)
        {
            #region 系统状态默认属性
            // Fast read is on by default. buttonStartComm_Click passes the box state to the
            // service when it starts.
            checkBoxFastRead.Checked = true; // MSV资料实时读取默认为快速读取
            #endregion

            #region 设备信息栏
            // The manufacturing fields cannot be edited by the user, but a GET_MODINFO reply still
            // writes into them.
            textBoxDeviceManuDate.Enabled = false;
            textBoxDeviceManuTime.Enabled = false;
            textBoxDeviceSerNo.Enabled = false;
            // The two module-info buttons are hidden on load. The rest of the device-info group
            // stays visible.
            buttonFillModInfo.Visible = false; //调试阶段才显示的按钮
            buttonSetModInfo.Visible = false; //调试阶段才显示的按钮
            #endregion

            #region 加载通道实时数据列表
            // listView 列标题及长度逐个添加
            int languageIdx = global::Com.DrasaRen.GiantOneSet.Properties.Settings.Default.LANGUAGE_IDX;
            // Column count and order match the nine sub-items of each row. Message writes
            // sub-items by index, from 1 for the display value to 8 for the diagnosis, so both
            // language branches must keep this order.
            if (0 == languageIdx)
            {
                listView.Columns.Add("通道", 50);
                listView.Columns.Add("显示值", 75);
                listView.Columns.Add("毛重", 75);
                listView.Columns.Add("净重", 75);
                listView.Columns.Add("皮重", 75);
                listView.Columns.Add("AD值", 75);
                listView.Columns.Add("mV值", 75);
                listView.Columns.Add("稳定", 300);
                listView.Columns.Add("诊断", 200);

            }
            else
            {
                listView.Columns.Add("Chnl", 50);
                listView.Columns.Add("MSV(MSV_DISP)", 80);
                listView.Columns.Add("Gross", 75);
                listView.Columns.Add("Net", 75);
                listView.Columns.Add("Tare Value", 75);
                listView.Columns.Add("AD Raw", 75);
                listView.Columns.Add("MilliVoltage", 75);
                listView.Columns.Add("Status", 300);
                listView.Columns.Add("Diagnosis", 200);
            }

            // The rows are indexed by channel number.
            ListViewItem[] items = new ListViewItem[(int)Giant204DataModel.SENSOR_CHANNEL_NUM];
            // Each row starts with its channel label and eight placeholders. Message overwrites
            // sub-items 1 to 8 but never the label.
            items[0] = new ListViewItem(new string[] { "Ch.0", "---", "---", "---", "---", "---", "---", "---", "---" });
            items[1] = new ListViewItem(new string[] { "Ch.1", "---", "---", "---", "---", "---", "---", "---", "---" });
            items[2] = new ListViewItem(new string[] { "Ch.2", "---", "---", "---", "---", "---", "---", "---", "---" });
            items[3] = new ListViewItem(new string[] { "Ch.3", "---", "---", "---", "---", "---", "---", "---", "---" });
            // Message loops over rows 0 to 3 on every measurement and diagnosis reply, so these
            // four rows must exist before the first reply arrives.
            listView.Items.AddRange(items);
            #endregion

            #region 参数下拉列表框加载
            // Each combo box displays Name and stores Value. Message selects entries by assigning
            // SelectedValue the integer read from the device, so a device value is shown only if
            // it appears among the Value entries.
            comboBoxWeightChnl.DataSource = Giant204DataModel.weightCHNL;
            comboBoxWeightChnl.DisplayMember = "Name";
            comboBoxWeightChnl.ValueMember = "Value";
            comboBoxCalibMod.DataSource = Giant204DataModel.weightCALIBMOD;
            comboBoxCalibMod.DisplayMember = "Name";
            comboBoxCalibMod.ValueMember = "Value";
            comboBoxFUS.DataSource = Giant204DataModel.weightFUS;
            comboBoxFUS.DisplayMember = "Name";
            comboBoxFUS.ValueMember = "Value";
            comboBoxFMD.DataSource = Giant204DataModel.weightFMD;
            comboBoxFMD.DisplayMember = "Name";
            comboBoxFMD.ValueMember = "Value";
            comboBoxFILTER1.DataSource = Giant204DataModel.weightFILTER1;
            comboBoxFILTER1.DisplayMember = "Name";
            comboBoxFILTER1.ValueMember = "Value";
            comboBoxFILTER2.DataSource = Giant204DataModel.weightFILTER2;
            comboBoxFILTER2.DisplayMember = "Name";
            comboBoxFILTER2.ValueMember = "Value";
            comboBoxADI.DataSource = Giant204DataModel.weightADI;
            comboBoxADI.DisplayMember = "Name";
            comboBoxADI.ValueMember = "Value";
            comboBoxDIV.DataSource = Giant204DataModel.weightDIV;
            comboBoxDIV.DisplayMember = "Name";
            comboBoxDIV.ValueMember = "Value";
            comboBoxDCM.DataSource = Giant204DataModel.weightDCM;
            comboBoxDCM.DisplayMember = "Name";
            comboBoxDCM.ValueMember = "Value";
            comboBoxZSE.DataSource = Giant204DataModel.weightZSE;
            comboBoxZSE.DisplayMember = "Name";
            comboBoxZSE.ValueMember = "Value";
            comboBoxZCR.DataSource = Giant204DataModel.weightZCR;
            comboBoxZCR.DisplayMember = "Name";
            comboBoxZCR.ValueMember = "Value";
            comboBoxZTR.DataSource = Giant204DataModel.weightZTR;
            comboBoxZTR.DisplayMember = "Name";
            comboBoxZTR.ValueMember = "Value";
            comboBoxVSR.DataSource = Giant204DataModel.weightVSR;
            comboBoxVSR.DisplayMember = "Name";
            comboBoxVSR.ValueMember = "Value";
            comboBoxTAS.DataSource = Giant204DataModel.weightTAS;
            comboBoxTAS.DisplayMember = "Name";
            comboBoxTAS.ValueMember = "Value";
            comboBoxTDD.DataSource = Giant204DataModel.weightTDD;
            comboBoxTDD.DisplayMember = "Name";
            comboBoxTDD.ValueMember = "Value";

            // Port and serial settings use the same Name/Value binding. A GET_USART reply assigns
            // their SelectedValue from the register words.
            comboBoxDevicePort.DataSource = Giant204DataModel.devicePort;
            comboBoxDevicePort.DisplayMember = "Name";
            comboBoxDevicePort.ValueMember = "Value";
            comboBoxUsartProtocol.DataSource = Giant204DataModel.commProtocol;
            comboBoxUsartProtocol.DisplayMember = "Name";
            comboBoxUsartProtocol.ValueMember = "Value";
            comboBoxUsartBaudrate.DataSource = Giant204DataModel.commBaudrate;
            comboBoxUsartBaudrate.DisplayMember = "Name";
            comboBoxUsartBaudrate.ValueMember = "Value";
            comboBoxUsartDataBits.DataSource = Giant204DataModel.commDatabits;
            comboBoxUsartDataBits.DisplayMember = "Name";
            comboBoxUsartDataBits.ValueMember = "Value";
            // Binding a data source selects its first entry. Data bits, parity and stop bits are
            // set back to no selection, so they stay empty until the device reply fills them.
            comboBoxUsartDataBits.SelectedIndex = -1;
            comboBoxUsartParity.DataSource = Giant204DataModel.commParity;
            comboBoxUsartParity.DisplayMember = "Name";
            comboBoxUsartParity.ValueMember = "Value";
            comboBoxUsartParity.SelectedIndex = -1;
            comboBoxUsartStopBits.DataSource = Giant204DataModel.commStopbits;
            comboBoxUsartStopBits.DisplayMember = "Name";
            comboBoxUsartStopBits.ValueMember = "Value";
            comboBoxUsartStopBits.SelectedIndex = -1;
            #endregion

            // Only Start is usable until communication runs. Stop and Refresh are enabled by
            // buttonStartComm_Click.
            buttonStartComm.Enabled = true;
            buttonStopComm.Enabled = false;
            buttonRefreshParam.Enabled = false;
            // 初始化曲线
            InitZedGraph();
            // 初始化运行状态面板
            ControlMoveResize cmr1 = new ControlMoveResize(groupBoxSystemStatus, this);
            ControlMoveResize cmr2 = new ControlMoveResize(groupBoxRealtimeCurve, this);

            // This overrides the Enable done in InitZedGraph; the timer runs only while
            // communication is active.
            timerRealtime.Enabled = false;
            groupBoxRealtimeCurve.Visible = false;
            groupBoxSystemStatus.Visible = false;
        }

        /// <summary>
        /// 实时曲线
        /// </summary>
        private void timerRealtime_Tick(object sender, EventArgs e)
        {
            LineItem lineChnl0 = null;
            LineItem lineChnl1 = null;
            IPointListEdit list0 = null;
            IPointListEdit list1 = null;

            // Returning here also skips channel 1, because both curves are updated in the same
            // tick.
            if (0 >= zedGraphControlChnl0.GraphPane.CurveList.Count)
            {
                return;
            }

            // Only the first curve of each pane is used, which is the one InitZedGraph adds. The
            // as-casts make a pane holding another kind of curve or point list end the tick
            // without throwing.
            lineChnl0 = zedGraphControlChnl0.GraphPane.CurveList[0] as LineItem;
            if (null == lineChnl0)
            {
                return;
            }

            // IPointListEdit is needed for Add. The RollingPointPairList created in InitZedGraph
            // implements it and discards its oldest point once it holds 300.
            list0 = lineChnl0.Points as IPointListEdit;
            if (null == list0)
            {
                return;
            }

            // X is seconds since InitZedGraph stored tickStart.
            double x = (Environment.TickCount - tickStart) / 1000.0;
            // msv is read here on the UI thread, so this plots the last value stored.
            double y = msv[0];

            // At the 50 ms interval, up to 20 points are added per second, so 300 points cover
            // about 15 s, more than the 10 s window. Between measurement replies the same value is
            // plotted repeatedly.
            list0.Add(x, y);
            Scale xScale = zedGraphControlChnl0.GraphPane.XAxis.Scale;
            // Once a point falls within one major step of the right edge, the window slides so
            // that it stays 10 s wide with one step of headroom.
            if (x > (xScale.Max - xScale.MajorStep))
            {
                // Example with Max 10 and MajorStep 1: a point at x = 9.05 gives Max 10.05 and Min
                // 0.05. Time counts from page load, so the first point after a late start, say x =
                // 25, moves the window straight to 16 to 26.
                xScale.Max = x + xScale.MajorStep;
                xScale.Min = xScale.Max - 10.0;
            }
            // AxisChange recomputes the scales after the edit, and Invalidate requests a repaint.
            // Without them the new point would not appear until some other redraw.
            zedGraphControlChnl0.AxisChange();
            zedGraphControlChnl0.Invalidate();

            // Channel 1 repeats the same steps on its own pane with the same x, so both curves
            // share one time base.
            if (0 >= zedGraphControlChnl1.GraphPane.CurveList.Count)
            {
                return;
            }
            lineChnl1 = zedGraphControlChnl1.GraphPane.CurveList[0] as LineItem;
            if (null == lineChnl1)
            {
                return;
            }
            list1 = lineChnl1.Points as IPointListEdit;
            if (null == list1)
            {
                return;
            }
            // This is the same msv[1] value that Message shows in textBoxCurveMSVChnl1.
            list1.Add(x, msv[1]);
            xScale = zedGraphControlChnl1.GraphPane.XAxis.Scale;
            if (x > (xScale.Max - xScale.MajorStep))
            {
                xScale.Max = x + xScale.MajorStep;
                xScale.Min = xScale.Max - 10.0;
            }
            zedGraphControlChnl1.AxisChange();
            zedGraphControlChnl1.Invalidate();
        }

        /// <summary>
        /// 初始化实时曲线
        /// </summary>
        private void InitZedGraph()
        {
            // Both panes are set up the same way: a 0 to 10 s X window with 1 s steps, grid lines
            // on both axes, and one blue triangle curve backed by a 300-point rolling list, which
            // timerRealtime_Tick finds as CurveList[0].
            GraphPane pane;

            // 通道0
            pane = zedGraphControlChnl0.GraphPane;
            pane.Title.Text = "实时曲线";
            pane.XAxis.Title.Text = "时间(秒)";
            pane.XAxis.MajorGrid.IsVisible = true;
            pane.YAxis.Title.Text = "称重值";
            pane.YAxis.MajorGrid.IsVisible = true;
            // The rolling list's fixed capacity limits memory use: old points are discarded rather
            // than accumulated for as long as the timer runs.
            RollingPointPairList list = new RollingPointPairList(300);
            LineItem curve = pane.AddCurve("称重值", list, System.Drawing.Color.Blue, SymbolType.Triangle);
            // These X limits are only the starting window; timerRealtime_Tick slides Min and Max
            // as time passes. The Y axis is left to ZedGraph's automatic scaling when AxisChange
            // runs.
            pane.XAxis.Scale.Min = 0;
            pane.XAxis.Scale.Max = 10;
            pane.XAxis.Scale.MinorStep = 1;
            pane.XAxis.Scale.MajorStep = 1;
            zedGraphControlChnl0.AxisChange();

            // 通道1
            pane = zedGraphControlChnl1.GraphPane;
            pane.Title.Text = "实时曲线";
            pane.XAxis.Title.Text = "时间(秒)";
            pane.XAxis.MajorGrid.IsVisible = true;
            pane.YAxis.Title.Text = "称重值";
            pane.YAxis.MajorGrid.IsVisible = true;
            list = new RollingPointPairList(300);
            curve = pane.AddCurve("称重值", list, System.Drawing.Color.Blue, SymbolType.Triangle);
            pane.XAxis.Scale.Min = 0;
            pane.XAxis.Scale.Max = 10;
            pane.XAxis.Scale.MinorStep = 1;
            pane.XAxis.Scale.MajorStep = 1;
            zedGraphControlChnl1.AxisChange();

            // The timer is started here, but UCGiant204_Load disables it again after InitZedGraph
            // returns, so plotting begins only when communication starts.
            timerRealtime.Interval = 50;
            timerRealtime.Enabled = true;
            timerRealtime.Start();
            // tickStart is taken after both graphs are ready. Every x value plotted is measured
            // from this moment.
            tickStart = Environment.TickCount;
        }

        #region 通信信息处理
        /// <summary>
        /// Invoke runs Message on the UI thread that owns the controls and blocks the caller until
        /// Message returns. Replies are therefore handled one at a time in arrival order, and a
        /// message box opened inside Message keeps the caller waiting until the box is closed.
        /// </summary>
        private void _subthread_MessageSend(object sender, MessageEventArgs e)
        {
            // Any exception is discarded. This covers a failed Invoke, for example after the
            // control's handle has been destroyed, and any exception thrown inside Message, which
            // Invoke rethrows here. The reply is then lost without any status update.
            try
            {
                MessageHandler messageHandle = new MessageHandler(Message);
                this.Invoke(messageHandle, new object[] { e });
            }
            catch (Exception)
            {

            }
        }
        #endregion

        // 显示当前状态及发生时间，并弹出提示
        private void SetCurrentStatusAndShowMessage(String message)
        {
            // The box shows the same timestamped text as the status line. It is modal, so the UI
            // thread, and through Invoke the service's caller, waits until it is closed. Unlike
            // SetCurrentStatus, it does not refresh the statistic text.
            textBoxCurrentStatus.Text = DateTime.Now + ": " + message;
            MessageBox.Show(textBoxCurrentStatus.Text);
        }

        /// <summary>
        /// 显示当前连接和传输的情况
        /// </summary>
        private void SetCurrentStatus(String message)
        {
            // The rate is sampled at most once per second, and only when a status is set. For
            // example, commCount 1200 and commCountPrev 1182 give 18/s. The delta covers all the
            // time since the previous sample, which is at least one second.
            if ((DateTime.Now - dateTimePrev).TotalMilliseconds >= 1000)
            {
                commCountDelta = commCount - commCountPrev;
                dateTimePrev = DateTime.Now;
                commCountPrev = commCount;
            }
            // Shown as failures/replies--replies in the last measured second, for example
            // "3/1200--18/s".
            string commStatistic = commFailCount.ToString() + "/" + commCount.ToString() + "--" + commCountDelta.ToString() + "/s";
            textBoxCommStatistic.Text = commStatistic;

            // The concatenation formats DateTime.Now with the current culture.
            textBoxCurrentStatus.Text = DateTime.Now + ": " + message;
        }

        /// <summary>
        /// Handles one reply on the UI thread. It counts the reply, colours the status box, then
        /// switches on the command. GET replies fill their controls and usually re-enable the
        /// matching group. Most SET replies report the outcome and then read the value back, and
        /// for settings that affect the tare they also read TAV and TAS, so the page shows what the
        /// device holds even after a failed write.
        /// </summary>
        public void Message(MessageEventArgs e)
        {
            CommResponse message = e.commRespose;
            // The raw command number is cast to the device's command enum. A number with no case
            // falls to default and is only counted.
            ENUM_COMMAND_Giant204 cmd = (ENUM_COMMAND_Giant204)message.command;
            commCount++;
            // The colour reflects only the latest reply of any command, so a failed parameter read
            // turns the box red until the next successful reply.
            if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
            {
                commFailCount++;
                textBoxCurrentStatus.BackColor = System.Drawing.Color.Red;
            }
            else
            {
                textBoxCurrentStatus.BackColor = System.Drawing.Color.Green;
            }
            switch (cmd)
            {
                // A measurement reply fills the channel list, the msv array and the max/min boxes.
                // message.channel selects the layout: 1 means two values per channel, any other
                // value means seven.
                case ENUM_COMMAND_Giant204.GET_MEASVALUE:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        String str = Properties.Resources.INFO_GET_MEASVALUE_FAIL;
                        SetCurrentStatus(str + '\t' + message.errorText);
                    }
                    else
                    {
                        // A new 4x7 array is created for each reply, so columns missing from the
                        // reply read as 0 rather than keeping earlier values.
                        int[,] values = new int[4, 7];

                        listView.BeginUpdate(); 
                        // In this layout data holds at most eight values, two per channel in
                        // channel order: the value first, then the status word.
                        if (message.channel == 1)
                        {
                            // Example: data index 5 lands in values[2, 1], the status word of
                            // channel 2, and index 6 starts channel 3.
                            for (int i = 0; i < message.data.Count; i++ )
                            {
                                values[i / 2, i % 2] = (int)message.data[i].INT32;
                            }

                            for (int i = 0; i < 4; i++)
                            {
                                msv[i] = (int)values[i, 0];

                                // Sub-items 1 to 7 are written. Sub-item 1 gets the value, 7 the
                                // decoded status, and 2 to 6 a placeholder, because this layout
                                // carries no gross, net, tare, AD or mV figures. Sub-item 8, the
                                // diagnosis, is left to GET_DIAG.
                                for (int j = 1; j < 8; j++)
                                {
                                    if (j == 7)
                                    {
                                        String status = "";
                                        // The cast keeps the low 16 bits of the status word, which
                                        // is what the flag masks test.
                                        ushort statusValue = (ushort)values[i, 1];
                                        // Each of the first three flags adds one of two texts, so
                                        // those three always appear. The remaining flags add text
                                        // only when set, in this fixed order.
                                        if ((statusValue & Giant204DataModel.CHNLSTATUS_WEIGH_DATAREADY) != 0)
                                        {
                                            status += Properties.ResourcesGiant204.CHNLSTATUS_WEIGH_DATAREADY_OK;
                                        }
                                        else
                                        {
                                            status += Properties.ResourcesGiant204.CHNLSTATUS_WEIGH_DATAREADY_NO;
                                        }
                                        if ((statusValue & Giant204DataModel.CHNLSTATUS_WEIGH_STABLE) != 0)
                                        {
                                            status += Properties.ResourcesGiant204.CHNLSTATUS_WEIGH_STABLE_STABLE;
                                        }
                                        else
                                        {
                                            status += Properties.ResourcesGiant204.CHNLSTATUS_WEIGH_STABLE_MOTION;
                                        }
                                        if ((statusValue & Giant204DataModel.CHNLSTATUS_WEIGH_NET_GROSS_FLAG) != 0)
                                        {
                                            status += Properties.ResourcesGiant204.CHNLSTATUS_WEIGH_NET_GROSS_FLAG_NET;
                                        }
                                        else
                                        {
                                            status += Properties.ResourcesGiant204.CHNLSTATUS_WEIGH_NET_GROSS_FLAG_GROSS;
                                        }
                                        if ((statusValue & Giant204DataModel.CHNLSTATUS_WEIGH_POSITIVE_OVERRANGE) != 0)
                                        {
                                            status += Properties.ResourcesGiant204.CHNLSTATUS_WEIGH_POSITIVE_OVERRANGE;
                                        }
                                        else status = status ?? "";
                                        if ((statusValue & Giant204DataModel.CHNLSTATUS_WEIGH_NEGATIVE_OVERRANGE) != 0)
                                        {
                                            status += Properties.ResourcesGiant204.CHNLSTATUS_WEIGH_NEGATIVE_OVERRANGE;
                                        }
                                        else status = status ?? "";
                                        if ((statusValue & Giant204DataModel.CHNLSTATUS_WEIGH_OUTOF_ZCR_RANGE) != 0)
                                        {
                                            status += Properties.ResourcesGiant204.CHNLSTATUS_WEIGH_OUTOF_ZCR_RANGE;
                                        }
                                        else status = status ?? "";
                                        if ((statusValue & Giant204DataModel.CHNLSTATUS_WEIGH_ZCR_TAR_TAS_FAIL) != 0)
                                        {
                                            status += Properties.ResourcesGiant204.CHNLSTATUS_WEIGH_ZCR_TAR_TAS_FAIL;
                                        }
                                        else status = status ?? "";
                                        if ((statusValue & Giant204DataModel.CHNLSTATUS_AD_OVERRANGE) != 0)
                                        {
                                            status += Properties.ResourcesGiant204.CHNLSTATUS_AD_OVERRANGE;
                                        }
                                        else status = status ?? "";
                                        if ((statusValue & Giant204DataModel.CHNLSTATUS_AD_HARDWARE_FAIL) != 0)
                                        {
                                            status += Properties.ResourcesGiant204.CHNLSTATUS_AD_HARDWARE_FAIL;
                                        }
                                        else status = status ?? "";
                                        if ((statusValue & Giant204DataModel.CHNLSTATUS_WEIGH_OUTOF_ZSE_RANGE) != 0)
                                        {
                                            status += Properties.ResourcesGiant204.CHNLSTATUS_WEIGH_OUTOF_ZSE_RANGE;
                                        }
                                        else status = status ?? "";
                                        listView.Items[i].SubItems[j].Text = status;
                                    }
                                    else if (j == 1)
                                    {
                                        listView.Items[i].SubItems[j].Text = values[i, 0].ToString();
                                    }
                                    else
                                    {
                                        listView.Items[i].SubItems[j].Text = "---";
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Here data holds up to 28 values, seven per channel. Each channel has
                            // its value, its status word, columns 2 to 5 shown under the gross,
                            // net, tare and AD headers, and column 6 shown under the mV header.
                            // Example: index 9 goes to values[1, 2], channel 1's gross.
                            for (int i = 0; i < message.data.Count; i++)
                            {
                                values[i / 7, i % 7] = (int)message.data[i].INT32;
                            }

                            for (int i = 0; i < 4; i++)
                            {
                                // Column 0 feeds both the plot array and sub-item 1, as in the
                                // two-value layout.
                                msv[i] = (int)values[i, 0];
                                listView.Items[i].SubItems[1].Text = values[i, 0].ToString();
                                listView.Items[i].SubItems[2].Text = values[i, 2].ToString();
                                listView.Items[i].SubItems[3].Text = values[i, 3].ToString();
                                listView.Items[i].SubItems[4].Text = values[i, 4].ToString();
                                listView.Items[i].SubItems[5].Text = values[i, 5].ToString();
                                // Sub-item 6 shows the mV value from column 6, and sub-item 7
                                // shows the status word of column 1 decoded into flag texts.
                                listView.Items[i].SubItems[6].Text = values[i, 6].ToString();

                                {
                                    String status = "";
                                    // In this layout too the status word is column 1.
                                    ushort statusValue = (ushort)values[i, 1];
                                    // The decoding is the same as in the two-value layout, so a
                                    // change to the flag texts or their order must be made in both
                                    // places.
                                    if ((statusValue & Giant204DataModel.CHNLSTATUS_WEIGH_DATAREADY) != 0)
                                    {
                                        status += Properties.ResourcesGiant204.CHNLSTATUS_WEIGH_DATAREADY_OK;
                                    }
                                    else
                                    {
                                        status += Properties.ResourcesGiant204.CHNLSTATUS_WEIGH_DATAREADY_NO;
                                    }
                                    if ((statusValue & Giant204DataModel.CHNLSTATUS_WEIGH_STABLE) != 0)
                                    {
                                        status += Properties.ResourcesGiant204.CHNLSTATUS_WEIGH_STABLE_STABLE;
                                    }
                                    else
                                    {
                                        status += Properties.ResourcesGiant204.CHNLSTATUS_WEIGH_STABLE_MOTION;
                                    }
                                    if ((statusValue & Giant204DataModel.CHNLSTATUS_WEIGH_NET_GROSS_FLAG) != 0)
                                    {
                                        status += Properties.ResourcesGiant204.CHNLSTATUS_WEIGH_NET_GROSS_FLAG_NET;
                                    }
                                    else
                                    {
                                        status += Properties.ResourcesGiant204.CHNLSTATUS_WEIGH_NET_GROSS_FLAG_GROSS;
                                    }
                                    if ((statusValue & Giant204DataModel.CHNLSTATUS_WEIGH_POSITIVE_OVERRANGE) != 0)
                                    {
                                        status += Properties.ResourcesGiant204.CHNLSTATUS_WEIGH_POSITIVE_OVERRANGE;
                                    }
                                    else status = status ?? "";
                                    if ((statusValue & Giant204DataModel.CHNLSTATUS_WEIGH_NEGATIVE_OVERRANGE) != 0)
                                    {
                                        status += Properties.ResourcesGiant204.CHNLSTATUS_WEIGH_NEGATIVE_OVERRANGE;
                                    }
                                    else status = status ?? "";
                                    if ((statusValue & Giant204DataModel.CHNLSTATUS_WEIGH_OUTOF_ZCR_RANGE) != 0)
                                    {
                                        status += Properties.ResourcesGiant204.CHNLSTATUS_WEIGH_OUTOF_ZCR_RANGE;
                                    }
                                    else status = status ?? "";
                                    if ((statusValue & Giant204DataModel.CHNLSTATUS_WEIGH_ZCR_TAR_TAS_FAIL) != 0)
                                    {
                                        status += Properties.ResourcesGiant204.CHNLSTATUS_WEIGH_ZCR_TAR_TAS_FAIL;
                                    }
                                    else status = status ?? "";
                                    if ((statusValue & Giant204DataModel.CHNLSTATUS_AD_OVERRANGE) != 0)
                                    {
                                        status += Properties.ResourcesGiant204.CHNLSTATUS_AD_OVERRANGE;
                                    }
                                    else status = status ?? "";
                                    if ((statusValue & Giant204DataModel.CHNLSTATUS_AD_HARDWARE_FAIL) != 0)
                                    {
                                        status += Properties.ResourcesGiant204.CHNLSTATUS_AD_HARDWARE_FAIL;
                                    }
                                    else status = status ?? "";
                                    if ((statusValue & Giant204DataModel.CHNLSTATUS_WEIGH_OUTOF_ZSE_RANGE) != 0)
                                    {
                                        status += Properties.ResourcesGiant204.CHNLSTATUS_WEIGH_OUTOF_ZSE_RANGE;
                                    }
                                    else status = status ?? "";
                                    listView.Items[i].SubItems[7].Text = status;
                                }
                            }
                        }
                        // All four rows are set back to white and then the current channel's row
                        // is highlighted, so after each reply the highlight follows currWeighChnl.
                        for (int i = 0; i < 4; i++)
                        {
                            listView.Items[i].BackColor = System.Drawing.Color.White;
                        }

                        listView.Items[(int)(currWeighChnl)].BackColor = System.Drawing.Color.LightBlue;

                        // EndUpdate redraws the list once, after all four rows have changed,
                        // instead of once per sub-item.
                        listView.EndUpdate(); 

                        String str = Properties.Resources.INFO_GET_MEASVALUE_OK;

                        // The maximum and minimum only move outward; the reset buttons restart them.
                        if (msv[0] > msvMax[0])
                        {
                            msvMax[0] = msv[0];
                        }
                        if (msv[0] < msvMin[0])
                        {
                            msvMin[0] = msv[0];
                        }
                        textBoxCurveMSVChnl0.Text = msv[0].ToString();
                        textBoxMSVMaxCnnl0.Text = msvMax[0].ToString();
                        textBoxMSVMinChnl0.Text = msvMin[0].ToString();

                        if (msv[1] > msvMax[1])
                        {
                            msvMax[1] = msv[1];
                        }
                        if (msv[1] < msvMin[1])
                        {
                            msvMin[1] = msv[1];
                        }
                        textBoxCurveMSVChnl1.Text = msv[1].ToString();
                        textBoxMSVMaxCnnl1.Text = msvMax[1].ToString();
                        textBoxMSVMinChnl1.Text = msvMin[1].ToString();
                    }
                    break;

                // A diagnosis reply carries one INT32 for each of the first four channels. Each
                // value is shown both as the list's diagnosis sub-item and in that channel's
                // textBoxChnlNADTimeoutCnt box on the system-status panel.
                case ENUM_COMMAND_Giant204.GET_DIAG:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_GET_WEIGHT_DIAG_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        TextBox[] adTimeoutCntTextBox = new TextBox[]{textBoxChnl0ADTimeoutCnt, textBoxChnl1ADTimeoutCnt, textBoxChnl2ADTimeoutCnt, textBoxChnl3ADTimeoutCnt};

                        listView.BeginUpdate();
                        for (int i = 0; i < 4; i++)
                        {
                            listView.Items[i].SubItems[8].Text = message.data[i].INT32.ToString();
                            adTimeoutCntTextBox[i].Text = message.data[i].INT32.ToString();
                        }

                        // The row highlight is repainted here as well, because this branch has its
                        // own BeginUpdate/EndUpdate pair.
                        for (int i = 0; i < 4; i++)
                        {
                            listView.Items[i].BackColor = System.Drawing.Color.White;
                        }
                        listView.Items[(int)(currWeighChnl)].BackColor = System.Drawing.Color.LightBlue;

                        listView.EndUpdate();

                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_GET_WEIGHT_DIAG_OK + '\t' + message.errorText);
                    }
                    break;

                case ENUM_COMMAND_Giant204.GET_SYSTEMSTATUS:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_GET_WEIGHT_SYSSTATUS_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        TextBox[] textboxs = new TextBox[] { textBoxSystemStatus0, textBoxSystemStatus1, textBoxSystemStatus2, textBoxSystemStatus3 };
                        for (int i = 0; i < 4; i++)
                        {
                            // Only the first unsigned 16-bit word of each of the first four data
                            // items is shown, one per status box.
                            textboxs[i].Text = message.data[i].USHORT16_0.ToString();
                        }

                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_GET_WEIGHT_SYSSTATUS_OK + '\t' + message.errorText);
                    }
                    break;

                // Single-value GET replies follow one pattern: read data[0], show it, report
                // success, then re-enable the group that RefreshDeviceParams disabled. A failed
                // read leaves the group disabled, so the user cannot edit a value that was never
                // loaded.
                case ENUM_COMMAND_Giant204.GET_WEIGHT_LDW:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_GET_WEIGHT_LDW_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        Int32 ldw = (Int32)message.data[0].INT32;
                        textBoxLDW.Text = ldw.ToString();
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_GET_WEIGHT_LDW_OK + '\t' + message.errorText);
                        
                        enableLDW(true);
                    }
                    break;

                // Like most writes, this reply is reported in a message box, and the value is read
                // back whether or not the write succeeded, so the text box shows the device's
                // value rather than what was typed.
                case ENUM_COMMAND_Giant204.SET_WEIGHT_LDW:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatusAndShowMessage(Properties.ResourcesGiant204.INFO_SET_WEIGHT_LDW_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(Properties.ResourcesGiant204.INFO_SET_WEIGHT_LDW_OK + '\t' + message.errorText);
                    }
                    // TAV and TAS are read back as well after this write. The same three reads
                    // follow the LWT, CWT, CALIBMOD, FUS, FUSDIGI, SENDIGI and ZCR writes.
                    GetLDW(currWeighChnl);
                    GetTAV(currWeighChnl);
                    GetTAS(currWeighChnl);
                    break;

                case ENUM_COMMAND_Giant204.GET_WEIGHT_LWT:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_GET_WEIGHT_LWT_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        Int32 lwt = (Int32)message.data[0].INT32;
                        textBoxLWT.Text = lwt.ToString();
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_GET_WEIGHT_LWT_OK + '\t' + message.errorText);
                        
                        enableLWT(true);
                    }
                    break;

                case ENUM_COMMAND_Giant204.SET_WEIGHT_LWT:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatusAndShowMessage(Properties.ResourcesGiant204.INFO_SET_WEIGHT_LWT_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(Properties.ResourcesGiant204.INFO_SET_WEIGHT_LWT_OK + '\t' + message.errorText);
                    }
                    GetLWT(currWeighChnl);
                    GetTAV(currWeighChnl);
                    GetTAS(currWeighChnl);
                    break;

                case ENUM_COMMAND_Giant204.GET_WEIGHT_CWT:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_GET_WEIGHT_CWT_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        Int32 cwt = (Int32)message.data[0].INT32;
                        textBoxCWT.Text = cwt.ToString();
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_GET_WEIGHT_CWT_OK + '\t' + message.errorText);
                        enableCWT(true);
                    }
                    break;

                case ENUM_COMMAND_Giant204.SET_WEIGHT_CWT:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatusAndShowMessage(Properties.ResourcesGiant204.INFO_SET_WEIGHT_CWT_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(Properties.ResourcesGiant204.INFO_SET_WEIGHT_CWT_OK + '\t' + message.errorText);
                    }
                    GetCWT(currWeighChnl);
                    GetTAV(currWeighChnl);
                    GetTAS(currWeighChnl);
                    break;

                // SZA and SFA replies only show the value. RefreshDeviceParams does not disable
                // their controls, so there is nothing to re-enable.
                case ENUM_COMMAND_Giant204.GET_WEIGHT_SZA:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_GET_WEIGHT_SZA_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        Int32 sza = (Int32)message.data[0].INT32;
                        textBoxSZA.Text = sza.ToString();
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_GET_WEIGHT_SZA_OK + '\t' + message.errorText);                       
                    }
                    break;

                // SZA, SFA and RAT writes read back only their own value.
                case ENUM_COMMAND_Giant204.SET_WEIGHT_SZA:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatusAndShowMessage(Properties.ResourcesGiant204.INFO_SET_WEIGHT_SZA_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(Properties.ResourcesGiant204.INFO_SET_WEIGHT_SZA_OK + '\t' + message.errorText);
                    }
                    GetSZA(currWeighChnl);
                    break;

                case ENUM_COMMAND_Giant204.GET_WEIGHT_SFA:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_GET_WEIGHT_SFA_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        Int32 sfa = (Int32)message.data[0].INT32;
                        textBoxSFA.Text = sfa.ToString();
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_GET_WEIGHT_SFA_OK + '\t' + message.errorText);
                    }
                    break;

                case ENUM_COMMAND_Giant204.SET_WEIGHT_SFA:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatusAndShowMessage(Properties.ResourcesGiant204.INFO_SET_WEIGHT_SFA_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(Properties.ResourcesGiant204.INFO_SET_WEIGHT_SFA_OK + '\t' + message.errorText);
                    }
                    GetSFA(currWeighChnl);
                    break;

                case ENUM_COMMAND_Giant204.GET_WEIGHT_RAT:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_GET_WEIGHT_RAT_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        Int32 rat = (Int32)message.data[0].INT32;
                        textBoxRAT.Text = rat.ToString();
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_GET_WEIGHT_RAT_OK + '\t' + message.errorText);

                        enableCWT(true);
                    }
                    break;

                case ENUM_COMMAND_Giant204.SET_WEIGHT_RAT:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatusAndShowMessage(Properties.ResourcesGiant204.INFO_SET_WEIGHT_RAT_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(Properties.ResourcesGiant204.INFO_SET_WEIGHT_RAT_OK + '\t' + message.errorText);
                    }
                    GetRAT(currWeighChnl);
                    break;

                case ENUM_COMMAND_Giant204.GET_WEIGHT_CALIBMOD:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_GET_WEIGHT_CALIBMOD_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        ushort calibmod = (ushort)message.data[0].USHORT16_0;
                        // Combo box parameters arrive as the first unsigned 16-bit word of
                        // data[0]. The word is widened to int before it is assigned as
                        // SelectedValue.
                        comboBoxCalibMod.SelectedValue = (int)calibmod;
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_GET_WEIGHT_CALIBMOD_OK + '\t' + message.errorText);

                        enableCALIBMOD(true);
                    }
                    break;

                case ENUM_COMMAND_Giant204.SET_WEIGHT_CALIBMOD:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatusAndShowMessage(Properties.ResourcesGiant204.INFO_SET_WEIGHT_CALIBMOD_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(Properties.ResourcesGiant204.INFO_SET_WEIGHT_CALIBMOD_OK + '\t' + message.errorText);
                    }
                    GetCALIBMOD(currWeighChnl);
                    GetTAV(currWeighChnl);
                    GetTAS(currWeighChnl);
                    break;

                case ENUM_COMMAND_Giant204.GET_WEIGHT_FUS:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_GET_WEIGHT_FUS_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        ushort fus = (ushort)message.data[0].USHORT16_0;
                        comboBoxFUS.SelectedValue = (int)fus;
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_GET_WEIGHT_FUS_OK + '\t' + message.errorText);

                        enableFUS(true);
                    }
                    break;

                // FUS, FUSDIGI and SENDIGI write results go only to the status line, with no
                // message box, unlike the other writes.
                case ENUM_COMMAND_Giant204.SET_WEIGHT_FUS:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_SET_WEIGHT_FUS_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_SET_WEIGHT_FUS_OK + '\t' + message.errorText);
                    }
                    GetFUS(currWeighChnl);
                    GetTAV(currWeighChnl);
                    GetTAS(currWeighChnl);
                    break;

                case ENUM_COMMAND_Giant204.GET_WEIGHT_FUSDIGI:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_GET_WEIGHT_FUSDIGI_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        Int32 fusdigi = (Int32)message.data[0].INT32;
                        textBoxFUSDIGI.Text = fusdigi.ToString();
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_GET_WEIGHT_FUSDIGI_OK + '\t' + message.errorText);

                        enableFUSDIGI(true);
                    }
                    break;

                case ENUM_COMMAND_Giant204.SET_WEIGHT_FUSDIGI:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_SET_WEIGHT_FUSDIGI_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_SET_WEIGHT_FUSDIGI_OK + '\t' + message.errorText);
                    }
                    GetFUSDIGI(currWeighChnl);
                    GetTAV(currWeighChnl);
                    GetTAS(currWeighChnl);
                    break;

                case ENUM_COMMAND_Giant204.GET_WEIGHT_SENDIGI:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_GET_WEIGHT_SENDIGI_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        Int32 sendigi = (Int32)message.data[0].INT32;
                        textBoxSENDIGI.Text = sendigi.ToString();
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_GET_WEIGHT_SENDIGI_OK + '\t' + message.errorText);

                        enableSENDIGI(true);
                    }
                    break;

                case ENUM_COMMAND_Giant204.SET_WEIGHT_SENDIGI:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_SET_WEIGHT_SENDIGI_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_SET_WEIGHT_SENDIGI_OK + '\t' + message.errorText);
                    }
                    GetSENDIGI(currWeighChnl);
                    GetTAV(currWeighChnl);
                    GetTAS(currWeighChnl);
                    break;

                case ENUM_COMMAND_Giant204.GET_WEIGHT_FMD:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_GET_WEIGHT_FMD_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        ushort fmd = (ushort)message.data[0].USHORT16_0;
                        comboBoxFMD.SelectedValue = (int)fmd;
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_GET_WEIGHT_FMD_OK + '\t' + message.errorText);

                        enableFMD(true);
                    }
                    break;

                case ENUM_COMMAND_Giant204.SET_WEIGHT_FMD:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatusAndShowMessage(Properties.ResourcesGiant204.INFO_SET_WEIGHT_FMD_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(Properties.ResourcesGiant204.INFO_SET_WEIGHT_FMD_OK + '\t' + message.errorText);
                    }
                    // FMD, FILTER1, FILTER2, ADI, DIV, ZSE, ZTR, TAS, VSR and DCM writes likewise
                    // read back only their own value.
                    GetFMD(currWeighChnl);
                    break;

                case ENUM_COMMAND_Giant204.GET_WEIGHT_FILTER1:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_GET_WEIGHT_FTR1_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        ushort fiter1 = (ushort)message.data[0].USHORT16_0;
                        comboBoxFILTER1.SelectedValue = (int)fiter1;
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_GET_WEIGHT_FTR1_OK + '\t' + message.errorText);
                        enableFILTER1(true);
                    }
                    break;

                case ENUM_COMMAND_Giant204.SET_WEIGHT_FILTER1:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatusAndShowMessage(Properties.ResourcesGiant204.INFO_SET_WEIGHT_FTR1_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(Properties.ResourcesGiant204.INFO_SET_WEIGHT_FTR1_OK + '\t' + message.errorText);
                    }
                    GetFILTER1(currWeighChnl);
                    break;

                case ENUM_COMMAND_Giant204.GET_WEIGHT_FILTER2:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_GET_WEIGHT_FTR2_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        ushort fiter2 = (ushort)message.data[0].USHORT16_0;
                        comboBoxFILTER2.SelectedValue = (int)fiter2;
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_GET_WEIGHT_FTR2_OK + '\t' + message.errorText);
                        
                        enableFILTER2(true);
                    }
                    break;

                case ENUM_COMMAND_Giant204.SET_WEIGHT_FILTER2:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatusAndShowMessage(Properties.ResourcesGiant204.INFO_SET_WEIGHT_FTR2_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(Properties.ResourcesGiant204.INFO_SET_WEIGHT_FTR2_OK + '\t' + message.errorText);
                    }
                    GetFILTER2(currWeighChnl);
                    break;

                // A TDD write is followed by a full RefreshDeviceParams. Every group is disabled
                // again and all channel and device values are read again, not just one parameter.
                case ENUM_COMMAND_Giant204.SET_WEIGHT_TDD:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatusAndShowMessage(Properties.ResourcesGiant204.INFO_SET_WEIGHT_TDD_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(Properties.ResourcesGiant204.INFO_SET_WEIGHT_TDD_OK + '\t' + message.errorText);
                    }
                    RefreshDeviceParams();
                    break;

                case ENUM_COMMAND_Giant204.GET_WEIGHT_ADI:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_GET_WEIGHT_ADI_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        ushort adi = (ushort)message.data[0].USHORT16_0;
                        comboBoxADI.SelectedValue = (int)adi;
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_GET_WEIGHT_ADI_OK + '\t' + message.errorText);

                        enableCOC(true);
                    }
                    break;

                case ENUM_COMMAND_Giant204.SET_WEIGHT_ADI:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatusAndShowMessage(Properties.ResourcesGiant204.INFO_SET_WEIGHT_ADI_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(Properties.ResourcesGiant204.INFO_SET_WEIGHT_ADI_OK + '\t' + message.errorText);
                    }
                    GetADI(currWeighChnl);
                    break;

                case ENUM_COMMAND_Giant204.GET_WEIGHT_DIV:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_GET_WEIGHT_DIV_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        ushort div = (ushort)message.data[0].USHORT16_0;
                        comboBoxDIV.SelectedValue = (int)div;
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_GET_WEIGHT_DIV_OK + '\t' + message.errorText);

                        enableDIV(true);
                    }
                    break;

                case ENUM_COMMAND_Giant204.SET_WEIGHT_DIV:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatusAndShowMessage(Properties.ResourcesGiant204.INFO_SET_WEIGHT_DIV_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(Properties.ResourcesGiant204.INFO_SET_WEIGHT_DIV_OK + '\t' + message.errorText);
                    }
                    GetDIV(currWeighChnl);
                    break;

                case ENUM_COMMAND_Giant204.GET_WEIGHT_ZSE:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_GET_WEIGHT_ZSE_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        ushort zse = (ushort)message.data[0].USHORT16_0;
                        comboBoxZSE.SelectedValue = (int)zse;
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_GET_WEIGHT_ZSE_OK + '\t' + message.errorText);

                        enableZSE(true);
                    }
                    break;

                case ENUM_COMMAND_Giant204.SET_WEIGHT_ZSE:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatusAndShowMessage(Properties.ResourcesGiant204.INFO_SET_WEIGHT_ZSE_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(Properties.ResourcesGiant204.INFO_SET_WEIGHT_ZSE_OK + '\t' + message.errorText);
                    }
                    GetZSE(currWeighChnl);
                    break;

                case ENUM_COMMAND_Giant204.GET_WEIGHT_ZCR:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_GET_WEIGHT_ZCR_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        ushort zcr = (ushort)message.data[0].USHORT16_0;
                        comboBoxZCR.SelectedValue = (int)zcr;
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_GET_WEIGHT_ZCR_OK + '\t' + message.errorText);
                        
                        enableZCR(true);
                    }
                    break;

                case ENUM_COMMAND_Giant204.SET_WEIGHT_ZCR:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatusAndShowMessage(Properties.ResourcesGiant204.INFO_SET_WEIGHT_ZCR_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(Properties.ResourcesGiant204.INFO_SET_WEIGHT_ZCR_OK + '\t' + message.errorText);
                    }
                    GetZCR(currWeighChnl);
                    GetTAV(currWeighChnl);
                    GetTAS(currWeighChnl);
                    break;

                case ENUM_COMMAND_Giant204.GET_WEIGHT_ZTR:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_GET_WEIGHT_ZTR_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        ushort ztr = (ushort)message.data[0].USHORT16_0;
                        comboBoxZTR.SelectedValue = (int)ztr;
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_GET_WEIGHT_ZTR_OK + '\t' + message.errorText);

                        enableZTR(true);
                    }
                    break;

                case ENUM_COMMAND_Giant204.SET_WEIGHT_ZTR:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatusAndShowMessage(Properties.ResourcesGiant204.INFO_SET_WEIGHT_ZTR_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(Properties.ResourcesGiant204.INFO_SET_WEIGHT_ZTR_OK + '\t' + message.errorText);
                    }
                    GetZTR(currWeighChnl);
                    break;

                case ENUM_COMMAND_Giant204.GET_WEIGHT_TAS:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_GET_WEIGHT_TAS_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        ushort tas = (ushort)message.data[0].USHORT16_0;
                        comboBoxTAS.SelectedValue = (int)tas;
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_GET_WEIGHT_TAS_OK + '\t' + message.errorText);

                        enableTAS(true);
                    }
                    break;

                case ENUM_COMMAND_Giant204.SET_WEIGHT_TAS:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatusAndShowMessage(Properties.ResourcesGiant204.INFO_SET_WEIGHT_TAS_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(Properties.ResourcesGiant204.INFO_SET_WEIGHT_TAS_OK + '\t' + message.errorText);
                    }
                    GetTAS(currWeighChnl);
                    break;

                // ZCL and device-reset replies are only reported; neither reads anything back.
                case ENUM_COMMAND_Giant204.SET_WEIGHT_ZCL:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatusAndShowMessage(Properties.ResourcesGiant204.INFO_SET_WEIGHT_ZCR_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(Properties.ResourcesGiant204.INFO_SET_WEIGHT_ZCR_OK + '\t' + message.errorText);
                    }
                    break;

                // A TAV reply re-enables the TAR group, which RefreshDeviceParams disabled through
                // enableTAR.
                case ENUM_COMMAND_Giant204.GET_WEIGHT_TAV:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_GET_WEIGHT_TAV_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        Int32 tav = (Int32)message.data[0].INT32;
                        textBoxTAV.Text = tav.ToString();
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_GET_WEIGHT_TAV_OK + '\t' + message.errorText);
                        
                        enableTAR(true);
                    }
                    break;

                case ENUM_COMMAND_Giant204.SET_WEIGHT_TAV:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatusAndShowMessage(Properties.ResourcesGiant204.INFO_SET_WEIGHT_TAV_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(Properties.ResourcesGiant204.INFO_SET_WEIGHT_TAV_OK + '\t' + message.errorText);
                    }
                    GetTAV(currWeighChnl);
                    GetTAS(currWeighChnl);
                    break;

                // The tare and untare action reads back only TAV and TAS.
                case ENUM_COMMAND_Giant204.SET_WEIGHT_UNTARTAR:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatusAndShowMessage(Properties.ResourcesGiant204.INFO_SET_WEIGHT_UNTARTAR_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(Properties.ResourcesGiant204.INFO_SET_WEIGHT_UNTARTAR_OK + '\t' + message.errorText);
                    }
                    GetTAV(currWeighChnl);
                    GetTAS(currWeighChnl);
                    break;

                case ENUM_COMMAND_Giant204.SET_DEVICE_RESET:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatusAndShowMessage(Properties.ResourcesGiant204.INFO_SET_WEIGHT_RESET_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(Properties.ResourcesGiant204.INFO_SET_WEIGHT_RESET_OK + '\t' + message.errorText);
                    }
                    break;

                case ENUM_COMMAND_Giant204.GET_WEIGHT_VSR:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_GET_WEIGHT_VSR_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        ushort vsr = (ushort)message.data[0].USHORT16_0;
                        comboBoxVSR.SelectedValue = (int)vsr;
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_GET_WEIGHT_VSR_OK + '\t' + message.errorText);
                        
                        enableVSR(true);
                    }
                    break;

                case ENUM_COMMAND_Giant204.SET_WEIGHT_VSR:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatusAndShowMessage(Properties.ResourcesGiant204.INFO_SET_WEIGHT_VSR_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(Properties.ResourcesGiant204.INFO_SET_WEIGHT_VSR_OK + '\t' + message.errorText);
                    }
                    GetVSR(currWeighChnl);
                    break;

                case ENUM_COMMAND_Giant204.GET_WEIGHT_DCM:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_GET_WEIGHT_DCM_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        ushort dcm = (ushort)message.data[0].USHORT16_0;
                        comboBoxDCM.SelectedValue = (int)dcm;
                        SetCurrentStatus(Properties.ResourcesGiant204.INFO_GET_WEIGHT_DCM_OK + '\t' + message.errorText);

                        enableVST(true);
                    }
                    break;

                case ENUM_COMMAND_Giant204.SET_WEIGHT_DCM:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatusAndShowMessage(Properties.ResourcesGiant204.INFO_SET_WEIGHT_DCM_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(Properties.ResourcesGiant204.INFO_SET_WEIGHT_DCM_OK + '\t' + message.errorText);
                    }
                    GetDCM(currWeighChnl);
                    break;

                // The name and version reply holds four 16-bit words. Word 0 is compared with
                // MODULEINFO_PRODUCT_SERIES and word 1 selects the name. Any other combination
                // shows the unknown-device text, and the hardware and software versions from words
                // 2 and 3 are appended either way.
                case ENUM_COMMAND_Giant204.GET_DEVICE_NAMEVERSION:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatus(Properties.Resources.INFO_GET_DEVICE_NAMEVERSION_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        SetCurrentStatus(Properties.Resources.INFO_GET_DEVICE_NAMEVERSION_OK);

                        // The array length is MBR_DEVICE_NAMEVERSION_NUM and the loop copies every
                        // data item into it, so a reply must not carry more items than that. A
                        // shorter reply leaves the missing words at 0.
                        short[] devicenameversion = new short[Giant204DataModel.MBR_DEVICE_NAMEVERSION_NUM];
                        IList<DataUnion> dataunions = message.data;
                        for (int i = 0; i < dataunions.Count; i++)
                        {
                            DataUnion dataunion = dataunions[i];
                            devicenameversion[i] = dataunion.SHORT16_0;
                        }

                        Int16 moduleinfo_01 = devicenameversion[0];
                        Int16 moduleinfo_02 = devicenameversion[1];
                        Int16 moduleinfo_03 = devicenameversion[2];
                        Int16 moduleinfo_04 = devicenameversion[3];
                        String deviceName;
                        if (moduleinfo_01 == Giant204DataModel.MODULEINFO_PRODUCT_SERIES)
                        {
                            switch ((ushort)moduleinfo_02)
                            {
                                // Only this model code maps to CONST_DEVICE_GIANT204.
                                case 524:
                                    deviceName = Common.Constant.CONST_DEVICE_GIANT204;
                                    break;
                                default:
                                    deviceName = Properties.Resources.INFO_UNKNOWN_DEVICE;
                                    break;
                            }
                        }
                        else
                        {
                            deviceName = Properties.Resources.INFO_UNKNOWN_DEVICE;
                        }
                        // The finished text is the name followed by, for example, " Ver1.2 3.4":
                        // the hardware version right after Ver, then a space and the software
                        // version.
                        deviceName += " ";
                        deviceName += "Ver";
                        // Each version word is split into its high and low byte, so 258 (0x0102)
                        // gives "1.2". The word is signed, so a value of 0x8000 or above prints
                        // negative parts: -1 gives "0.-1".
                        string hardwareVer = String.Format("{0}.{1}", moduleinfo_03 / 256, moduleinfo_03 % 256);
                        deviceName += hardwareVer;
                        deviceName += " ";
                        string softwareVer = String.Format("{0}.{1}", moduleinfo_04 / 256, moduleinfo_04 % 256);
                        deviceName += softwareVer;
                        textBoxDeviceInfo.Text = deviceName;
                    }
                    break;

                case ENUM_COMMAND_Giant204.GET_MODINFO:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatus(Properties.Resources.INFO_GET_MODINFO_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        SetCurrentStatus(Properties.Resources.INFO_GET_MODINFO_OK + '\t' + message.errorText);
                        // The array has MBR_D_MODINFO_NUM + 1 slots and the code below reads four
                        // of them. A shorter reply leaves the missing words at 0.
                        short[] modinfo = new short[Giant204DataModel.MBR_D_MODINFO_NUM + 1];
                        IList<DataUnion> dataunions = message.data;
                        for (int i = 0; i < dataunions.Count; i++)
                        {
                            DataUnion dataunion = dataunions[i];
                            modinfo[i] = dataunion.SHORT16_0;
                        }
                        // Word 0 is printed as it is, and words 1 and 2 are split into high and
                        // low bytes. For example, 7 and 773 (0x0305) give "7-3-5", and 1541
                        // (0x0605) gives "6:5" with no zero padding. Word 3 is shown as a signed
                        // 16-bit serial number.
                        string date = String.Format("{0}-{1}-{2}", modinfo[0], modinfo[1] / 256, modinfo[1] % 256);
                        textBoxDeviceManuDate.Text = date;
                        date = String.Format("{0}:{1}", modinfo[2] / 256, modinfo[2] % 256);
                        textBoxDeviceManuTime.Text = date;
                        Int16 devSerialNumber = modinfo[3];
                        textBoxDeviceSerNo.Text = devSerialNumber.ToString();
                    }
                    break;

                case ENUM_COMMAND_Giant204.SET_MODINFO:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatusAndShowMessage(Properties.Resources.INFO_SET_MODINFO_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(Properties.Resources.INFO_SET_MODINFO_OK + '\t' + message.errorText);
                    }
                    GetModInfo();
                    break;

                case ENUM_COMMAND_Giant204.GET_USART:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatus(Properties.Resources.INFO_GET_USART_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        SetCurrentStatus(Properties.Resources.INFO_GET_USART_OK + '\t' + message.errorText);
                        // The array has MBR_USART485_NUM + 1 slots and every data item is copied
                        // into it in order, so the reply must not be longer than that.
                        short[] usart = new short[Giant204DataModel.MBR_USART485_NUM + 1];
                        IList<DataUnion> dataunions = message.data;
                        for (int i = 0; i < dataunions.Count; i++)
                        {
                            DataUnion dataunion = dataunions[i];
                            usart[i] = dataunion.SHORT16_0;
                        }
                        // The port words are mapped by position: 0 address, 1 baud rate, 2
                        // protocol, 3 parity, 4 data bits, 5 stop bits, 6 response delay, 7 active
                        // output interval. A change to the register layout means changing these
                        // indexes.
                        textBoxUsartAddress.Text = usart[0].ToString();
                        comboBoxUsartBaudrate.SelectedValue = (int)usart[1];
                        comboBoxUsartProtocol.SelectedValue = (int)usart[2];
                        comboBoxUsartParity.SelectedValue = (int)usart[3];
                        comboBoxUsartDataBits.SelectedValue = (int)usart[4];
                        comboBoxUsartStopBits.SelectedValue = (int)usart[5];
                        textBoxUsartResponseDelay.Text = usart[6].ToString();
                        textBoxUsartActiveOutputInterval.Text = usart[7].ToString();
                    }
                    break;

                case ENUM_COMMAND_Giant204.SET_USART:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatusAndShowMessage(Properties.Resources.INFO_SET_USART_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(Properties.Resources.INFO_SET_USART_OK + '\t' + message.errorText);
                    }
                    // After a port write, both the port settings and the switch address are read
                    // back.
                    GetUsart();
                    GetUsartAddressSwitch();
                    break;

                case ENUM_COMMAND_Giant204.GET_USARTADDRESSSWITCH:
                    if (message.errorCode != (int)ENUM_COMMUNICATION_ERROR.NONE)
                    {
                        SetCurrentStatus(Properties.Resources.INFO_GET_SWITCHADDR_FAIL + '\t' + message.errorText);
                    }
                    else
                    {
                        SetCurrentStatus(Properties.Resources.INFO_GET_SWITCHADDR_OK + '\t' + message.errorText);
                        // The array holds one word, so this reply must carry exactly one data
                        // item. That word is shown as a signed number.
                        short[] switchaddress = new short[1];
                        IList<DataUnion> dataunions = message.data;
                        for (int i = 0; i < dataunions.Count; i++)
                        {
                            DataUnion dataunion = dataunions[i];
                            switchaddress[i] = dataunion.SHORT16_0;
                        }
                        textBoxUsartAddressSwitch.Text = switchaddress[0].ToString();
                    }
                    break;

                // A command with no case here is still counted and still colours the status box,
                // but changes nothing else.
                default:
                    break;
            }
        }
    }
}
