/*
 * Drives a two-channel weighing device from a WinForms user control: a button starts a background
 * communication worker, and the control queues read requests for the device's parameters. Results
 * arrive as events raised on that worker thread and are marshalled onto the UI thread. Starting
 * communication first stops every other registered comm controller, because the serial port cannot
 * be shared. It then takes the comm parameters from the property or a dialog, builds a
 * CommSrviceGiant522, runs its DoWork on a named thread and queues a full parameter refresh. A 50
 * ms timer plots the per-channel msv values into two rolling ZedGraph curves. SetCurrentStatus
 * turns the shared success and failure counters into a status line.
 */
namespace Com.DrasaRen.GiantOneSet.GUI.Giant522
{
    using System;
    using System.Drawing;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Threading;
    using System.IO.Ports;
    using ZedGraph;
    using System.Runtime.InteropServices;
    using Com.DrasaRen.GiantOneSet.Utils;
    using Com.DrasaRen.GiantOneSet.Common;
    using System.Globalization;

    public partial class UCGiant522 : UserControl, ICommController
    {
        private Button buttonStartComm;
        private Button buttonStopComm;
        private TextBox textBoxCommParams;
        private TextBox textBoxCurrentStatus;
        private TextBox textBoxLDW;
        private Button buttonGetLDW;
        private Button buttonSetLDW;
        private ComboBox comboBoxUBS;
        private Button buttonGetUBS;
        private Button buttonSetUBS;
        private System.Windows.Forms.Label label1;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private Button buttonGetDeviceInfo;
        private Button buttonGetModInfo;
        private Button buttonSetModInfo;
        private Button buttonFillModInfo;
        private TextBox textBoxDeviceInfo;
        private TextBox textBoxDeviceManuDate;
        private TextBox textBoxDeviceManuTime;
        private TextBox textBoxDeviceSerNo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private TextBox textBoxUsartAddress;
        private ComboBox comboBoxUsartProtocol;
        private ComboBox comboBoxUsartBaudrate;
        private ComboBox comboBoxUsartDataBits;
        private ComboBox comboBoxUsartStopBits;
        private ComboBox comboBoxUsartParity;
        private TextBox textBoxUsartResponseDelay;
        private TextBox textBoxUsartAddressSwitch;
        private TextBox textBoxUsartActiveOutputInterval;
        private Button buttonSetUsart;
        private Button buttonGetUsart;
        private Button buttonSetLWT;
        private Button buttonGetLWT;
        private TextBox textBoxLWT;
        private Button buttonSetNOV;
        private Button buttonGetNOV;
        private TextBox textBoxNOV;
        private Button buttonSetFUS;
        private Button buttonGetFUS;
        private TextBox textBoxFUS;
        private Button buttonSetICR;
        private Button buttonGetICR;
        private ComboBox comboBoxICR;
        private Button buttonSetFILTER1;
        private Button buttonGetFILTER1;
        private ComboBox comboBoxFILTER1;
        private Button buttonSetFMD;
        private Button buttonGetFMD;
        private ComboBox comboBoxFMD;
        private Button buttonSetFILTER2;
        private Button buttonGetFILTER2;
        private ComboBox comboBoxFILTER2;
        private System.Windows.Forms.Label label12;
        private ComboBox comboBoxWeightChnl;
        private Button buttonGetChnlParams;
        private Button buttonSetCEN;
        private Button buttonGetCEN;
        private ComboBox comboBoxCEN;
        private Button buttonSetGAIN;
        private Button buttonGetGAIN;
        private ComboBox comboBoxGAIN;
        private Button buttonSetZCR;
        private Button buttonGetZCR;
        private ComboBox comboBoxZCR;
        private Button buttonSetDIV;
        private Button buttonGetDIV;
        private ComboBox comboBoxDIV;
        private Button buttonSetZSE;
        private Button buttonGetZSE;
        private ComboBox comboBoxZSE;
        private Button buttonSetCOC;
        private Button buttonGetCOC;
        private ComboBox comboBoxCOC;
        private Button buttonSetTDD;
        private ComboBox comboBoxTDD;
        private System.Windows.Forms.Label label13;
        private Button buttonSetTAS;
        private Button buttonGetTAS;
        private ComboBox comboBoxTAS;
        private Button buttonSetZTR;
        private Button buttonGetZTR;
        private ComboBox comboBoxZTR;
        private Button buttonSetZTS;
        private Button buttonGetZTS;
        private ComboBox comboBoxZTS;
        private Button buttonZCR;
        private Button buttonSetTAV;
        private Button buttonGetTAV;
        private TextBox textBoxTAV;
        private Button buttonSetTAR;
        private Button buttonSetUntar;
        private Button buttonSetVST;
        private Button buttonGetVST;
        private ComboBox comboBoxVST;
        private Button buttonSetVSR;
        private Button buttonGetVSR;
        private ComboBox comboBoxVSR;
        private Button buttonLDWCalib;
        private Button buttonLWTCalib;
        private GroupBox groupBox3;
        private System.Windows.Forms.Label label14;
        private ZedGraphControl zedGraphControlChnl0;
        private System.Windows.Forms.Timer timerRealtime;
        private Button buttonShowRealtimeCurve;
        private GroupBox groupBoxRealtimeCurve;
        private Button buttonHideRealtimeCurve;
        private TextBox textBoxCurveMSVChnl0;
        private TextBox textBoxMSVMinChnl0;
        private TextBox textBoxMSVMaxCnnl0;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label25;
        private Button buttonResetMSVMaxMinChnl0;
        private Button buttonRefreshParam;
        private TextBox textBoxStableTimeChnl0;
        private TextBox textBoxStableTimeChnl1;
        private Button buttonResetMSVMaxMinChnl1;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private TextBox textBoxMSVMinChnl1;
        private TextBox textBoxMSVMaxCnnl1;
        private TextBox textBoxCurveMSVChnl1;
        private ZedGraphControl zedGraphControlChnl1;
        private Button buttonSystemStatus;
        private CheckBox checkBoxFastRead;
        private ListViewNF listView;
        private GroupBox groupBoxSystemStatus;
        private TextBox textBoxSystemStatus3;
        private System.Windows.Forms.Label label18;
        private TextBox textBoxSystemStatus2;
        private System.Windows.Forms.Label label19;
        private TextBox textBoxSystemStatus1;
        private System.Windows.Forms.Label label20;
        private TextBox textBoxSystemStatus0;
        private System.Windows.Forms.Label label21;
        private TextBox textBoxChnl1ADTimeoutCnt;
        private System.Windows.Forms.Label label15;
        private Button buttonGetSystemStatus;
        private TextBox textBoxChnl0ADTimeoutCnt;
        private System.Windows.Forms.Label label11;
        private Button buttonResetComm;
        private TextBox textBoxCommStatistic;
        private IContainer components = null;

        /// <summary>
        /// Win32 GetFocus returns the handle of the window that has keyboard focus in the calling
        /// thread's message queue, or IntPtr.Zero when no window there has focus.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "GetFocus", CharSet = CharSet.Auto)]
        internal static extern IntPtr GetFocus();
        /// <summary>
        /// Passed as the channel argument to every per-channel Get call in RefreshDeviceParams; it
        /// starts at 0, so a refresh right after start reads channel 0.
        /// </summary>
        private short currWeighChnl = 0;    // current weigh channel being processed
        private uint commCount = 0; // count of successful comm
        private uint commFailCount = 0; // count of fail comm
        /// <summary>
        /// Left at default(DateTime) until first used, so the first SetCurrentStatus call always
        /// passes its one-second test and takes the whole commCount as the first delta.
        /// </summary>
        private DateTime dateTimePrev;  // time mark for calculating comm statistic
        private uint commCountPrev = 0; // comm count mark for calculating comm statistic
        private uint commCountDelta = 0;    // comm count delta value in current second
        /// <summary>
        /// Null means no parameters have been chosen yet, in which case buttonStartComm_Click asks
        /// for them with a dialog. Assigning this public field directly skips setCommParams, unlike
        /// the property below.
        /// </summary>
        public DeviceCommParams deviceCommParams = null;
        /// <summary>
        /// The setter applies the new parameters right away through setCommParams. Code that writes
        /// the field instead, as the start handler does, gets no such update.
        /// </summary>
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
        /// Indexed by channel. The timer reads indexes 0 and 1 and the list view is filled with two
        /// rows, so SENSOR_CHANNEL_NUM must be at least 2.
        /// </summary>
        int[] msv = new int[(int)Giant522DataModel.SENSOR_CHANNEL_NUM];   // array to hold realtime values
        /// <summary>
        /// Per-channel running maximum of msv, paired with msvMin below.
        /// </summary>
        int[] msvMax = new int[(int)Giant522DataModel.SENSOR_CHANNEL_NUM];
        int[] msvMin = new int[(int)Giant522DataModel.SENSOR_CHANNEL_NUM];

        /// <summary>
        /// Together with currStableStatus, lets a change of a channel's stable flag be detected by
        /// comparing the previous and current values.
        /// </summary>
        ushort[] prevStableStatus = new ushort[(int)Giant522DataModel.SENSOR_CHANNEL_NUM];  // previous stable status
        ushort[] currStableStatus = new ushort[(int)Giant522DataModel.SENSOR_CHANNEL_NUM];  // current stable status
        /// <summary>
        /// dtStart and dtEnd are per-channel times of entering and leaving the stable state, from
        /// which a stable duration can be taken.
        /// </summary>
        DateTime[] dtStart = new DateTime[(int)Giant522DataModel.SENSOR_CHANNEL_NUM];   // start date/time of one channel start to get into stable status
        DateTime[] dtEnd = new DateTime[(int)Giant522DataModel.SENSOR_CHANNEL_NUM];
        /// <summary>
        /// Set by InitZedGraph from Environment.TickCount; the timer subtracts it to get the x
        /// coordinate in milliseconds since curve setup.
        /// </summary>
        int tickStart = 0; // start time of TimerRealtimeHandler

        /// <summary>
        /// Null until communication is started. GetDIAG, GetSystemStatus and RefreshDeviceParams
        /// dereference it, so they may only run after buttonStartComm_Click has created it.
        /// </summary>
        CommSrviceGiant522 commService = null;
        /// <summary>
        /// Registering with CommPortManager is what lets StopAllCommController, called from any
        /// controller's start button, reach this control too.
        /// </summary>
        public UCGiant522()
        {
            InitializeComponent();
            CommPortManager.GetInstance().AddCloseableWindow(this);
        }

        /// <summary>
        /// Starts a communication session. It needs parameters, a new service instance, a running
        /// worker thread and a queued refresh, in that order, before the timer and buttons switch
        /// to the running state.
        /// </summary>
        private void buttonStartComm_Click(object sender, EventArgs e)
        {
            // The reference is kept across StopAllCommController and written back afterwards, so
            // the parameters handed over before this click are still used whatever that call does
            // to this control's field.
            DeviceCommParams handedOver = deviceCommParams;
            CommPortManager.GetInstance().StopAllCommController();//先关闭本机所有硬件的接口，因为串口不能同时被打开使用
            deviceCommParams = handedOver;
            // With no parameters the dialog is shown. Cancel returns without creating a service,
            // and OK stores the dialog's parameters and applies them to the UI.
            if (null == deviceCommParams)
            {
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
                // A new service is built on every start, so queued requests and subscriptions from
                // an earlier session are not reused.
                commService = new CommSrviceGiant522(deviceCommParams);
                // The service raises MessageSend on the worker thread; _subthread_MessageSend
                // forwards each event to the UI thread.
                commService.MessageSend += new CommSrviceGiant522.MessageEventHandler(_subthread_MessageSend);
                Thread workerThread = new Thread(new ThreadStart(commService.DoWork));
                // LANGUAGE_IDX 0 gives the worker a zh-CN UI culture and any other value gives
                // en-US, which decides the culture used for resource lookups on that thread.
                int languageIdx = global::Com.DrasaRen.GiantOneSet.Properties.Settings.Default.LANGUAGE_IDX;
                if (0 == languageIdx)
                {
                    workerThread.CurrentUICulture = new CultureInfo("zh-CN");
                }
                else
                {
                    workerThread.CurrentUICulture = new CultureInfo("en-US");
                }
                workerThread.Name = "CommServiceGiant522";
                workerThread.Start();
                while (!workerThread.IsAlive) ;

                RefreshDeviceParams();

                buttonStartComm.Enabled = false;
                buttonStopComm.Enabled = true;
                buttonRefreshParam.Enabled = true;
                timerRealtime.Enabled = true;
            }
            catch (Exception ex)
            {
                // Any exception from building the service or starting the thread is shown in full.
                // The buttons are then left as they were, so Start stays enabled and the timer
                // stays off.
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// First disables the controls of each parameter through its enable method with false, then
        /// queues one read per parameter for currWeighChnl. After those it queues module and device
        /// info, serial settings, diagnosis, system status and the live value. The service receives
        /// the requests in this order, and commService must already exist.
        /// </summary>
        private void RefreshDeviceParams()
        {
            enableLDW(false);
            enableLWT(false);
            enableNOV(false);
            enableFUS(false);
            enableUBS(false);
            enableICR(false);
            enableFMD(false);
            enableFILTER1(false);
            enableFILTER2(false);
            enableTDD(false);
            enableCOC(false);
            enableDIV(false);
            enableZSE(false);
            enableZCR(false);
            enableZTR(false);
            enableZTS(false);
            enableTAS(false);
            enableTAR(false);
            enableVSR(false);
            enableVST(false);

            // The per-channel reads all use currWeighChnl's current value, so changing the channel
            // before calling this method decides which channel's parameters are loaded.
            GetVST(currWeighChnl);
            GetVSR(currWeighChnl);
            GetTAV(currWeighChnl);
            GetTAS(currWeighChnl);
            GetZTR(currWeighChnl);
            GetZTS(currWeighChnl);
            GetZCR(currWeighChnl);
            GetDIV(currWeighChnl);
            GetZSE(currWeighChnl);
            GetCOC(currWeighChnl);
            GetFILTER2(currWeighChnl);
            GetFILTER1(currWeighChnl);
            GetFMD(currWeighChnl);
            GetICR(currWeighChnl);
            GetUBS(currWeighChnl);
            GetFUS(currWeighChnl);
            GetNOV(currWeighChnl);
            GetLDW(currWeighChnl);
            GetLWT(currWeighChnl);

            GetModInfo();
            GetDeviceInfo();

            GetUsartAddressSwitch();
            GetUsart();

            GetDIAG();
            GetSystemStatus();
            GetMSV();
        }

        /// <summary>
        /// Only the command field is set. Diagnosis goes through AddCommonRequest, while
        /// GetSystemStatus below uses AddUserRequest, so the two commands enter the service by
        /// different methods.
        /// </summary>
        private void GetDIAG()
        {
            CommRequest commRequest = new CommRequest();
            commRequest.command = (int)ENUM_COMMAND_GIANT522.GET_DIAG;
            commService.AddCommonRequest(commRequest);
        }

        private void GetSystemStatus()
        {
            CommRequest commRequest = new CommRequest();
            commRequest.command = (int)ENUM_COMMAND_GIANT522.GET_SYSTEMSTATUS;
            commService.AddUserRequest(commRequest);
        }

        #region 通信相关的UI操作

        /// <summary>
        /// Delegates to Stop, which ends the worker session started by buttonStartComm_Click.
        /// </summary>
        private void buttonStopComm_Click(object sender, EventArgs e)
        {
            Stop();//关闭通信线程
        }
        #endregion

        /// <summary>
        /// Builds the static UI: the list view columns and rows, the combo box bindings, the
        /// initial button states and the curves. It leaves the timer stopped and both floating
        /// panels hidden until communication starts.
        /// </summary>
        private void UCGiant522_Load(object sender, EventArgs e)
        {
            #region 系统状态默认属性
            // Checked by default so that live MSV data is read in fast mode.
            checkBoxFastRead.Checked = true; // MSV资料实时读取默认为快速读取
            #endregion

            #region 设备信息栏
            // The manufacture date, time and serial number boxes are disabled, so the user can
            // view them but not edit them.
            textBoxDeviceManuDate.Enabled = false;
            textBoxDeviceManuTime.Enabled = false;
            textBoxDeviceSerNo.Enabled = false;
            buttonFillModInfo.Visible = false; //调试阶段才显示的按钮
            buttonSetModInfo.Visible = false; //调试阶段才显示的按钮
            #endregion

            #region 加载通道实时数据列表
            // listView 列标题及长度逐个添加
            int languageIdx = global::Com.DrasaRen.GiantOneSet.Properties.Settings.Default.LANGUAGE_IDX;
            // The column set follows LANGUAGE_IDX, as on the worker thread: 0 gives Chinese
            // headers and any other value gives English. Both sets have nine columns in the same
            // order.
            if (0 == languageIdx)
            {
                listView.Columns.Add("通道", 50);
                listView.Columns.Add("显示值", 75);
                listView.Columns.Add("毛重", 75);
                listView.Columns.Add("净重", 75);
                listView.Columns.Add("皮重", 75);
                listView.Columns.Add("AD值", 75);
                listView.Columns.Add("mV值", 75);
                listView.Columns.Add("稳定", 400);
                listView.Columns.Add("诊断", 400);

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
                listView.Columns.Add("Status", 400);
                listView.Columns.Add("Diagnosis", 400);
            }

            // Each row carries nine strings, one per column: the channel label, then "---"
            // placeholders until device data replaces them.
            ListViewItem[] items = new ListViewItem[(int)Giant522DataModel.SENSOR_CHANNEL_NUM];
            items[0] = new ListViewItem(new string[] { "Ch.0", "---", "---", "---", "---", "---", "---", "---", "---" });
            items[1] = new ListViewItem(new string[] { "Ch.1", "---", "---", "---", "---", "---", "---", "---", "---" });
            listView.Items.AddRange(items);
            #endregion

            #region 参数下拉列表框加载
            // Each parameter combo box is bound to a list from Giant522DataModel. It shows the
            // item's Name, and SelectedValue yields the item's Value.
            comboBoxGAIN.DataSource = Giant522DataModel.weightGAIN;
            comboBoxGAIN.DisplayMember = "Name";
            comboBoxGAIN.ValueMember = "Value";
            comboBoxCEN.DataSource = Giant522DataModel.weightCEN;
            comboBoxCEN.DisplayMember = "Name";
            comboBoxCEN.ValueMember = "Value";
            comboBoxWeightChnl.DataSource = Giant522DataModel.weightCHNL;
            comboBoxWeightChnl.DisplayMember = "Name";
            comboBoxWeightChnl.ValueMember = "Value";
            comboBoxUBS.DataSource = Giant522DataModel.weightUBS;
            comboBoxUBS.DisplayMember = "Name";
            comboBoxUBS.ValueMember = "Value";
            comboBoxICR.DataSource = Giant522DataModel.weightICR;
            comboBoxICR.DisplayMember = "Name";
            comboBoxICR.ValueMember = "Value";
            comboBoxFMD.DataSource = Giant522DataModel.weightFMD;
            comboBoxFMD.DisplayMember = "Name";
            comboBoxFMD.ValueMember = "Value";
            comboBoxFILTER1.DataSource = Giant522DataModel.weightFILTER1;
            comboBoxFILTER1.DisplayMember = "Name";
            comboBoxFILTER1.ValueMember = "Value";
            comboBoxFILTER2.DataSource = Giant522DataModel.weightFILTER2;
            comboBoxFILTER2.DisplayMember = "Name";
            comboBoxFILTER2.ValueMember = "Value";
            comboBoxCOC.DataSource = Giant522DataModel.weightCOC;
            comboBoxCOC.DisplayMember = "Name";
            comboBoxCOC.ValueMember = "Value";
            comboBoxDIV.DataSource = Giant522DataModel.weightDIV;
            comboBoxDIV.DisplayMember = "Name";
            comboBoxDIV.ValueMember = "Value";
            comboBoxZSE.DataSource = Giant522DataModel.weightZSE;
            comboBoxZSE.DisplayMember = "Name";
            comboBoxZSE.ValueMember = "Value";
            comboBoxZCR.DataSource = Giant522DataModel.weightZCR;
            comboBoxZCR.DisplayMember = "Name";
            comboBoxZCR.ValueMember = "Value";
            comboBoxZTR.DataSource = Giant522DataModel.weightZTR;
            comboBoxZTR.DisplayMember = "Name";
            comboBoxZTR.ValueMember = "Value";
            comboBoxZTS.DataSource = Giant522DataModel.weightZTS;
            comboBoxZTS.DisplayMember = "Name";
            comboBoxZTS.ValueMember = "Value";
            comboBoxTAS.DataSource = Giant522DataModel.weightTAS;
            comboBoxTAS.DisplayMember = "Name";
            comboBoxTAS.ValueMember = "Value";
            comboBoxVSR.DataSource = Giant522DataModel.weightVSR;
            comboBoxVSR.DisplayMember = "Name";
            comboBoxVSR.ValueMember = "Value";
            comboBoxVST.DataSource = Giant522DataModel.weightVST;
            comboBoxVST.DisplayMember = "Name";
            comboBoxVST.ValueMember = "Value";
            comboBoxTDD.DataSource = Giant522DataModel.weightTDD;
            comboBoxTDD.DisplayMember = "Name";
            comboBoxTDD.ValueMember = "Value";

            comboBoxUsartProtocol.DataSource = Giant522DataModel.commProtocol;
            comboBoxUsartProtocol.DisplayMember = "Name";
            comboBoxUsartProtocol.ValueMember = "Value";
            comboBoxUsartBaudrate.DataSource = Giant522DataModel.commBaudrate;
            comboBoxUsartBaudrate.DisplayMember = "Name";
            comboBoxUsartBaudrate.ValueMember = "Value";
            comboBoxUsartDataBits.DataSource = Giant522DataModel.commDatabits;
            comboBoxUsartDataBits.DisplayMember = "Name";
            comboBoxUsartDataBits.ValueMember = "Value";
            // Setting DataSource selects the first item; resetting SelectedIndex to -1 leaves data
            // bits, parity and stop bits blank until a value is loaded from the device.
            comboBoxUsartDataBits.SelectedIndex = -1;
            comboBoxUsartParity.DataSource = Giant522DataModel.commParity;
            comboBoxUsartParity.DisplayMember = "Name";
            comboBoxUsartParity.ValueMember = "Value";
            comboBoxUsartParity.SelectedIndex = -1;
            comboBoxUsartStopBits.DataSource = Giant522DataModel.commStopbits;
            comboBoxUsartStopBits.DisplayMember = "Name";
            comboBoxUsartStopBits.ValueMember = "Value";
            comboBoxUsartStopBits.SelectedIndex = -1;
            #endregion

            // Only Start is usable before a session exists, because Stop and Refresh would need
            // commService.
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
            // Adds one point per channel on each tick. If either curve is missing or its point
            // list cannot be edited, the method returns early, and nothing further is drawn for
            // that tick.
            LineItem lineChnl0 = null;
            LineItem lineChnl1 = null;
            IPointListEdit list0 = null;
            IPointListEdit list1 = null;

            // Curves are added only by InitZedGraph, so an empty curve list means the graph has
            // not been set up.
            if (0 >= zedGraphControlChnl0.GraphPane.CurveList.Count)
            {
                return;
            }

            lineChnl0 = zedGraphControlChnl0.GraphPane.CurveList[0] as LineItem;
            if (null == lineChnl0)
            {
                return;
            }

            // RollingPointPairList, the list type InitZedGraph creates, implements IPointListEdit;
            // any other list type ends the tick here.
            list0 = lineChnl0.Points as IPointListEdit;
            if (null == list0)
            {
                return;
            }

            // X is seconds since InitZedGraph stored tickStart; Environment.TickCount is in
            // milliseconds, so a difference of 2500 plots at 2.5 s.
            double x = (Environment.TickCount - tickStart) / 1000.0;
            // msv[0] is the latest value held for channel 0. The curve shows whatever is stored
            // there at tick time, even if no new reading has arrived since the last tick.
            double y = msv[0];

            list0.Add(x, y);
            Scale xScale = zedGraphControlChnl0.GraphPane.XAxis.Scale;
            // Scrolls the ten-second window once x comes within one major step of the right edge.
            // With MajorStep 1 and Max 10, x = 9.05 gives Max 10.05 and Min 0.05.
            if (x > (xScale.Max - xScale.MajorStep))
            {
                xScale.Max = x + xScale.MajorStep;
                xScale.Min = xScale.Max - 10.0;
            }
            zedGraphControlChnl0.AxisChange();
            zedGraphControlChnl0.Invalidate();
            
            // Channel 1 is checked only after channel 0 has been plotted, so a problem with
            // channel 1 still leaves channel 0 updated for this tick.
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
            // Gives both graphs the same titles and a fixed 0 to 10 second x axis with one-second
            // steps, then starts the timer and stores the time base.
            GraphPane pane;

            // 通道0
            pane = zedGraphControlChnl0.GraphPane;
            pane.Title.Text = "实时曲线";
            pane.XAxis.Title.Text = "时间(秒)";
            pane.XAxis.MajorGrid.IsVisible = true;
            pane.YAxis.Title.Text = "称重值";
            pane.YAxis.MajorGrid.IsVisible = true;
            // Keeps only the newest 300 points. At a 50 ms tick that is about 15 seconds of data,
            // more than the ten seconds the x axis shows.
            RollingPointPairList list = new RollingPointPairList(300);
            LineItem curve = pane.AddCurve("称重值", list, System.Drawing.Color.Blue, SymbolType.Triangle);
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

            // The timer is started here, but UCGiant522_Load disables it again after InitZedGraph
            // returns, so plotting begins only when communication starts.
            timerRealtime.Interval = 50;
            timerRealtime.Enabled = true;
            timerRealtime.Start();
            // Taken after the timer starts. Ticks are delivered through the UI message loop, which
            // cannot run before this method returns, so the first tick already sees this value.
            tickStart = Environment.TickCount;
        }

        #region 通信信息处理
        /// <summary>
        /// Runs on the worker thread. Invoke blocks the worker until Message has finished on the UI
        /// thread, which keeps events in order. Any exception from the call, such as one raised
        /// after the control's handle is gone, is discarded.
        /// </summary>
        private void _subthread_MessageSend(object sender, MessageEventArgs e)
        {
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
            // The status text is stamped with the local time in the current culture's default
            // format. The modal box then blocks the calling thread until the user dismisses it.
            textBoxCurrentStatus.Text = DateTime.Now + ": " + message;
            MessageBox.Show(textBoxCurrentStatus.Text);
        }

        /// <summary>
        /// 显示当前连接和传输的情况
        /// </summary>
        private void SetCurrentStatus(String message)
        {
            DateTime dateTime = DateTime.Now;

            // The rate is refreshed only when this method is called and at least 1000 ms have
            // passed. For example, with 3 failures, commCount 1250 and commCountPrev 1200 the text
            // is "3/1250--50/s". The delta is not divided by the elapsed time, so it equals a
            // per-second rate only when calls come at least once a second.
            if ((DateTime.Now - dateTimePrev).TotalMilliseconds >= 1000)
            {
                commCountDelta = commCount - commCountPrev;
                dateTimePrev = DateTime.Now;
                commCountPrev = commCount;
            }
            string commStatistic = commFailCount.ToString() + "/" + commCount.ToString() + "--" + commCountDelta.ToString() + "/s";
            textBoxCommStatistic.Text = commStatistic;

            textBoxCurrentStatus.Text = DateTime.Now + ": " + message;
        }
    }
}
