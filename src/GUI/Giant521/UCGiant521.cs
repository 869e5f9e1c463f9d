/*
 * A Windows Forms user control that reads, writes and monitors the settings and live weight of one
 * channel of a weighing device, through a CommSrviceGiant521 service that runs on its own thread.
 * Button handlers and refresh routines build CommRequest objects and hand them to the service with
 * AddUserRequest or AddCommonRequest. The service reports each result through its MessageSend
 * event, which _subthread_MessageSend carries onto the UI thread into Message. Message counts the
 * response, switches on the command to fill text boxes, combo boxes and the list view, and after
 * any write queues fresh reads so the screen shows what the device now holds. A non-null
 * commService marks the running state, so a session must be started before any request helper
 * runs; meanwhile a 50 ms timer plots the latest value that Message stores in msv.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Com.DrasaRen.GiantOneSet.Common;
using Com.DrasaRen.GiantOneSet.Properties;
using Com.DrasaRen.GiantOneSet.Utils;
using ZedGraph;

#endregion

namespace Com.DrasaRen.GiantOneSet.GUI.Giant521
{
    /// <summary>
    /// Implements ICommController through the public Stop and IsRunning members. Nearly all state
    /// lives in fields used only on the UI thread: the designer controls, the service reference,
    /// the traffic counters and the per-channel measurement arrays. Only index 0 of each
    /// per-channel array and row 0 of the list view are ever read or written here, because
    /// currWeighChnl is only ever set to 0.
    /// </summary>
    public class UCGiant521 : UserControl, ICommController
    {
        /// <summary>
        /// Start of the current one-second window that SetCurrentStatus uses to compute the
        /// response rate. It starts as DateTime.MinValue, so the very first status update always
        /// closes a window and moves this marker to the current time.
        /// </summary>
        private DateTime dateTimePrev;

        /// <summary>
        /// Designer-created controls. InitializeComponent constructs every one of them and wires
        /// their events, so none is null after the constructor. Most device parameters have a Get
        /// button, a Set button and a value editor, which the matching enable helper switches
        /// together as one group.
        /// </summary>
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
        /// <summary>
        /// A Windows Forms timer: its Tick runs on the UI thread, the same thread that runs
        /// Message, so timerRealtime_Tick can read msv without locking. InitZedGraph sets its 50 ms
        /// interval, and it is enabled only between a successful start and Stop.
        /// </summary>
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
        private Button buttonSystemStatus;
        /// <summary>
        /// Its CheckedChanged handler passes the state to the service only while one exists;
        /// UCGiant521_Load checks it before any session starts, so that first change reaches no
        /// service.
        /// </summary>
        private CheckBox checkBoxFastRead;
        /// <summary>
        /// Holds one row per channel with nine cells. Message writes measured values into cells 1
        /// to 6, the decoded status text into cell 7 and the diagnosis count into cell 8.
        /// </summary>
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
        private Button buttonGetSystemStatus;
        private TextBox textBoxChnl0ADTimeoutCnt;
        private System.Windows.Forms.Label label11;
        private Button buttonResetComm;
        private TextBox textBoxCommStatistic;

        /// <summary>
        /// Null while stopped. buttonStartComm_Click creates a new instance for each start and Stop
        /// clears it again. IsRunning tests only this reference, and every Get and Set helper
        /// dereferences it, which is why the button handlers check IsRunning before calling them.
        /// </summary>
        private CommSrviceGiant521 commService;
        /// <summary>
        /// Channel index sent with every per-channel request and used to pick the highlighted list
        /// row. As a short it widens without loss into the int parameters of the Get helpers; every
        /// assignment to it in this control sets it to 0.
        /// </summary>
        private short currWeighChnl = 0;
        /// <summary>
        /// Number of responses handled by Message, successful or not. As a uint it wraps to 0 after
        /// 4294967295; buttonResetComm_Click zeroes it together with the other counters.
        /// </summary>
        private uint commCount;
        /// <summary>
        /// Responses whose errorCode was non-zero; shown before the slash in the statistics box, as
        /// in 3/250 for 3 failures among 250 responses.
        /// </summary>
        private uint commFailCount;
        /// <summary>
        /// Value of commCount when the current rate window opened; SetCurrentStatus subtracts it
        /// from commCount when the window closes.
        /// </summary>
        private uint commCountPrev;
        /// <summary>
        /// Responses counted in the most recently closed window, displayed with a /s suffix. A
        /// window closes only when a status update arrives at least 1000 ms after the previous
        /// close, so a 1500 ms window that held 75 responses is still shown as 75/s.
        /// </summary>
        private uint commCountDelta;

        /// <summary>
        /// Setting this property stores the parameters and at once renders them into
        /// textBoxCommParams through setCommParams, which reads the fields of the new value, so the
        /// value must not be null. Code inside this control writes the deviceCommParams field
        /// directly, which skips that rendering.
        /// </summary>
        public DeviceCommParams DeviceCommParams
        {
            get { return deviceCommParams; }
            set
            {
                deviceCommParams = value;
                setCommParams();
            }
        }

        /// <summary>
        /// Null means no parameters are chosen, and buttonStartComm_Click then asks for them with
        /// FormDeviceCommParams. Stop sets it back to null, so each start after a stop opens the
        /// dialog again unless parameters are assigned in between.
        /// </summary>
        public DeviceCommParams deviceCommParams = null;

        /// <summary>
        /// Latest measured value per channel, taken from the first value of each successful
        /// GET_MEASVALUE response. timerRealtime_Tick samples msv[0] every 50 ms, so when no new
        /// measurement arrives between ticks the same value is plotted again.
        /// </summary>
        private int[] msv = new int[Giant521DataModel.SENSOR_CHANNEL_NUM];

        /// <summary>
        /// Running maximum of msv[0] since the last reset. Array elements start at 0, so until
        /// buttonResetMSVMaxMin_Click sets the extremes, readings of 120 and 130 give a maximum of
        /// 130 but a minimum that stays at 0.
        /// </summary>
        private int[] msvMax = new int[Giant521DataModel.SENSOR_CHANNEL_NUM];
        /// <summary>
        /// Running minimum of msv[0]. After buttonResetMSVMaxMin_Click sets it to int.MaxValue, the
        /// next reading becomes the minimum at once, just as it becomes the maximum through msvMax.
        /// </summary>
        private int[] msvMin = new int[Giant521DataModel.SENSOR_CHANNEL_NUM];

        /// <summary>
        /// The stable bit, masked with CHNLSTATUS_WEIGH_STABLE, from the previous successful
        /// measurement. Comparing it with currStableStatus finds the changes from stable to moving
        /// and back that time the settling period.
        /// </summary>
        private ushort[] prevStableStatus = new ushort[Giant521DataModel.SENSOR_CHANNEL_NUM];
        /// <summary>
        /// Stable bit of the measurement being processed; copied into prevStableStatus at the end
        /// of each successful measurement update.
        /// </summary>
        private ushort[] currStableStatus = new ushort[Giant521DataModel.SENSOR_CHANNEL_NUM];

        /// <summary>
        /// Time the channel last left the stable state. It stays DateTime.MinValue until the first
        /// stable-to-moving change, and Message uses that default so that a first stable reading
        /// with no motion before it is not timed.
        /// </summary>
        private DateTime[] dtStart = new DateTime[Giant521DataModel.SENSOR_CHANNEL_NUM];
        /// <summary>
        /// Time the channel became stable again; the difference to dtStart, truncated to whole
        /// milliseconds, goes into textBoxStableTimeChnl0.
        /// </summary>
        private DateTime[] dtEnd = new DateTime[Giant521DataModel.SENSOR_CHANNEL_NUM];

        /// <summary>
        /// Container for the non-visual components, here the realtime timer; Dispose releases it.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first so every control field exists before anything else
        /// touches it; the instance is registered with CommPortManager only once it is fully built.
        /// </summary>
        public UCGiant521()
        {
            InitializeComponent();
            CommPortManager.GetInstance().AddCloseableWindow(this);
        }

        /// <summary>
        /// Starts a session: stops every controller known to CommPortManager, obtains parameters if
        /// none are set, runs CommSrviceGiant521.DoWork on a new named thread, then queues a full
        /// parameter read and switches the buttons and timer to the running state. Any exception
        /// while building or starting the service is shown in a message box and the buttons stay in
        /// their stopped state.
        /// </summary>
        private void buttonStartComm_Click(object sender, EventArgs e)
        {
            //close both giant521 and free communication
            DeviceCommParams handedOver = deviceCommParams;
            // The manager stops every registered controller. If that includes this control, Stop
            // sets deviceCommParams to null, so the value saved in handedOver just before is
            // written back on the next line and parameters assigned from outside survive the
            // restart.
            CommPortManager.GetInstance().StopAllCommController();
            deviceCommParams = handedOver;
            //start communication with giant521
            if (deviceCommParams == null)
            {
                // Without parameters the user is asked for them. Only DialogResult.OK continues,
                // after setCommParams shows the chosen values; cancelling returns before any
                // service or thread is created.
                FormDeviceCommParams commParamsForm = new FormDeviceCommParams();
                if (DialogResult.OK == commParamsForm.ShowDialog())
                {
                    deviceCommParams = commParamsForm.deviceCommParams;
                    setCommParams();
                }
                else
                {
                    return;
                }
            }
            try
            {
                // The handler is attached before the thread starts, so no response that DoWork
                // raises can be missed. _subthread_MessageSend runs on the worker thread and
                // passes each response to the UI thread.
                commService = new CommSrviceGiant521(deviceCommParams);
                commService.MessageSend += _subthread_MessageSend;
                var t = new Thread(commService.DoWork);

                // LANGUAGE_IDX 0 selects zh-CN and any other value selects en-US as the worker
                // thread's UI culture, which resource lookups made on that thread use by default.
                int languageIdx = Settings.Default.LANGUAGE_IDX;
                if (languageIdx == 0)
                {
                    t.CurrentUICulture = new CultureInfo("zh-CN");
                }
                else
                {
                    t.CurrentUICulture = new CultureInfo("en-US");
                }

                t.Name = "CommServiceGiant521";
                t.Start();
                // Spins until the thread reports IsAlive, so the first requests below are queued
                // only after DoWork has started.
                while (!t.IsAlive)
                {
                }
                // RefreshDeviceParams disables every parameter group and queues reads; each group
                // is enabled again when its read succeeds. The chart timer is enabled only now,
                // after the service exists.
                RefreshDeviceParams();
                buttonStartComm.Enabled = false;
                buttonStopComm.Enabled = true;
                buttonRefreshParam.Enabled = true;
                timerRealtime.Enabled = true;
            }
            catch (Exception ex)
            {
                // ex.ToString includes the exception type, message and stack trace. The button
                // changes above are skipped when an exception is thrown, so Start stays enabled
                // for another try.
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Brings the screen back in line with the device. Every parameter group is disabled first,
        /// then a read is queued for each parameter of currWeighChnl, followed by the device-wide
        /// reads, the diagnosis, the system status and one measurement. Each GET response handled
        /// by Message enables its own group on success, so a group whose read fails stays disabled.
        /// Message calls this again after a TDD write.
        /// </summary>
        private void RefreshDeviceParams()
        {
            // Disabling before queuing keeps the user from writing a parameter whose shown value
            // may be stale; the groups come back one by one as their reads succeed.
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

            // The per-channel reads all use AddUserRequest with currWeighChnl as the channel. GAIN
            // is not among them; it is read only from its own button or after a GAIN write.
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

            // Device-wide reads carry no channel. GetUsartAddressSwitch, GetDIAG and GetMSV use
            // AddCommonRequest while the others here use AddUserRequest.
            GetModInfo();
            GetDeviceInfo();
            GetUsartAddressSwitch();
            GetUsart();

            // The last three requests fill the diagnosis cell, the system status boxes and the
            // first measured values of the list view.
            GetDIAG();
            GetSystemStatus();
            GetMSV();
        }

        /// <summary>
        /// Queues a diagnosis read with no channel through AddCommonRequest; Message writes the
        /// returned count into list cell 8 and into the AD timeout box.
        /// </summary>
        private void GetDIAG()
        {
            CommRequest commRequest = new CommRequest();
            commRequest.command = (ushort)ENUM_COMMAND_GIANT521.GET_DIAG;
            commService.AddCommonRequest(commRequest);
        }

        /// <summary>
        /// Queues a read of four status words; Message puts the low 16 bits of each into
        /// textBoxSystemStatus0 to textBoxSystemStatus3.
        /// </summary>
        private void GetSystemStatus()
        {
            CommRequest commRequest = new CommRequest();
            commRequest.command = (ushort)ENUM_COMMAND_GIANT521.GET_SYSTEMSTATUS;
            commService.AddUserRequest(commRequest);
        }

        /// <summary>
        /// Delegates to Stop, the same method the ICommController contract exposes to other callers
        /// such as CommPortManager.
        /// </summary>
        private void buttonStopComm_Click(object sender, EventArgs e)
        {
            Stop();
        }

        /// <summary>
        /// Builds what the designer does not: list columns in the chosen language, the placeholder
        /// channel row, the data sources of every combo box, the initial button states, the chart
        /// and the two hidden floating panels. It runs before any session starts, so commService is
        /// still null throughout.
        /// </summary>
        private void UCGiant521_Load(object sender, EventArgs e)
        {
            // Setting Checked raises CheckedChanged, but with commService still null the handler
            // passes nothing on.
            checkBoxFastRead.Checked = true;
            // The manufacturing date, time and serial boxes are disabled and the buttons that fill
            // and write them are hidden, so these values are display-only here; Message fills them
            // from GET_MODINFO.
            textBoxDeviceManuDate.Enabled = false;
            textBoxDeviceManuTime.Enabled = false;
            textBoxDeviceSerNo.Enabled = false;

            buttonFillModInfo.Visible = false;
            buttonSetModInfo.Visible = false;

            // Both languages add the same nine columns in the same order, because Message writes
            // cells by position: 1 displayed value, 7 status text, 8 diagnosis.
            int languageIdx = Settings.Default.LANGUAGE_IDX;
            if (languageIdx == 0)
            {
                //Chinese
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
                //English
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

            // Row 0 gets nine cells to match the nine columns, so SubItems indices 1 to 8 used by
            // Message exist. The dashes stay until the first measurement and diagnosis responses
            // replace them.
            ListViewItem[] listViewItems = new ListViewItem[Giant521DataModel.SENSOR_CHANNEL_NUM];
            listViewItems[0] = new ListViewItem(new[] {"Ch.0", "---", "---", "---", "---", "---", "---", "---", "---"});
            listView.Items.AddRange(listViewItems);


            // Each combo box shows the Name of the items in its Giant521DataModel list and uses
            // Value as SelectedValue. Message assigns SelectedValue as a boxed int and the Set
            // helpers unbox it with (int), so Value has to be an int for both directions to work.
            comboBoxGAIN.DataSource = Giant521DataModel.weightGAIN;
            comboBoxGAIN.DisplayMember = "Name";
            comboBoxGAIN.ValueMember = "Value";

            comboBoxCEN.DataSource = Giant521DataModel.weightCEN;
            comboBoxCEN.DisplayMember = "Name";
            comboBoxCEN.ValueMember = "Value";

            // If assigning DataSource raises SelectedIndexChanged here,
            // comboBoxWeightChnl_SelectedIndexChanged does nothing, because no service is running
            // yet.
            comboBoxWeightChnl.DataSource = Giant521DataModel.weightCHNL;
            comboBoxWeightChnl.DisplayMember = "Name";
            comboBoxWeightChnl.ValueMember = "Value";

            comboBoxUBS.DataSource = Giant521DataModel.weightUBS;
            comboBoxUBS.DisplayMember = "Name";
            comboBoxUBS.ValueMember = "Value";

            comboBoxICR.DataSource = Giant521DataModel.weightICR;
            comboBoxICR.DisplayMember = "Name";
            comboBoxICR.ValueMember = "Value";

            comboBoxFMD.DataSource = Giant521DataModel.weightFMD;
            comboBoxFMD.DisplayMember = "Name";
            comboBoxFMD.ValueMember = "Value";

            comboBoxFILTER1.DataSource = Giant521DataModel.weightFILTER1;
            comboBoxFILTER1.DisplayMember = "Name";
            comboBoxFILTER1.ValueMember = "Value";

            comboBoxFILTER2.DataSource = Giant521DataModel.weightFILTER2;
            comboBoxFILTER2.DisplayMember = "Name";
            comboBoxFILTER2.ValueMember = "Value";

            comboBoxCOC.DataSource = Giant521DataModel.weightCOC;
            comboBoxCOC.DisplayMember = "Name";
            comboBoxCOC.ValueMember = "Value";

            comboBoxDIV.DataSource = Giant521DataModel.weightDIV;
            comboBoxDIV.DisplayMember = "Name";
            comboBoxDIV.ValueMember = "Value";

            comboBoxZSE.DataSource = Giant521DataModel.weightZSE;
            comboBoxZSE.DisplayMember = "Name";
            comboBoxZSE.ValueMember = "Value";

            comboBoxZCR.DataSource = Giant521DataModel.weightZCR;
            comboBoxZCR.DisplayMember = "Name";
            comboBoxZCR.ValueMember = "Value";

            comboBoxZTR.DataSource = Giant521DataModel.weightZTR;
            comboBoxZTR.DisplayMember = "Name";
            comboBoxZTR.ValueMember = "Value";

            comboBoxZTS.DataSource = Giant521DataModel.weightZTS;
            comboBoxZTS.DisplayMember = "Name";
            comboBoxZTS.ValueMember = "Value";

            comboBoxTAS.DataSource = Giant521DataModel.weightTAS;
            comboBoxTAS.DisplayMember = "Name";
            comboBoxTAS.ValueMember = "Value";

            comboBoxVSR.DataSource = Giant521DataModel.weightVSR;
            comboBoxVSR.DisplayMember = "Name";
            comboBoxVSR.ValueMember = "Value";

            comboBoxVST.DataSource = Giant521DataModel.weightVST;
            comboBoxVST.DisplayMember = "Name";
            comboBoxVST.ValueMember = "Value";

            comboBoxTDD.DataSource = Giant521DataModel.weightTDD;
            comboBoxTDD.DisplayMember = "Name";
            comboBoxTDD.ValueMember = "Value";

            comboBoxUsartProtocol.DataSource = Giant521DataModel.commProtocol;
            comboBoxUsartProtocol.DisplayMember = "Name";
            comboBoxUsartProtocol.ValueMember = "Value";

            comboBoxUsartBaudrate.DataSource = Giant521DataModel.commBaudrate;
            comboBoxUsartBaudrate.DisplayMember = "Name";
            comboBoxUsartBaudrate.ValueMember = "Value";

            comboBoxUsartDataBits.DataSource = Giant521DataModel.commDatabits;
            comboBoxUsartDataBits.DisplayMember = "Name";
            comboBoxUsartDataBits.ValueMember = "Value";
            // SelectedIndex -1 leaves data bits, parity and stop bits blank until a GET_USART
            // response selects the device's values; the other combo boxes keep whatever selection
            // binding gave them.
            comboBoxUsartDataBits.SelectedIndex = -1;

            comboBoxUsartParity.DataSource = Giant521DataModel.commParity;
            comboBoxUsartParity.DisplayMember = "Name";
            comboBoxUsartParity.ValueMember = "Value";
            comboBoxUsartParity.SelectedIndex = -1;

            comboBoxUsartStopBits.DataSource = Giant521DataModel.commStopbits;
            comboBoxUsartStopBits.DisplayMember = "Name";
            comboBoxUsartStopBits.ValueMember = "Value";
            comboBoxUsartStopBits.SelectedIndex = -1;

            // Start is the only session button enabled until a session begins;
            // buttonStartComm_Click and Stop swap these three states.
            buttonStartComm.Enabled = true;
            buttonStopComm.Enabled = false;
            buttonRefreshParam.Enabled = false;
            // InitZedGraph starts the timer, so it is disabled again a few lines below until
            // communication starts.
            InitZedGraph();

            ControlMoveResize cmr = new ControlMoveResize(groupBoxSystemStatus, this);
            ControlMoveResize cmr1 = new ControlMoveResize(groupBoxRealtimeCurve, this);
            timerRealtime.Enabled = false;
            // Both panels start hidden; buttonShowRealtimeCurve_Click and buttonSystemStatus_Click
            // toggle them and move them to the top-left corner of this control.
            groupBoxRealtimeCurve.Visible = false;
            groupBoxSystemStatus.Visible = false;
        }

        /// <summary>
        /// Appends one chart point per tick: X is seconds since tickStart and Y is the last stored
        /// msv[0]. The curve's RollingPointPairList holds 300 points, so at the 50 ms interval it
        /// keeps about the last 15 seconds and drops the oldest point on each add once full.
        /// </summary>
        private void timerRealtime_Tick(object sender, EventArgs e)
        {
            // Returns quietly when the chart has no curve or its point list cannot be edited, so a
            // tick never throws if the chart was not set up by InitZedGraph.
            if (zedGraphControlChnl0.GraphPane.CurveList.Count <= 0)
                return;

            // Get the first CurveItem in the graph
            LineItem curve = zedGraphControlChnl0.GraphPane.CurveList[0] as LineItem;
            if (curve == null)
                return;

            // The cast to IPointListEdit succeeds for the rolling list created in InitZedGraph,
            // which is what allows points to be appended in place.
            IPointListEdit list = curve.Points as IPointListEdit;

            if (list == null)
                return;

            // X is seconds since InitZedGraph stored tickStart. For example, 2500 ms later it is
            // 2.5.
            double seconds = (Environment.TickCount - tickStart) / 1000.0;
            list.Add(seconds, msv[0]);

            Scale xScale = zedGraphControlChnl0.GraphPane.XAxis.Scale;
            // Scrolls the 10-second X window once the newest point comes within one major step of
            // the right edge. With Max 10 and MajorStep 1, a point at 9.05 s sets Max to 10.05 and
            // Min to 0.05, so the window stays 10 seconds wide and the newest point stays one step
            // from the edge.
            if (seconds > xScale.Max - xScale.MajorStep)
            {
                xScale.Max = seconds + xScale.MajorStep;
                xScale.Min = xScale.Max - 10.0;
            }
            // AxisChange recalculates the axis ranges and scales after the new point, and
            // Invalidate asks Windows Forms to repaint the chart.
            zedGraphControlChnl0.AxisChange();
            zedGraphControlChnl0.Invalidate();
        }

        /// <summary>
        /// Sets up the single chart curve that timerRealtime_Tick expects at CurveList[0]: fixed
        /// titles, a 300-point rolling buffer, an X axis from 0 to 10 seconds with one-second
        /// steps, and a Y axis scaled by AxisChange. It also starts the timer at 50 ms and records
        /// tickStart, the origin of the X axis.
        /// </summary>
        private void InitZedGraph()
        {
            GraphPane pane = zedGraphControlChnl0.GraphPane;

            // The titles are set here in one language, whatever LANGUAGE_IDX selects for the list
            // columns.
            pane.Title.Text = "实时曲线";
            pane.XAxis.Title.Text = "时间(秒)";
            pane.XAxis.MajorGrid.IsVisible = true;

            pane.YAxis.Title.Text = "称重值";
            pane.YAxis.MajorGrid.IsVisible = true;

            // Capacity 300: once full, each new point replaces the oldest one.
            RollingPointPairList list = new RollingPointPairList(300);

            LineItem curve = pane.AddCurve("称重值", list, Color.Blue, SymbolType.None);

            // The first window spans 0 to 10 seconds; timerRealtime_Tick moves it once points
            // approach its right edge.
            pane.XAxis.Scale.Min = 0;
            pane.XAxis.Scale.Max = 10;
            pane.XAxis.Scale.MinorStep = 1;
            pane.XAxis.Scale.MajorStep = 1;

            zedGraphControlChnl0.AxisChange();

            timerRealtime.Interval = 50;
            timerRealtime.Enabled = true;
            timerRealtime.Start();
            // tickStart is set after the timer starts, but Tick events are delivered through the
            // UI thread's message loop, which cannot run them before this method returns, so the
            // first tick already sees this value.
            tickStart = Environment.TickCount;
        }

        /// <summary>
        /// Signature matches Message, so _subthread_MessageSend can pass Message to Control.Invoke
        /// with the event arguments as its one parameter.
        /// </summary>
        public delegate void MessageHandler(MessageEventArgs e);

        /// <summary>
        /// Runs on the worker thread whenever the service raises MessageSend. Control.Invoke runs
        /// Message on the UI thread and waits for it, so the worker stays blocked while Message
        /// runs, including while any message box it opens is on screen. Exceptions from Invoke or
        /// from Message are caught here and do not reach the worker.
        /// </summary>
        private void _subthread_MessageSend(object sender, MessageEventArgs e)
        {
            try
            {
                MessageHandler myDelegate = Message;
                Invoke(myDelegate, new object[] {e});
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Used for write results: sets the timestamped status and shows the same text in a modal
        /// box. Unlike SetCurrentStatus it leaves the traffic statistics as they are, and the reads
        /// Message queues after a write are queued only once the box is closed.
        /// </summary>
        private void SetCurrentStatusAndShowMessage(string message)
        {
            textBoxCurrentStatus.Text = DateTime.Now + ": " + message;
            MessageBox.Show(textBoxCurrentStatus.Text);
        }

        /// <summary>
        /// Refreshes the traffic statistics, then writes a timestamped status line. When at least
        /// 1000 ms have passed since dateTimePrev, the window closes: commCountDelta becomes
        /// commCount minus commCountPrev and both markers move on. With 3 failures, 250 responses
        /// and 200 at the window start, the box reads 3/250--50/s.
        /// </summary>
        private void SetCurrentStatus(string message)
        {
            DateTime now = DateTime.Now;
            if ((DateTime.Now - dateTimePrev).TotalMilliseconds >= 1000)
            {
                commCountDelta = commCount - commCountPrev;
                dateTimePrev = DateTime.Now;
                commCountPrev = commCount;
            }
            // Format is failures/total--rate/s; between window closes the rate repeats the last
            // closed window's count.
            string ctStatistic = commFailCount.ToString() + "/" + commCount.ToString() + "--" + commCountDelta.ToString() + "/s";
            textBoxCommStatistic.Text = ctStatistic;


            // The timestamp uses the local clock in the current culture's default date and time
            // format.
            textBoxCurrentStatus.Text = DateTime.Now + ": " + message;
        }

        /// <summary>
        /// Handles one response on the UI thread: counts it, colours the status box red for a
        /// non-zero errorCode and green otherwise, then dispatches on the command. Each GET case
        /// fills its control and, for most parameters, enables the group on success; each SET case
        /// reports in a modal box and queues reads of the values it may have changed. A command not
        /// listed in the switch is only counted and coloured.
        /// </summary>
        public void Message(MessageEventArgs e)
        {
            CommResponse commResponse = e.commRespose;

            // The raw command number is cast to the enum; a number with no matching case simply
            // falls through the switch.
            ENUM_COMMAND_GIANT521 currCommand = (ENUM_COMMAND_GIANT521)commResponse.command;


            // Counted before the switch, so every response reaches the statistics, including ones
            // with an unlisted command.
            commCount++;
            if (commResponse.errorCode != 0)
            {
                commFailCount++;
                textBoxCurrentStatus.BackColor = Color.Red;
            }
            else
            {
                textBoxCurrentStatus.BackColor = Color.Green;
            }

            switch (currCommand)
            {
                // Two data layouts, chosen by commResponse.channel. When it is 1, values come in
                // pairs of measured value and status word, so data index i goes to row i/2, column
                // i%2. Otherwise each channel has seven values with the status word last, so index
                // i goes to row i/7, column i%7, and index 9 lands in value[1, 2]. With 2 rows and
                // 7 columns, more than 4 items in the pair layout or 14 in the full layout throws
                // IndexOutOfRangeException, which _subthread_MessageSend catches.
                case ENUM_COMMAND_GIANT521.GET_MEASVALUE:
                    if (commResponse.errorCode != 0)
                    {
                        string info = Resources.ResourceManager.GetString("INFO_GET_MEASVALUE_FAIL");
                        SetCurrentStatus(info + "\t" + commResponse.errorText);
                    }
                    else
                    {
                        int[,] value = new int[2, 7];
                        int i, j;
                        // BeginUpdate holds repainting of the list until the matching EndUpdate
                        // after both layouts, so the row changes appear at once.
                        listView.BeginUpdate();
                        if (commResponse.channel == 1)
                        {
                            for (i = 0; i < commResponse.data.Count; i++)
                            {
                                value[i / 2, i % 2] = commResponse.data[i].INT32;
                            }
                            for (i = 0; i < 1; i++)
                            {
                                // Only row 0, the single channel shown, is copied into msv and the
                                // list view; a second row in value is filled but not displayed.
                                msv[i] = value[i, 0];
                                // In the pair layout the list shows the measured value in cell 1,
                                // dashes in cells 2 to 6 and the decoded status in cell 7.
                                for (j = 1; j < 8; j++)
                                {
                                    if (j == 7)
                                    {
                                        string statusDesc = "";
                                        // The status word is the low 16 bits of the second value
                                        // in the pair; 0x00012345 gives 0x2345. Data-ready, stable
                                        // and net/gross each append one of two resource strings,
                                        // and the remaining flags append text only when their bit
                                        // is set. A missing resource string comes back as null,
                                        // which string concatenation treats as empty.
                                        ushort chnlStatus = (ushort)value[i, 1];
                                        //添加解释
                                        if ((chnlStatus & Giant521DataModel.CHNLSTATUS_WEIGH_DATAREADY) != 0)
                                        {
                                            statusDesc += ResourcesGiant521.ResourceManager.GetString("CHNLSTATUS_WEIGH_DATAREADY_OK");
                                        }
                                        else
                                        {
                                            statusDesc +=
                                                ResourcesGiant521.ResourceManager.GetString("CHNLSTATUS_WEIGH_DATAREADY_NO");
                                        }
                                        if ((chnlStatus & Giant521DataModel.CHNLSTATUS_WEIGH_STABLE) != 0)
                                        {
                                            statusDesc += ResourcesGiant521.ResourceManager.GetString("CHNLSTATUS_WEIGH_STABLE_STABLE");
                                        }
                                        else
                                        {
                                            statusDesc += ResourcesGiant521.ResourceManager.GetString("CHNLSTATUS_WEIGH_STABLE_MOTION");
                                        }
                                        if ((chnlStatus & Giant521DataModel.CHNLSTATUS_WEIGH_NET_GROSS_FLAG) != 0)
                                        {
                                            statusDesc +=
                                                ResourcesGiant521.ResourceManager.GetString("CHNLSTATUS_WEIGH_NET_GROSS_FLAG_NET");
                                        }
                                        else
                                        {
                                            statusDesc +=
                                                ResourcesGiant521.ResourceManager.GetString("CHNLSTATUS_WEIGH_NET_GROSS_FLAG_GROSS");
                                        }
                                        if ((chnlStatus & Giant521DataModel.CHNLSTATUS_WEIGH_POSITIVE_OVERRANGE) != 0)
                                        {
                                            statusDesc +=
                                                ResourcesGiant521.ResourceManager.GetString("CHNLSTATUS_WEIGH_POSITIVE_OVERRANGE");
                                        }
                                        else
                                        {
                                            statusDesc = statusDesc ?? "";
                                        }
                                        if ((chnlStatus & Giant521DataModel.CHNLSTATUS_WEIGH_NEGATIVE_OVERRANGE) != 0)
                                        {
                                            statusDesc +=
                                                ResourcesGiant521.ResourceManager.GetString("CHNLSTATUS_WEIGH_NEGATIVE_OVERRANGE");
                                        }
                                        else
                                        {
                                            statusDesc = statusDesc ?? "";
                                        }
                                        if ((chnlStatus & Giant521DataModel.CHNLSTATUS_WEIGH_OUTOF_ZCR_RANGE) != 0)
                                        {
                                            statusDesc +=
                                                ResourcesGiant521.ResourceManager.GetString("CHNLSTATUS_WEIGH_OUTOF_ZCR_RANGE");
                                        }
                                        else
                                        {
                                            statusDesc = statusDesc ?? "";
                                        }
                                        if ((chnlStatus & Giant521DataModel.CHNLSTATUS_WEIGH_ZCR_TAR_TAS_FAIL) != 0)
                                        {
                                            statusDesc +=
                                                ResourcesGiant521.ResourceManager.GetString("CHNLSTATUS_WEIGH_ZCR_TAR_TAS_FAIL");
                                        }
                                        else
                                        {
                                            statusDesc = statusDesc ?? "";
                                        }
                                        if ((chnlStatus & Giant521DataModel.CHNLSTATUS_AD_OVERRANGE) != 0)
                                        {
                                            statusDesc += ResourcesGiant521.ResourceManager.GetString("CHNLSTATUS_AD_OVERRANGE");
                                        }
                                        else
                                        {
                                            statusDesc = statusDesc ?? "";
                                        }
                                        if ((chnlStatus & Giant521DataModel.CHNLSTATUS_AD_HARDWARE_FAIL) != 0)
                                        {
                                            statusDesc += ResourcesGiant521.ResourceManager.GetString("CHNLSTATUS_AD_HARDWARE_FAIL");
                                        }
                                        else
                                        {
                                            statusDesc = statusDesc ?? "";
                                        }
                                        if ((chnlStatus & Giant521DataModel.CHNLSTATUS_WEIGH_OUTOF_ZSE_RANGE) != 0)
                                        {
                                            statusDesc +=
                                                ResourcesGiant521.ResourceManager.GetString("CHNLSTATUS_WEIGH_OUTOF_ZSE_RANGE");
                                        }
                                        else
                                        {
                                            statusDesc = statusDesc ?? "";
                                        }


                                        // Cell 7 receives the joined description, with no
                                        // separator added between the resource strings.
                                        listView.Items[i].SubItems[j].Text = statusDesc;
                                    }
                                    else if (j == 1)
                                    {
                                        // Cell 1 shows the measured value itself, the same number
                                        // stored in msv.
                                        listView.Items[i].SubItems[j].Text = value[i, 0].ToString();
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
                            // Full layout: seven values per channel, with the status word in
                            // column 6.
                            for (i = 0; i < commResponse.data.Count; i++)
                            {
                                value[i / 7, i % 7] = commResponse.data[i].INT32;
                            }
                            for (i = 0; i < 1; i++)
                            {
                                msv[i] = value[i, 0];
                                // Cells 1 to 6 receive value[0, 0] to value[0, 5] by writing to j
                                // + 1, and the status word in column 6 is decoded into cell 7.
                                for (j = 0; j < 7; j++)
                                {
                                    if (j == 6)
                                    {
                                        string statusDesc = "";
                                        // Same decoding as in the pair layout, but the status word
                                        // is the seventh value rather than the second.
                                        ushort chnlStatus = (ushort)value[i, 6];
                                        if ((chnlStatus & Giant521DataModel.CHNLSTATUS_WEIGH_DATAREADY) != 0)
                                        {
                                            statusDesc +=
                                                ResourcesGiant521.ResourceManager.GetString("CHNLSTATUS_WEIGH_DATAREADY_OK");
                                        }
                                        else
                                        {
                                            statusDesc +=
                                                ResourcesGiant521.ResourceManager.GetString("CHNLSTATUS_WEIGH_DATAREADY_NO");
                                        }
                                        if ((chnlStatus & Giant521DataModel.CHNLSTATUS_WEIGH_STABLE) != 0)
                                        {
                                            statusDesc += ResourcesGiant521.ResourceManager.GetString("CHNLSTATUS_WEIGH_STABLE_STABLE");
                                        }
                                        else
                                        {
                                            statusDesc += ResourcesGiant521.ResourceManager.GetString("CHNLSTATUS_WEIGH_STABLE_MOTION");
                                        }
                                        if ((chnlStatus & Giant521DataModel.CHNLSTATUS_WEIGH_NET_GROSS_FLAG) != 0)
                                        {
                                            statusDesc +=
                                                ResourcesGiant521.ResourceManager.GetString("CHNLSTATUS_WEIGH_NET_GROSS_FLAG_NET");
                                        }
                                        else
                                        {
                                            statusDesc +=
                                                ResourcesGiant521.ResourceManager.GetString("CHNLSTATUS_WEIGH_NET_GROSS_FLAG_GROSS");
                                        }
                                        if ((chnlStatus & Giant521DataModel.CHNLSTATUS_WEIGH_POSITIVE_OVERRANGE) != 0)
                                        {
                                            statusDesc +=
                                                ResourcesGiant521.ResourceManager.GetString("CHNLSTATUS_WEIGH_POSITIVE_OVERRANGE");
                                        }
                                        else
                                        {
                                            statusDesc = statusDesc ?? "";
                                        }
                                        if ((chnlStatus & Giant521DataModel.CHNLSTATUS_WEIGH_NEGATIVE_OVERRANGE) != 0)
                                        {
                                            statusDesc +=
                                                ResourcesGiant521.ResourceManager.GetString("CHNLSTATUS_WEIGH_NEGATIVE_OVERRANGE");
                                        }
                                        else
                                        {
                                            statusDesc = statusDesc ?? "";
                                        }
                                        if ((chnlStatus & Giant521DataModel.CHNLSTATUS_WEIGH_OUTOF_ZCR_RANGE) != 0)
                                        {
                                            statusDesc +=
                                                ResourcesGiant521.ResourceManager.GetString("CHNLSTATUS_WEIGH_OUTOF_ZCR_RANGE");
                                        }
                                        else
                                        {
                                            statusDesc = statusDesc ?? "";
                                        }
                                        if ((chnlStatus & Giant521DataModel.CHNLSTATUS_WEIGH_ZCR_TAR_TAS_FAIL) != 0)
                                        {
                                            statusDesc +=
                                                ResourcesGiant521.ResourceManager.GetString("CHNLSTATUS_WEIGH_ZCR_TAR_TAS_FAIL");
                                        }
                                        else
                                        {
                                            statusDesc = statusDesc ?? "";
                                        }
                                        if ((chnlStatus & Giant521DataModel.CHNLSTATUS_AD_OVERRANGE) != 0)
                                        {
                                            statusDesc += ResourcesGiant521.ResourceManager.GetString("CHNLSTATUS_AD_OVERRANGE");
                                        }
                                        else
                                        {
                                            statusDesc = statusDesc ?? "";
                                        }
                                        if ((chnlStatus & Giant521DataModel.CHNLSTATUS_AD_HARDWARE_FAIL) != 0)
                                        {
                                            statusDesc += ResourcesGiant521.ResourceManager.GetString("CHNLSTATUS_AD_HARDWARE_FAIL");
                                        }
                                        else
                                        {
                                            statusDesc = statusDesc ?? "";
                                        }
                                        if ((chnlStatus & Giant521DataModel.CHNLSTATUS_WEIGH_OUTOF_ZSE_RANGE) != 0)
                                        {
                                            statusDesc +=
                                                ResourcesGiant521.ResourceManager.GetString("CHNLSTATUS_WEIGH_OUTOF_ZSE_RANGE");
                                        }
                                        else
                                        {
                                            statusDesc = statusDesc ?? "";
                                        }
                                        listView.Items[i].SubItems[j + 1].Text = statusDesc;
                                    }
                                    else
                                    {
                                        listView.Items[i].SubItems[j + 1].Text = value[i, j].ToString();
                                    }
                                }
                            }
                        }
                        // Row 0 is reset to white and then the current channel's row is coloured
                        // light blue; with currWeighChnl at 0 that is the same row, which ends
                        // light blue.
                        listView.Items[0].BackColor = Color.White;
                        listView.Items[currWeighChnl].BackColor = Color.LightBlue;
                        listView.EndUpdate();
                        string info = Resources.ResourceManager.GetString("INFO_GET_MEASVALUE_OK");
                        SetCurrentStatus(info + "\t" + commResponse.errorText);


                        // The extremes are updated before the three text boxes are written, so the
                        // boxes already include this reading.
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

                        // Settling time: stable to moving starts it, moving back to stable shows it.
                        currStableStatus[0] = (ushort)((commResponse.channel == 1 ? value[0, 1] : value[0, 6]) & Giant521DataModel.CHNLSTATUS_WEIGH_STABLE);
                        // A change from stable to moving records the start time. If motion starts
                        // at 10.000 s and the channel is stable again at 11.250 s, 1250 appears in
                        // textBoxStableTimeChnl0.
                        if (prevStableStatus[0] != 0 && currStableStatus[0] == 0)
                        {
                            dtStart[0] = DateTime.Now;
                        }
                        // The dtStart check skips the first move into stable when no motion was
                        // seen before it: prevStableStatus starts at 0, so the first stable
                        // reading would otherwise look like the end of a settling period.
                        if (prevStableStatus[0] == 0 && currStableStatus[0] != 0 && dtStart[0] != DateTime.MinValue)
                        {
                            dtEnd[0] = DateTime.Now;
                            textBoxStableTimeChnl0.Text = ((int)(dtEnd[0] - dtStart[0]).TotalMilliseconds).ToString();
                        }
                        // Stored only after successful measurements, so a failed read counts as no
                        // change of state.
                        prevStableStatus[0] = currStableStatus[0];
                    }
                    break;
                // Diagnosis read: only data[0] is used, shown both in list cell 8 and in the AD
                // timeout box. An empty data list makes data[0] throw, which the Invoke wrapper
                // catches.
                case ENUM_COMMAND_GIANT521.GET_DIAG:
                    if (commResponse.errorCode != 0)
                    {
                        SetCurrentStatus(ResourcesGiant521.ResourceManager.GetString("INFO_GET_WEIGHT_DIAG_FAIL") + "\t" + commResponse.errorText);
                    }
                    else
                    {
                        TextBox[] diagTB = new[]
                        {
                            textBoxChnl0ADTimeoutCnt
                        };
                        int i;
                        listView.BeginUpdate();
                        for (i = 0; i < 1; i++)
                        {
                            listView.Items[i].SubItems[8].Text = commResponse.data[i].INT32.ToString();
                            diagTB[i].Text = commResponse.data[i].INT32.ToString();
                        }
                        listView.Items[0].BackColor = Color.White;
                        listView.Items[currWeighChnl].BackColor = Color.LightBlue;
                        listView.EndUpdate();
                        SetCurrentStatus(ResourcesGiant521.ResourceManager.GetString("INFO_GET_WEIGHT_DIAG_OK") + "\t" + commResponse.errorText);
                    }
                    break;
                // Four data items are read and the low 16 bits of each are shown; with fewer items
                // data[i] throws before the status line is updated.
                case ENUM_COMMAND_GIANT521.GET_SYSTEMSTATUS:
                    if (commResponse.errorCode != 0)
                    {
                        SetCurrentStatus(ResourcesGiant521.ResourceManager.GetString("INFO_GET_WEIGHT_SYSSTATUS_FAIL") + "\t" + commResponse.errorText);
                    }
                    else
                    {
                        TextBox[] statusTB = new[]
                        {
                            textBoxSystemStatus0, textBoxSystemStatus1, textBoxSystemStatus2, textBoxSystemStatus3
                        };
                        int i;
                        for (i = 0; i < 4; i++)
                        {
                            statusTB[i].Text = commResponse.data[i].USHORT16_0.ToString();
                        }
                        SetCurrentStatus(ResourcesGiant521.ResourceManager.GetString("INFO_GET_WEIGHT_SYSSTATUS_OK") + "\t" + commResponse.errorText);
                    }
                    break;
                // LDW read: the 32-bit value is shown as a signed decimal, so a device value with
                // every bit set appears as -1, the form SetLDW also accepts as ffffffff.
                case ENUM_COMMAND_GIANT521.GET_WEIGHT_LDW:
                    if (commResponse.errorCode != 0)
                    {
                        SetCurrentStatus(ResourcesGiant521.ResourceManager.GetString("INFO_GET_WEIGHT_LDW_FAIL") + "\t" + commResponse.errorText);
                    }
                    else
                    {
                        int printValue = commResponse.data[0].INT32;
                        textBoxLDW.Text = printValue.ToString();
                        SetCurrentStatus(ResourcesGiant521.ResourceManager.GetString("INFO_GET_WEIGHT_LDW_OK") + "\t" + commResponse.errorText);
                        // Success enables the LDW group, including its calibration button; a
                        // failed read leaves the group as RefreshDeviceParams left it.
                        enableLDW(true);
                    }
                    break;
                // After a write the value is read back whether or not it succeeded, so the box
                // shows what the device holds. This write, like those of LWT, NOV, FUS and ZCR,
                // also queues reads of TAV and TAS.
                case ENUM_COMMAND_GIANT521.SET_WEIGHT_LDW:
                    if (commResponse.errorCode != 0)
                    {
                        SetCurrentStatusAndShowMessage(ResourcesGiant521.ResourceManager.GetString("INFO_SET_WEIGHT_LDW_FAIL") + "\t" +
                                                       commResponse.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(ResourcesGiant521.ResourceManager.GetString("INFO_SET_WEIGHT_LDW_OK") + "\t" + commResponse.errorText);
                    }
                    GetLDW(currWeighChnl);
                    GetTAV(currWeighChnl);
                    GetTAS(currWeighChnl);
                    break;
                case ENUM_COMMAND_GIANT521.GET_WEIGHT_LWT:
                    if (commResponse.errorCode != 0)
                    {
                        SetCurrentStatus(ResourcesGiant521.ResourceManager.GetString("INFO_GET_WEIGHT_LWT_FAIL") + "\t" + commResponse.errorText);
                    }
                    else
                    {
                        int printValue = commResponse.data[0].INT32;
                        textBoxLWT.Text = printValue.ToString();
                        SetCurrentStatus(ResourcesGiant521.ResourceManager.GetString("INFO_GET_WEIGHT_LWT_OK") + "\t" + commResponse.errorText);
                        enableLWT(true);
                    }
                    break;
                case ENUM_COMMAND_GIANT521.SET_WEIGHT_LWT:
                    if (commResponse.errorCode != 0)
                    {
                        SetCurrentStatusAndShowMessage(ResourcesGiant521.ResourceManager.GetString("INFO_SET_WEIGHT_LWT_FAIL") + "\t" +
                                                       commResponse.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(ResourcesGiant521.ResourceManager.GetString("INFO_SET_WEIGHT_LWT_OK") + "\t" + commResponse.errorText);
                    }
                    GetLWT(currWeighChnl);
                    GetTAV(currWeighChnl);
                    GetTAS(currWeighChnl);
                    break;
                case ENUM_COMMAND_GIANT521.GET_WEIGHT_NOV:
                    if (commResponse.errorCode != 0)
                    {
                        SetCurrentStatus(ResourcesGiant521.ResourceManager.GetString("INFO_GET_WEIGHT_CWT_FAIL") + "\t" + commResponse.errorText);
                    }
                    else
                    {
                        int printValue = commResponse.data[0].INT32;
                        textBoxNOV.Text = printValue.ToString();
                        SetCurrentStatus(ResourcesGiant521.ResourceManager.GetString("INFO_GET_WEIGHT_CWT_OK") + "\t" + commResponse.errorText);
                        enableNOV(true);
                    }
                    break;
                case ENUM_COMMAND_GIANT521.SET_WEIGHT_NOV:
                    if (commResponse.errorCode != 0)
                    {
                        SetCurrentStatusAndShowMessage(ResourcesGiant521.ResourceManager.GetString("INFO_SET_WEIGHT_CWT_FAIL") + "\t" +
                                                       commResponse.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(ResourcesGiant521.ResourceManager.GetString("INFO_SET_WEIGHT_CWT_OK") + "\t" + commResponse.errorText);
                    }
                    GetNOV(currWeighChnl);
                    GetTAV(currWeighChnl);
                    GetTAS(currWeighChnl);
                    break;
                case ENUM_COMMAND_GIANT521.GET_WEIGHT_FUS:
                    if (commResponse.errorCode != 0)
                    {
                        SetCurrentStatus(ResourcesGiant521.ResourceManager.GetString("INFO_GET_WEIGHT_NOV_FAIL") + "\t" + commResponse.errorText);
                    }
                    else
                    {
                        int printValue = commResponse.data[0].INT32;
                        textBoxFUS.Text = printValue.ToString();
                        SetCurrentStatus(ResourcesGiant521.ResourceManager.GetString("INFO_GET_WEIGHT_NOV_OK") + "\t" + commResponse.errorText);
                        enableFUS(true);
                    }
                    break;
                case ENUM_COMMAND_GIANT521.SET_WEIGHT_FUS:
                    if (commResponse.errorCode != 0)
                    {
                        SetCurrentStatusAndShowMessage(ResourcesGiant521.ResourceManager.GetString("INFO_SET_WEIGHT_NOV_FAIL") + "\t" +
                                                       commResponse.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(ResourcesGiant521.ResourceManager.GetString("INFO_SET_WEIGHT_NOV_OK") + "\t" + commResponse.errorText);
                    }
                    GetFUS(currWeighChnl);
                    GetTAV(currWeighChnl);
                    GetTAS(currWeighChnl);
                    break;
                // GAIN is not read by RefreshDeviceParams and has no enable group; a successful
                // read only selects the matching item.
                case ENUM_COMMAND_GIANT521.GET_WEIGHT_GAIN:
                    if (commResponse.errorCode != 0)
                    {
                        SetCurrentStatus(ResourcesGiant521.ResourceManager.GetString("INFO_GET_WEIGHT_GAIN_FAIL") + "\t" +
                                         commResponse.errorText);
                    }
                    else
                    {
                        ushort propValue = commResponse.data[0].USHORT16_0;
                        // The 16-bit word is boxed as int to match the Value type of the bound
                        // list; a boxed ushort would not compare equal to a boxed int.
                        comboBoxGAIN.SelectedValue = (int)propValue;
                        SetCurrentStatus(ResourcesGiant521.ResourceManager.GetString("INFO_GET_WEIGHT_GAIN_OK") + "\t" + commResponse.errorText);
                    }
                    break;
                case ENUM_COMMAND_GIANT521.SET_WEIGHT_GAIN:
                    if (commResponse.errorCode != 0)
                    {
                        SetCurrentStatusAndShowMessage(ResourcesGiant521.ResourceManager.GetString("INFO_SET_WEIGHT_GAIN_FAIL") + "\t" +
                                                       commResponse.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(ResourcesGiant521.ResourceManager.GetString("INFO_SET_WEIGHT_GAIN_OK") + "\t" +
                                                       commResponse.errorText);
                    }
                    // GAIN is read back without a channel, as GetGAIN always does.
                    GetGAIN();
                    break;
                // Pattern for combo parameters: the low 16-bit word selects the item, and the
                // group is enabled on success.
                case ENUM_COMMAND_GIANT521.GET_WEIGHT_UBS:
                    if (commResponse.errorCode != 0)
                    {
                        SetCurrentStatus(ResourcesGiant521.ResourceManager.GetString("INFO_GET_WEIGHT_UBS_FAIL") + "\t" + commResponse.errorText);
                    }
                    else
                    {
                        ushort propValue = commResponse.data[0].USHORT16_0;
                        comboBoxUBS.SelectedValue = (int)propValue;
                        SetCurrentStatus(ResourcesGiant521.ResourceManager.GetString("INFO_GET_WEIGHT_UBS_OK") + "\t" + commResponse.errorText);
                        enableUBS(true);
                    }
                    break;
                case ENUM_COMMAND_GIANT521.SET_WEIGHT_UBS:
                    if (commResponse.errorCode != 0)
                    {
                        SetCurrentStatusAndShowMessage(ResourcesGiant521.ResourceManager.GetString("INFO_SET_WEIGHT_UBS_FAIL") + "\t" + commResponse.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(ResourcesGiant521.ResourceManager.GetString("INFO_SET_WEIGHT_UBS_OK") + "\t" + commResponse.errorText);
                    }
                    GetUBS(currWeighChnl);
                    break;
                case ENUM_COMMAND_GIANT521.GET_WEIGHT_ICR:
                    if (commResponse.errorCode != 0)
                    {
                        SetCurrentStatus(ResourcesGiant521.ResourceManager.GetString("INFO_GET_WEIGHT_ICR_FAIL") + "\t" + commResponse.errorText);
                    }
                    else
                    {
                        ushort propValue = commResponse.data[0].USHORT16_0;
                        comboBoxICR.SelectedValue = (int)propValue;
                        SetCurrentStatus(ResourcesGiant521.ResourceManager.GetString("INFO_GET_WEIGHT_ICR_OK") + "\t" + commResponse.errorText);
                        enableICR(true);
                    }
                    break;
                case ENUM_COMMAND_GIANT521.SET_WEIGHT_ICR:
                    if (commResponse.errorCode != 0)
                    {
                        SetCurrentStatusAndShowMessage(ResourcesGiant521.ResourceManager.GetString("INFO_SET_WEIGHT_ICR_FAIL") + "\t" + commResponse.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(ResourcesGiant521.ResourceManager.GetString("INFO_SET_WEIGHT_ICR_OK") + "\t" + commResponse.errorText);
                    }
                    GetICR(currWeighChnl);
                    break;
                case ENUM_COMMAND_GIANT521.GET_WEIGHT_FMD:
                    if (commResponse.errorCode != 0)
                    {
                        SetCurrentStatus(ResourcesGiant521.ResourceManager.GetString("INFO_GET_WEIGHT_FMD_FAIL") + "\t" + commResponse.errorText);
                    }
                    else
                    {
                        ushort propValue = commResponse.data[0].USHORT16_0;
                        comboBoxFMD.SelectedValue = (int)propValue;
                        SetCurrentStatus(ResourcesGiant521.ResourceManager.GetString("INFO_GET_WEIGHT_FMD_OK") + "\t" + commResponse.errorText);
                        enableFMD(true);
                    }
                    break;
                case ENUM_COMMAND_GIANT521.SET_WEIGHT_FMD:
                    if (commResponse.errorCode != 0)
                    {
                        SetCurrentStatusAndShowMessage(ResourcesGiant521.ResourceManager.GetString("INFO_SET_WEIGHT_FMD_FAIL") + "\t" + commResponse.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(ResourcesGiant521.ResourceManager.GetString("INFO_SET_WEIGHT_FMD_OK") + "\t" + commResponse.errorText);
                    }
                    GetFMD(currWeighChnl);
                    break;
                case ENUM_COMMAND_GIANT521.GET_WEIGHT_FILTER1:
                    if (commResponse.errorCode != 0)
                    {
                        SetCurrentStatus(ResourcesGiant521.ResourceManager.GetString("INFO_GET_WEIGHT_FTR1_FAIL") + "\t" + commResponse.errorText);
                    }
                    else
                    {
                        ushort propValue = commResponse.data[0].USHORT16_0;
                        comboBoxFILTER1.SelectedValue = (int)propValue;
                        SetCurrentStatus(ResourcesGiant521.ResourceManager.GetString("INFO_GET_WEIGHT_FTR1_OK") + "\t" + commResponse.errorText);
                        enableFILTER1(true);
                    }
                    break;
                case ENUM_COMMAND_GIANT521.SET_WEIGHT_FILTER1:
                    if (commResponse.errorCode != 0)
                    {
                        SetCurrentStatusAndShowMessage(ResourcesGiant521.ResourceManager.GetString("INFO_SET_WEIGHT_FTR1_FAIL") + "\t" +
                                                       commResponse.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(ResourcesGiant521.ResourceManager.GetString("INFO_SET_WEIGHT_FTR1_OK") + "\t" + commResponse.errorText);
                    }
                    GetFILTER1(currWeighChnl);
                    break;
                case ENUM_COMMAND_GIANT521.GET_WEIGHT_FILTER2:
                    if (commResponse.errorCode != 0)
                    {
                        SetCurrentStatus(ResourcesGiant521.ResourceManager.GetString("INFO_GET_WEIGHT_FTR2_FAIL") + "\t" + commResponse.errorText);
                    }
                    else
                    {
                        ushort propValue = commResponse.data[0].USHORT16_0;
                        comboBoxFILTER2.SelectedValue = (int)propValue;
                        SetCurrentStatus(ResourcesGiant521.ResourceManager.GetString("INFO_GET_WEIGHT_FTR2_OK") + "\t" + commResponse.errorText);
                        enableFILTER2(true);
                    }
                    break;
                case ENUM_COMMAND_GIANT521.SET_WEIGHT_FILTER2:
                    if (commResponse.errorCode != 0)
                    {
                        SetCurrentStatusAndShowMessage(ResourcesGiant521.ResourceManager.GetString("INFO_SET_WEIGHT_FTR2_FAIL") + "\t" +
                                                       commResponse.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(ResourcesGiant521.ResourceManager.GetString("INFO_SET_WEIGHT_FTR2_OK") + "\t" + commResponse.errorText);
                    }
                    GetFILTER2(currWeighChnl);
                    break;
                // TDD has no read of its own; after its write the whole parameter set is
                // refreshed, which disables every group until its read returns.
                case ENUM_COMMAND_GIANT521.SET_WEIGHT_TDD:
                    if (commResponse.errorCode != 0)
                    {
                        SetCurrentStatusAndShowMessage(ResourcesGiant521.ResourceManager.GetString("INFO_SET_WEIGHT_TDD_FAIL") + "\t" + commResponse.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(ResourcesGiant521.ResourceManager.GetString("INFO_SET_WEIGHT_TDD_OK") + "\t" + commResponse.errorText);
                    }
                    RefreshDeviceParams();
                    break;
                case ENUM_COMMAND_GIANT521.GET_WEIGHT_COC:
                    if (commResponse.errorCode != 0)
                    {
                        SetCurrentStatus(ResourcesGiant521.ResourceManager.GetString("INFO_GET_WEIGHT_ADI_FAIL") + "\t" + commResponse.errorText);
                    }
                    else
                    {
                        ushort propValue = commResponse.data[0].USHORT16_0;
                        comboBoxCOC.SelectedValue = (int)propValue;
                        SetCurrentStatus(ResourcesGiant521.ResourceManager.GetString("INFO_GET_WEIGHT_ADI_OK") + "\t" + commResponse.errorText);
                        enableCOC(true);
                    }
                    break;
                case ENUM_COMMAND_GIANT521.SET_WEIGHT_COC:
                    if (commResponse.errorCode != 0)
                    {
                        SetCurrentStatusAndShowMessage(ResourcesGiant521.ResourceManager.GetString("INFO_SET_WEIGHT_ADI_FAIL") + "\t" + commResponse.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(ResourcesGiant521.ResourceManager.GetString("INFO_SET_WEIGHT_ADI_OK") + "\t" + commResponse.errorText);
                    }
                    GetCOC(currWeighChnl);
                    break;
                case ENUM_COMMAND_GIANT521.GET_WEIGHT_DIV:
                    if (commResponse.errorCode != 0)
                    {
                        SetCurrentStatus(ResourcesGiant521.ResourceManager.GetString("INFO_GET_WEIGHT_DIV_FAIL") + "\t" + commResponse.errorText);
                    }
                    else
                    {
                        ushort propValue = commResponse.data[0].USHORT16_0;
                        comboBoxDIV.SelectedValue = (int)propValue;
                        SetCurrentStatus(ResourcesGiant521.ResourceManager.GetString("INFO_GET_WEIGHT_DIV_OK") + "\t" + commResponse.errorText);
                        enableDIV(true);
                    }
                    break;
                case ENUM_COMMAND_GIANT521.SET_WEIGHT_DIV:
                    if (commResponse.errorCode != 0)
                    {
                        SetCurrentStatusAndShowMessage(ResourcesGiant521.ResourceManager.GetString("INFO_SET_WEIGHT_DIV_FAIL") + "\t" + commResponse.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(ResourcesGiant521.ResourceManager.GetString("INFO_SET_WEIGHT_DIV_OK") + "\t" + commResponse.errorText);
                    }
                    GetDIV(currWeighChnl);
                    break;
                case ENUM_COMMAND_GIANT521.GET_WEIGHT_ZSE:
                    if (commResponse.errorCode != 0)
                    {
                        SetCurrentStatus(ResourcesGiant521.ResourceManager.GetString("INFO_GET_WEIGHT_ZSE_FAIL") + "\t" + commResponse.errorText);
                    }
                    else
                    {
                        ushort propValue = commResponse.data[0].USHORT16_0;
                        comboBoxZSE.SelectedValue = (int)propValue;
                        SetCurrentStatus(ResourcesGiant521.ResourceManager.GetString("INFO_GET_WEIGHT_ZSE_OK") + "\t" + commResponse.errorText);
                        enableZSE(true);
                    }
                    break;
                case ENUM_COMMAND_GIANT521.SET_WEIGHT_ZSE:
                    if (commResponse.errorCode != 0)
                    {
                        SetCurrentStatusAndShowMessage(ResourcesGiant521.ResourceManager.GetString("INFO_SET_WEIGHT_ZSE_FAIL") + "\t" + commResponse.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(ResourcesGiant521.ResourceManager.GetString("INFO_SET_WEIGHT_ZSE_OK") + "\t" + commResponse.errorText);
                    }
                    GetZSE(currWeighChnl);
                    break;
                case ENUM_COMMAND_GIANT521.GET_WEIGHT_ZCR:
                    if (commResponse.errorCode != 0)
                    {
                        SetCurrentStatus(ResourcesGiant521.ResourceManager.GetString("INFO_GET_WEIGHT_ZCR_FAIL") + "\t" + commResponse.errorText);
                    }
                    else
                    {
                        ushort propValue = commResponse.data[0].USHORT16_0;
                        comboBoxZCR.SelectedValue = (int)propValue;
                        SetCurrentStatus(ResourcesGiant521.ResourceManager.GetString("INFO_GET_WEIGHT_ZCR_OK") + "\t" + commResponse.errorText);
                        enableZCR(true);
                    }
                    break;
                case ENUM_COMMAND_GIANT521.SET_WEIGHT_ZCR:
                    if (commResponse.errorCode != 0)
                    {
                        SetCurrentStatusAndShowMessage(ResourcesGiant521.ResourceManager.GetString("INFO_SET_WEIGHT_ZCR_FAIL") + "\t" + commResponse.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(ResourcesGiant521.ResourceManager.GetString("INFO_SET_WEIGHT_ZCR_OK") + "\t" + commResponse.errorText);
                    }
                    // Like the text-box parameters, a ZCR write also queues reads of TAV and TAS;
                    // this case also handles the response to buttonZCR's fixed-value write.
                    GetZCR(currWeighChnl);
                    GetTAV(currWeighChnl);
                    GetTAS(currWeighChnl);
                    break;
                case ENUM_COMMAND_GIANT521.GET_WEIGHT_ZTR:
                    if (commResponse.errorCode != 0)
                    {
                        SetCurrentStatus(ResourcesGiant521.ResourceManager.GetString("INFO_GET_WEIGHT_ZTR_FAIL") + "\t" + commResponse.errorText);
                    }
                    else
                    {
                        ushort propValue = commResponse.data[0].USHORT16_0;
                        comboBoxZTR.SelectedValue = (int)propValue;
                        SetCurrentStatus(ResourcesGiant521.ResourceManager.GetString("INFO_GET_WEIGHT_ZTR_OK") + "\t" + commResponse.errorText);
                        enableZTR(true);
                    }
                    break;
                case ENUM_COMMAND_GIANT521.SET_WEIGHT_ZTR:
                    if (commResponse.errorCode != 0)
                    {
                        SetCurrentStatusAndShowMessage(ResourcesGiant521.ResourceManager.GetString("INFO_SET_WEIGHT_ZTR_FAIL") + "\t" + commResponse.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(ResourcesGiant521.ResourceManager.GetString("INFO_SET_WEIGHT_ZTR_OK") + "\t" + commResponse.errorText);
                    }
                    GetZTR(currWeighChnl);
                    break;
                case ENUM_COMMAND_GIANT521.GET_WEIGHT_ZTS:
                    if (commResponse.errorCode != 0)
                    {
                        SetCurrentStatus(ResourcesGiant521.ResourceManager.GetString("INFO_GET_WEIGHT_ZTS_FAIL") + "\t" + commResponse.errorText);
                    }
                    else
                    {
                        ushort propValue = commResponse.data[0].USHORT16_0;
                        comboBoxZTS.SelectedValue = (int)propValue;
                        SetCurrentStatus(ResourcesGiant521.ResourceManager.GetString("INFO_GET_WEIGHT_ZTS_OK") + "\t" + commResponse.errorText);
                        enableZTS(true);
                    }
                    break;
                case ENUM_COMMAND_GIANT521.SET_WEIGHT_ZTS:
                    if (commResponse.errorCode != 0)
                    {
                        SetCurrentStatusAndShowMessage(ResourcesGiant521.ResourceManager.GetString("INFO_SET_WEIGHT_ZTS_FAIL") + "\t" + commResponse.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(ResourcesGiant521.ResourceManager.GetString("INFO_SET_WEIGHT_ZTS_OK") + "\t" + commResponse.errorText);
                    }
                    GetZTS(currWeighChnl);
                    break;
                case ENUM_COMMAND_GIANT521.GET_WEIGHT_TAS:
                    if (commResponse.errorCode != 0)
                    {
                        SetCurrentStatus(ResourcesGiant521.ResourceManager.GetString("INFO_GET_WEIGHT_TAS_FAIL") + "\t" + commResponse.errorText);
                    }
                    else
                    {
                        ushort propValue = commResponse.data[0].USHORT16_0;
                        comboBoxTAS.SelectedValue = (int)propValue;
                        SetCurrentStatus(ResourcesGiant521.ResourceManager.GetString("INFO_GET_WEIGHT_TAS_OK") + "\t" + commResponse.errorText);
                        enableTAS(true);
                    }
                    break;
                case ENUM_COMMAND_GIANT521.SET_WEIGHT_TAS:
                    if (commResponse.errorCode != 0)
                    {
                        SetCurrentStatusAndShowMessage(ResourcesGiant521.ResourceManager.GetString("INFO_SET_WEIGHT_TAS_FAIL") + "\t" + commResponse.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(ResourcesGiant521.ResourceManager.GetString("INFO_SET_WEIGHT_TAS_OK") + "\t" + commResponse.errorText);
                    }
                    GetTAS(currWeighChnl);
                    break;
                // A successful TAV read enables the tare group, which covers the TAV box and its
                // buttons plus the tare and untare buttons.
                case ENUM_COMMAND_GIANT521.GET_WEIGHT_TAV:
                    if (commResponse.errorCode != 0)
                    {
                        SetCurrentStatus(ResourcesGiant521.ResourceManager.GetString("INFO_GET_WEIGHT_TAV_FAIL") + "\t" + commResponse.errorText);
                    }
                    else
                    {
                        int printValue = commResponse.data[0].INT32;
                        textBoxTAV.Text = printValue.ToString();
                        SetCurrentStatus(ResourcesGiant521.ResourceManager.GetString("INFO_GET_WEIGHT_TAV_OK") + "\t" + commResponse.errorText);
                        enableTAR(true);
                    }
                    break;
                case ENUM_COMMAND_GIANT521.SET_WEIGHT_TAV:
                    if (commResponse.errorCode != 0)
                    {
                        SetCurrentStatusAndShowMessage(ResourcesGiant521.ResourceManager.GetString("INFO_SET_WEIGHT_TAV_FAIL") + "\t" + commResponse.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(ResourcesGiant521.ResourceManager.GetString("INFO_SET_WEIGHT_TAV_OK") + "\t" + commResponse.errorText);
                    }
                    GetTAV(currWeighChnl);
                    GetTAS(currWeighChnl);
                    break;
                // Tare and untare share this command; afterwards TAV and TAS are read back.
                case ENUM_COMMAND_GIANT521.SET_WEIGHT_UNTARTAR:
                    if (commResponse.errorCode != 0)
                    {
                        SetCurrentStatusAndShowMessage(ResourcesGiant521.ResourceManager.GetString("INFO_SET_WEIGHT_UNTARTAR_FAIL") + "\t" + commResponse.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(ResourcesGiant521.ResourceManager.GetString("INFO_SET_WEIGHT_UNTARTAR_OK") + "\t" + commResponse.errorText);
                    }
                    GetTAV(currWeighChnl);
                    GetTAS(currWeighChnl);
                    break;
                case ENUM_COMMAND_GIANT521.GET_WEIGHT_VSR:
                    if (commResponse.errorCode != 0)
                    {
                        SetCurrentStatus(ResourcesGiant521.ResourceManager.GetString("INFO_GET_WEIGHT_VSR_FAIL") + "\t" + commResponse.errorText);
                    }
                    else
                    {
                        ushort propValue = commResponse.data[0].USHORT16_0;
                        comboBoxVSR.SelectedValue = (int)propValue;
                        SetCurrentStatus(ResourcesGiant521.ResourceManager.GetString("INFO_GET_WEIGHT_VSR_OK") + "\t" + commResponse.errorText);
                        enableVSR(true);
                    }
                    break;
                case ENUM_COMMAND_GIANT521.SET_WEIGHT_VSR:
                    if (commResponse.errorCode != 0)
                    {
                        SetCurrentStatusAndShowMessage(ResourcesGiant521.ResourceManager.GetString("INFO_SET_WEIGHT_VSR_FAIL") + "\t" + commResponse.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(ResourcesGiant521.ResourceManager.GetString("INFO_SET_WEIGHT_VSR_OK") + "\t" + commResponse.errorText);
                    }
                    GetVSR(currWeighChnl);
                    break;
                case ENUM_COMMAND_GIANT521.GET_WEIGHT_VST:
                    if (commResponse.errorCode != 0)
                    {
                        SetCurrentStatus(ResourcesGiant521.ResourceManager.GetString("INFO_GET_WEIGHT_VST_FAIL") + "\t" + commResponse.errorText);
                    }
                    else
                    {
                        ushort propValue = commResponse.data[0].USHORT16_0;
                        comboBoxVST.SelectedValue = (int)propValue;
                        SetCurrentStatus(ResourcesGiant521.ResourceManager.GetString("INFO_GET_WEIGHT_VST_OK") + "\t" + commResponse.errorText);
                        enableVST(true);
                    }
                    break;
                case ENUM_COMMAND_GIANT521.SET_WEIGHT_VST:
                    if (commResponse.errorCode != 0)
                    {
                        SetCurrentStatusAndShowMessage(ResourcesGiant521.ResourceManager.GetString("INFO_SET_WEIGHT_VST_FAIL") + "\t" + commResponse.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(ResourcesGiant521.ResourceManager.GetString("INFO_SET_WEIGHT_VST_OK") + "\t" + commResponse.errorText);
                    }
                    GetVST(currWeighChnl);
                    break;
                // Device name and version. Word 0 is compared with MODULEINFO_PRODUCT_SERIES and
                // word 1 with 521, and the name comes from Constant.CONST_DEVICE_GIANT521 or the
                // unknown-device resource. Words 2 and 3 are split into high and low byte: 515
                // becomes 2.3 and 256 becomes 1.0, giving the name followed by Ver2.3 1.0.
                case ENUM_COMMAND_GIANT521.GET_DEVICE_NAMEVERSION:
                    if (commResponse.errorCode != 0)
                    {
                        SetCurrentStatus(Resources.ResourceManager.GetString("INFO_GET_DEVICE_NAMEVERSION_FAIL") + "\t" + commResponse.errorText);
                    }
                    else
                    {
                        SetCurrentStatus(Resources.ResourceManager.GetString("INFO_GET_DEVICE_NAMEVERSION_OK"));
                        // The copy loop writes one short per data item, so a response longer than
                        // MBR_DEVICE_NAMEVERSION_NUM throws here, and a shorter one leaves the
                        // missing words at 0.
                        short[] value = new short[Giant521DataModel.MBR_DEVICE_NAMEVERSION_NUM];
                        IList<DataUnion> data = commResponse.data;
                        for (int i = 0; i < data.Count; i++)
                        {
                            DataUnion v = data[i];
                            value[i] = v.SHORT16_0;
                        }
                        short wProduct_Series = value[0];
                        short wProduct_Code = value[1];
                        short wProduct_HWVersion = value[2];
                        short wProduct_SWVersion = value[3];
                        string strDeviceNameVer;
                        // Any other series goes straight to the unknown-device text; the product
                        // code is checked only for the matching series.
                        if (wProduct_Series == Giant521DataModel.MODULEINFO_PRODUCT_SERIES)
                        {
                            switch ((ushort)wProduct_Code)
                            {
                                case 521:
                                    strDeviceNameVer = Constant.CONST_DEVICE_GIANT521;
                                    break;
                                default:
                                    strDeviceNameVer = Resources.ResourceManager.GetString("INFO_UNKNOWN_DEVICE");
                                    break;
                            }
                        }
                        else
                        {
                            strDeviceNameVer = Resources.ResourceManager.GetString("INFO_UNKNOWN_DEVICE");
                        }
                        strDeviceNameVer += " ";
                        strDeviceNameVer += "Ver";
                        string strTemp = string.Format("{0}.{1}", value[2] / 256, value[2] % 256);
                        strDeviceNameVer += strTemp;
                        strDeviceNameVer += " ";
                        strTemp = string.Format("{0}.{1}", value[3] / 256, value[3] % 256);
                        strDeviceNameVer += strTemp;
                        textBoxDeviceInfo.Text = strDeviceNameVer;
                    }
                    break;
                // Manufacturing record in four words: year, month*256+day, hour*256+minute and
                // serial number, the packing buttonSetModInfo_Click writes. A word 1 of 3103 shows
                // as 12-31, since 3103 / 256 = 12 and 3103 % 256 = 31.
                case ENUM_COMMAND_GIANT521.GET_MODINFO:
                    if (commResponse.errorCode != 0)
                    {
                        SetCurrentStatus(Resources.ResourceManager.GetString("INFO_GET_MODINFO_FAIL") + "\t" + commResponse.errorText);
                    }
                    else
                    {
                        SetCurrentStatus(Resources.ResourceManager.GetString("INFO_GET_MODINFO_OK") + "\t" + commResponse.errorText);
                        // Sized MBR_D_MODINFO_NUM + 1; indices 0 to 3 are read below, and any word
                        // the response does not supply stays 0.
                        short[] retVal = new short[Giant521DataModel.MBR_D_MODINFO_NUM + 1];
                        IList<DataUnion> data = commResponse.data;
                        for (int i = 0; i < data.Count; i++)
                        {
                            DataUnion v = data[i];
                            retVal[i] = v.SHORT16_0;
                        }

                        string strTemp = string.Format("{0}-{1}-{2}", retVal[0], retVal[1] / 256, retVal[1] % 256);
                        textBoxDeviceManuDate.Text = strTemp;
                        strTemp = string.Format("{0}:{1}", retVal[2] / 256, retVal[2] % 256);
                        textBoxDeviceManuTime.Text = strTemp;
                        short wSerialNo = (short)retVal[3];
                        textBoxDeviceSerNo.Text = wSerialNo.ToString();
                    }
                    break;
                case ENUM_COMMAND_GIANT521.SET_MODINFO:
                    if (commResponse.errorCode != 0)
                    {
                        SetCurrentStatusAndShowMessage(Resources.ResourceManager.GetString("INFO_SET_MODINFO_FAIL") + "\t" +
                                                       commResponse.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(Resources.ResourceManager.GetString("INFO_SET_MODINFO_OK") + "\t" + commResponse.errorText);
                    }
                    GetModInfo();
                    break;
                // Eight words in the order address, baud rate, protocol, parity, data bits, stop
                // bits, response delay and active output interval, the order buttonSetUsart_Click
                // sends. The combo values are boxed as int so they match the bound lists.
                case ENUM_COMMAND_GIANT521.GET_USART:
                    if (commResponse.errorCode != 0)
                    {
                        SetCurrentStatus(Resources.ResourceManager.GetString("INFO_GET_USART_FAIL") + "\t" + commResponse.errorText);
                    }
                    else
                    {
                        SetCurrentStatus(Resources.ResourceManager.GetString("INFO_GET_USART_OK") + "\t" + commResponse.errorText);
                        // Sized MBR_USART_NUM + 1; indices 0 to 7 are read below, so a shorter
                        // response leaves the missing ones at 0.
                        short[] retVal = new short[Giant521DataModel.MBR_USART_NUM + 1];
                        IList<DataUnion> data = commResponse.data;
                        for (int i = 0; i < data.Count; i++)
                        {
                            DataUnion v = data[i];
                            retVal[i] = v.SHORT16_0;
                        }

                        textBoxUsartAddress.Text = retVal[0].ToString();
                        comboBoxUsartBaudrate.SelectedValue = (int)retVal[1];
                        comboBoxUsartProtocol.SelectedValue = (int)retVal[2];
                        comboBoxUsartParity.SelectedValue = (int)retVal[3];
                        comboBoxUsartDataBits.SelectedValue = (int)retVal[4];
                        comboBoxUsartStopBits.SelectedValue = (int)retVal[5];
                        textBoxUsartResponseDelay.Text = retVal[6].ToString();
                        textBoxUsartActiveOutputInterval.Text = retVal[7].ToString();
                    }
                    break;
                // Reads back both the serial settings and the switch address after a write,
                // successful or not.
                case ENUM_COMMAND_GIANT521.SET_USART:
                    if (commResponse.errorCode != 0)
                    {
                        SetCurrentStatusAndShowMessage(Resources.ResourceManager.GetString("INFO_SET_USART_FAIL") + "\t" +
                                                       commResponse.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(Resources.ResourceManager.GetString("INFO_SET_USART_OK") + "\t" + commResponse.errorText);
                    }
                    GetUsart();
                    GetUsartAddressSwitch();
                    break;
                // A single word; the array has room for one, so a response with more items throws
                // during the copy.
                case ENUM_COMMAND_GIANT521.GET_USARTADDRESSSWITCH:
                    if (commResponse.errorCode != 0)
                    {
                        SetCurrentStatus(Resources.ResourceManager.GetString("INFO_GET_SWITCHADDR_FAIL") + "\t" + commResponse.errorText);
                    }
                    else
                    {
                        SetCurrentStatus(Resources.ResourceManager.GetString("INFO_GET_SWITCHADDR_OK") + "\t" + commResponse.errorText);

                        short[] retVal = new short[1];
                        IList<DataUnion> data = commResponse.data;
                        for (int i = 0; i < data.Count; i++)
                        {
                            DataUnion v = data[i];
                            retVal[i] = v.SHORT16_0;
                        }
                        textBoxUsartAddressSwitch.Text = retVal[0].ToString();
                    }
                    break;
            }
        }

        /// <summary>
        /// Every button handler uses this guard: while commService is null it shows the not-started
        /// message and queues nothing, because the helpers it would call dereference commService.
        /// </summary>
        private void buttonGetGAIN_Click(object sender, EventArgs e)
        {
            if (IsRunning() == false)
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else
                GetGAIN();
        }

        private void buttonSetGAIN_Click(object sender, EventArgs e)
        {
            if (IsRunning() == false)
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else
                SetGAIN();
        }

        /// <summary>
        /// Unlike the per-channel reads, the GAIN request sets no channel and keeps CommRequest's
        /// default.
        /// </summary>
        private void GetGAIN()
        {
            CommRequest commRequest = new CommRequest();
            commRequest.command = (ushort)ENUM_COMMAND_GIANT521.GET_WEIGHT_GAIN;
            commService.AddUserRequest(commRequest);
        }

        /// <summary>
        /// Unboxes the selected Value as int, then keeps its low 16 bits. With no item selected,
        /// SelectedValue is null and the unboxing throws before anything is queued.
        /// </summary>
        private void SetGAIN()
        {
            ushort setValue = 0;
            setValue = (ushort)(int)comboBoxGAIN.SelectedValue;
            DataUnion d;
            d = new DataUnion();
            d.USHORT16_0 = setValue;

            CommRequest commRequest = new CommRequest();
            commRequest.command = (ushort)ENUM_COMMAND_GIANT521.SET_WEIGHT_GAIN;
            commRequest.data.Add(d);
            commService.AddUserRequest(commRequest);
        }


        private void buttonGetLDW_Click(object sender, EventArgs e)
        {
            if (IsRunning() == false)
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else
                GetLDW(currWeighChnl);
        }

        /// <summary>
        /// Per-channel read pattern: command plus channel, queued as a user request. The value
        /// arrives later in Message, never as a return value here.
        /// </summary>
        private void GetLDW(int chnl)
        {
            CommRequest commRequest = new CommRequest();
            commRequest.command = (ushort)ENUM_COMMAND_GIANT521.GET_WEIGHT_LDW;
            commRequest.channel = chnl;
            commService.AddUserRequest(commRequest);
        }


        private void buttonSetLDW_Click(object sender, EventArgs e)
        {
            if (IsRunning() == false)
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else
                SetLDW();
        }

        /// <summary>
        /// Reads the text box. 'ffffffff' or '0xffffffff', in any case and with surrounding spaces,
        /// becomes -1, the 32-bit value with every bit set; anything else must parse as a decimal
        /// int. ' 0xFFFFFFFF ' yields -1, '1500' yields 1500, and '12a' or '4294967295' shows the
        /// incorrect-value message and sends nothing.
        /// </summary>
        private void SetLDW()
        {
            string validValue;
            int setValue = 0;
            validValue = textBoxLDW.Text.Trim().ToLower();
            if (validValue == "ffffffff" || validValue == @"0xffffffff")
            {
                setValue = -1;
            }
            else
            {
                try
                {
                    // int.Parse uses the current culture and rejects values outside the int range,
                    // which lands in the catch below.
                    setValue = int.Parse(validValue);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(Resources.ResourceManager.GetString("INFO_VALUE_INCORRECT"));
                    return;
                }
            }

            DataUnion d;
            d = new DataUnion();
            d.INT32 = setValue;

            CommRequest commRequest = new CommRequest();
            commRequest.command = (ushort)ENUM_COMMAND_GIANT521.SET_WEIGHT_LDW;
            // The write goes to currWeighChnl; the response handler reads LDW, TAV and TAS back
            // for the same channel.
            commRequest.channel = currWeighChnl;
            commRequest.data.Add(d);
            commService.AddUserRequest(commRequest);
        }

        private void buttonGetLWT_Click(object sender, EventArgs e)
        {
            if (IsRunning() == false)
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else
                GetLWT(currWeighChnl);
        }

        private void GetLWT(int chnl)
        {
            CommRequest commRequest = new CommRequest();
            commRequest.command = (ushort)ENUM_COMMAND_GIANT521.GET_WEIGHT_LWT;
            commRequest.channel = chnl;
            commService.AddUserRequest(commRequest);
        }


        private void buttonSetLWT_Click(object sender, EventArgs e)
        {
            if (IsRunning() == false)
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else
                SetLWT();
        }

        /// <summary>
        /// Same input rules as SetLDW: the ffffffff forms give -1, anything else must be a decimal
        /// int, and a parse failure sends nothing.
        /// </summary>
        private void SetLWT()
        {
            string validValue;
            int setValue = 0;
            validValue = textBoxLWT.Text.Trim().ToLower();
            if (validValue == "ffffffff" || validValue == @"0xffffffff")
            {
                setValue = -1;
            }
            else
            {
                try
                {
                    setValue = int.Parse(validValue);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(Resources.ResourceManager.GetString("INFO_VALUE_INCORRECT"));
                    return;
                }
            }

            DataUnion d;
            d = new DataUnion();
            d.INT32 = setValue;

            CommRequest commRequest = new CommRequest();
            commRequest.command = (ushort)ENUM_COMMAND_GIANT521.SET_WEIGHT_LWT;
            commRequest.channel = currWeighChnl;
            commRequest.data.Add(d);
            commService.AddUserRequest(commRequest);
        }


        /// <summary>
        /// Writes int.MaxValue as LDW on the current channel instead of the box value. The response
        /// is handled as an ordinary SET_WEIGHT_LDW, so LDW, TAV and TAS are read back afterwards.
        /// </summary>
        private void buttonLDWCalib_Click(object sender, EventArgs e)
        {
            if (IsRunning() == false)
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else
            {
                int setValue = 0;
                setValue = int.MaxValue;

                DataUnion d;
                d = new DataUnion();
                d.INT32 = setValue;

                CommRequest commRequest = new CommRequest();
                commRequest.command = (ushort)ENUM_COMMAND_GIANT521.SET_WEIGHT_LDW;
                commRequest.channel = currWeighChnl;
                commRequest.data.Add(d);
                commService.AddUserRequest(commRequest);
            }
        }

        /// <summary>
        /// Same as the LDW button, but writes int.MaxValue as LWT; LWT, TAV and TAS are read back
        /// on the response.
        /// </summary>
        private void buttonLWTCalib_Click(object sender, EventArgs e)
        {
            if (IsRunning() == false)
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else
            {
                int setValue = 0;
                setValue = int.MaxValue;

                DataUnion d;
                d = new DataUnion();
                d.INT32 = setValue;

                CommRequest commRequest = new CommRequest();
                commRequest.command = (ushort)ENUM_COMMAND_GIANT521.SET_WEIGHT_LWT;
                commRequest.channel = currWeighChnl;
                commRequest.data.Add(d);
                commService.AddUserRequest(commRequest);
            }
        }


        private void buttonGetNOV_Click(object sender, EventArgs e)
        {
            if (IsRunning() == false)
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else
                GetNOV(currWeighChnl);
        }

        private void GetNOV(int chnl)
        {
            CommRequest commRequest = new CommRequest();
            commRequest.command = (ushort)ENUM_COMMAND_GIANT521.GET_WEIGHT_NOV;
            commRequest.channel = chnl;
            commService.AddUserRequest(commRequest);
        }

        private void buttonSetNOV_Click(object sender, EventArgs e)
        {
            if (IsRunning() == false)
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else
                SetNOV();
        }

        /// <summary>
        /// NOV accepts only a decimal int; the ffffffff forms get no special treatment here and
        /// fail to parse.
        /// </summary>
        private void SetNOV()
        {
            string validValue;
            int setValue = 0;
            validValue = textBoxNOV.Text.Trim().ToLower();
            try
            {
                setValue = int.Parse(validValue);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_VALUE_INCORRECT"));
                return;
            }

            DataUnion d;
            d = new DataUnion();
            d.INT32 = setValue;

            CommRequest commRequest = new CommRequest();
            commRequest.command = (ushort)ENUM_COMMAND_GIANT521.SET_WEIGHT_NOV;
            commRequest.channel = currWeighChnl;
            commRequest.data.Add(d);
            commService.AddUserRequest(commRequest);
        }

        private void buttonGetFUS_Click(object sender, EventArgs e)
        {
            if (IsRunning() == false)
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else
                GetFUS(currWeighChnl);
        }

        private void GetFUS(int chnl)
        {
            CommRequest commRequest = new CommRequest();
            commRequest.command = (ushort)ENUM_COMMAND_GIANT521.GET_WEIGHT_FUS;
            commRequest.channel = chnl;
            commService.AddUserRequest(commRequest);
        }

        private void buttonSetFUS_Click(object sender, EventArgs e)
        {
            if (IsRunning() == false)
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else
                SetFUS();
        }

        /// <summary>
        /// Same as SetNOV for FUS: decimal int only, sent as a 32-bit value for currWeighChnl.
        /// </summary>
        private void SetFUS()
        {
            string validValue;
            int setValue = 0;
            validValue = textBoxFUS.Text.Trim().ToLower();
            try
            {
                setValue = int.Parse(validValue);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_VALUE_INCORRECT"));
                return;
            }

            DataUnion d;
            d = new DataUnion();
            d.INT32 = setValue;

            CommRequest commRequest = new CommRequest();
            commRequest.command = (ushort)ENUM_COMMAND_GIANT521.SET_WEIGHT_FUS;
            commRequest.channel = currWeighChnl;
            commRequest.data.Add(d);
            commService.AddUserRequest(commRequest);
        }

        private void buttonGetUBS_Click(object sender, EventArgs e)
        {
            if (IsRunning() == false)
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else
                GetUBS(currWeighChnl);
        }

        private void GetUBS(int chnl)
        {
            CommRequest commRequest = new CommRequest();
            commRequest.command = (ushort)ENUM_COMMAND_GIANT521.GET_WEIGHT_UBS;
            commRequest.channel = chnl;
            commService.AddUserRequest(commRequest);
        }


        private void buttonSetUBS_Click(object sender, EventArgs e)
        {
            if (IsRunning() == false)
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else
                SetUBS();
        }

        /// <summary>
        /// Combo write pattern: the selected Value is unboxed as int, cut to 16 bits and sent for
        /// currWeighChnl. The response reads back only this parameter.
        /// </summary>
        private void SetUBS()
        {
            ushort setValue = 0;
            setValue = (ushort)(int)comboBoxUBS.SelectedValue;
            DataUnion d;
            d = new DataUnion();
            d.USHORT16_0 = setValue;

            CommRequest commRequest = new CommRequest();
            commRequest.command = (ushort)ENUM_COMMAND_GIANT521.SET_WEIGHT_UBS;
            commRequest.channel = currWeighChnl;
            commRequest.data.Add(d);
            commService.AddUserRequest(commRequest);
        }

        private void buttonGetICR_Click(object sender, EventArgs e)
        {
            if (IsRunning() == false)
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else
                GetICR(currWeighChnl);
        }

        private void GetICR(int chnl)
        {
            CommRequest commRequest = new CommRequest();
            commRequest.command = (ushort)ENUM_COMMAND_GIANT521.GET_WEIGHT_ICR;
            commRequest.channel = chnl;
            commService.AddUserRequest(commRequest);
        }

        private void buttonSetICR_Click(object sender, EventArgs e)
        {
            if (IsRunning() == false)
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else
                SetICR();
        }

        private void SetICR()
        {
            ushort setValue = 0;
            setValue = (ushort)(int)comboBoxICR.SelectedValue;
            DataUnion d;
            d = new DataUnion();
            d.USHORT16_0 = setValue;

            CommRequest commRequest = new CommRequest();
            commRequest.command = (ushort)ENUM_COMMAND_GIANT521.SET_WEIGHT_ICR;
            commRequest.channel = currWeighChnl;
            commRequest.data.Add(d);
            commService.AddUserRequest(commRequest);
        }

        private void buttonGetFMD_Click(object sender, EventArgs e)
        {
            if (IsRunning() == false)
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else
                GetFMD(currWeighChnl);
        }

        private void buttonSetFMD_Click(object sender, EventArgs e)
        {
            if (IsRunning() == false)
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else
                SetFMD();
        }

        private void GetFMD(int chnl)
        {
            CommRequest commRequest = new CommRequest();
            commRequest.command = (ushort)ENUM_COMMAND_GIANT521.GET_WEIGHT_FMD;
            commRequest.channel = chnl;
            commService.AddUserRequest(commRequest);
        }

        private void SetFMD()
        {
            ushort setValue = 0;
            setValue = (ushort)(int)comboBoxFMD.SelectedValue;
            DataUnion d;
            d = new DataUnion();
            d.USHORT16_0 = setValue;

            CommRequest commRequest = new CommRequest();
            commRequest.command = (ushort)ENUM_COMMAND_GIANT521.SET_WEIGHT_FMD;
            commRequest.channel = currWeighChnl;
            commRequest.data.Add(d);
            commService.AddUserRequest(commRequest);
        }

        private void buttonGetFILTER1_Click(object sender, EventArgs e)
        {
            if (IsRunning() == false)
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else
                GetFILTER1(currWeighChnl);
        }

        private void buttonSetFILTER1_Click(object sender, EventArgs e)
        {
            if (IsRunning() == false)
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else
                SetFILTER1();
        }

        private void GetFILTER1(int chnl)
        {
            CommRequest commRequest = new CommRequest();
            commRequest.command = (ushort)ENUM_COMMAND_GIANT521.GET_WEIGHT_FILTER1;
            commRequest.channel = chnl;
            commService.AddUserRequest(commRequest);
        }

        private void SetFILTER1()
        {
            ushort setValue = 0;
            setValue = (ushort)(int)comboBoxFILTER1.SelectedValue;
            DataUnion d;
            d = new DataUnion();
            d.USHORT16_0 = setValue;

            CommRequest commRequest = new CommRequest();
            commRequest.command = (ushort)ENUM_COMMAND_GIANT521.SET_WEIGHT_FILTER1;
            commRequest.channel = currWeighChnl;
            commRequest.data.Add(d);
            commService.AddUserRequest(commRequest);
        }

        private void buttonGetFILTER2_Click(object sender, EventArgs e)
        {
            if (IsRunning() == false)
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else
                GetFILTER2(currWeighChnl);
        }

        private void buttonSetFILTER2_Click(object sender, EventArgs e)
        {
            if (IsRunning() == false)
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else
                SetFILTER2();
        }

        private void GetFILTER2(int chnl)
        {
            CommRequest commRequest = new CommRequest();
            commRequest.command = (ushort)ENUM_COMMAND_GIANT521.GET_WEIGHT_FILTER2;
            commRequest.channel = chnl;
            commService.AddUserRequest(commRequest);
        }

        private void SetFILTER2()
        {
            ushort setValue = 0;
            setValue = (ushort)(int)comboBoxFILTER2.SelectedValue;
            DataUnion d;
            d = new DataUnion();
            d.USHORT16_0 = setValue;

            CommRequest commRequest = new CommRequest();
            commRequest.command = (ushort)ENUM_COMMAND_GIANT521.SET_WEIGHT_FILTER2;
            commRequest.channel = currWeighChnl;
            commRequest.data.Add(d);
            commService.AddUserRequest(commRequest);
        }


        private void buttonSetTDD_Click(object sender, EventArgs e)
        {
            if (IsRunning() == false)
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else
                SetTDD();
        }

        /// <summary>
        /// Sends the TDD selection; its response triggers RefreshDeviceParams instead of a single
        /// read.
        /// </summary>
        private void SetTDD()
        {
            ushort setValue = 0;
            setValue = (ushort)(int)comboBoxTDD.SelectedValue;
            DataUnion d;
            d = new DataUnion();
            d.USHORT16_0 = setValue;

            CommRequest commRequest = new CommRequest();
            commRequest.command = (ushort)ENUM_COMMAND_GIANT521.SET_WEIGHT_TDD;
            commRequest.channel = currWeighChnl;
            commRequest.data.Add(d);
            commService.AddUserRequest(commRequest);
        }

        private void buttonGetCOC_Click(object sender, EventArgs e)
        {
            if (IsRunning() == false)
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else
                GetCOC(currWeighChnl);
        }

        private void buttonSetCOC_Click(object sender, EventArgs e)
        {
            if (IsRunning() == false)
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else
                SetCOC();
        }

        private void GetCOC(int chnl)
        {
            CommRequest commRequest = new CommRequest();
            commRequest.command = (ushort)ENUM_COMMAND_GIANT521.GET_WEIGHT_COC;
            commRequest.channel = chnl;
            commService.AddUserRequest(commRequest);
        }

        private void SetCOC()
        {
            ushort setValue = 0;
            setValue = (ushort)(int)comboBoxCOC.SelectedValue;
            DataUnion d;
            d = new DataUnion();
            d.USHORT16_0 = setValue;

            CommRequest commRequest = new CommRequest();
            commRequest.command = (ushort)ENUM_COMMAND_GIANT521.SET_WEIGHT_COC;
            commRequest.channel = currWeighChnl;
            commRequest.data.Add(d);
            commService.AddUserRequest(commRequest);
        }

        private void buttonGetDIV_Click(object sender, EventArgs e)
        {
            if (IsRunning() == false)
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else
                GetDIV(currWeighChnl);
        }

        private void buttonSetDIV_Click(object sender, EventArgs e)
        {
            if (IsRunning() == false)
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else
                SetDIV();
        }

        private void GetDIV(int chnl)
        {
            CommRequest commRequest = new CommRequest();
            commRequest.command = (ushort)ENUM_COMMAND_GIANT521.GET_WEIGHT_DIV;
            commRequest.channel = chnl;
            commService.AddUserRequest(commRequest);
        }

        private void SetDIV()
        {
            ushort setValue = 0;
            setValue = (ushort)(int)comboBoxDIV.SelectedValue;
            DataUnion d;
            d = new DataUnion();
            d.USHORT16_0 = setValue;

            CommRequest commRequest = new CommRequest();
            commRequest.command = (ushort)ENUM_COMMAND_GIANT521.SET_WEIGHT_DIV;
            commRequest.channel = currWeighChnl;
            commRequest.data.Add(d);
            commService.AddUserRequest(commRequest);
        }


        private void buttonGetZSE_Click(object sender, EventArgs e)
        {
            if (IsRunning() == false)
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else
                GetZSE(currWeighChnl);
        }

        private void buttonSetZSE_Click(object sender, EventArgs e)
        {
            if (IsRunning() == false)
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else
                SetZSE();
        }

        private void GetZSE(int chnl)
        {
            CommRequest commRequest = new CommRequest();
            commRequest.command = (ushort)ENUM_COMMAND_GIANT521.GET_WEIGHT_ZSE;
            commRequest.channel = chnl;
            commService.AddUserRequest(commRequest);
        }

        private void SetZSE()
        {
            ushort setValue = 0;
            setValue = (ushort)(int)comboBoxZSE.SelectedValue;
            DataUnion d;
            d = new DataUnion();
            d.USHORT16_0 = setValue;

            CommRequest commRequest = new CommRequest();
            commRequest.command = (ushort)ENUM_COMMAND_GIANT521.SET_WEIGHT_ZSE;
            commRequest.channel = currWeighChnl;
            commRequest.data.Add(d);
            commService.AddUserRequest(commRequest);
        }


        private void buttonGetZCR_Click(object sender, EventArgs e)
        {
            if (IsRunning() == false)
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else
                GetZCR(currWeighChnl);
        }

        private void buttonSetZCR_Click(object sender, EventArgs e)
        {
            if (IsRunning() == false)
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else
                SetZCR();
        }

        private void GetZCR(int chnl)
        {
            CommRequest commRequest = new CommRequest();
            commRequest.command = (ushort)ENUM_COMMAND_GIANT521.GET_WEIGHT_ZCR;
            commRequest.channel = chnl;
            commService.AddUserRequest(commRequest);
        }

        private void SetZCR()
        {
            ushort setValue = 0;
            setValue = (ushort)(int)comboBoxZCR.SelectedValue;
            DataUnion d;
            d = new DataUnion();
            d.USHORT16_0 = setValue;

            CommRequest commRequest = new CommRequest();
            commRequest.command = (ushort)ENUM_COMMAND_GIANT521.SET_WEIGHT_ZCR;
            commRequest.channel = currWeighChnl;
            commRequest.data.Add(d);
            commService.AddUserRequest(commRequest);
        }

        /// <summary>
        /// Writes the constant WEIGHT_ZCR_FFFF as ZCR instead of the combo selection. The response
        /// is handled like any ZCR write, reading back ZCR, TAV and TAS.
        /// </summary>
        private void buttonZCR_Click(object sender, EventArgs e)
        {
            if (IsRunning() == false)
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else
            {
                CommRequest commRequest = new CommRequest();
                commRequest.command = (ushort)ENUM_COMMAND_GIANT521.SET_WEIGHT_ZCR;
                commRequest.channel = currWeighChnl;
                IList<DataUnion> data = commRequest.data;
                DataUnion d;
                d = new DataUnion();
                d.USHORT16_0 = Giant521DataModel.WEIGHT_ZCR_FFFF;
                data.Add(d);
                commService.AddUserRequest(commRequest);
            }
        }


        private void buttonGetZTR_Click(object sender, EventArgs e)
        {
            if (IsRunning() == false)
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else
                GetZTR(currWeighChnl);
        }

        private void buttonSetZTR_Click(object sender, EventArgs e)
        {
            if (IsRunning() == false)
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else
                SetZTR();
        }

        private void GetZTR(int chnl)
        {
            CommRequest commRequest = new CommRequest();
            commRequest.command = (ushort)ENUM_COMMAND_GIANT521.GET_WEIGHT_ZTR;
            commRequest.channel = chnl;
            commService.AddUserRequest(commRequest);
        }

        private void SetZTR()
        {
            ushort setValue = 0;
            setValue = (ushort)(int)comboBoxZTR.SelectedValue;
            DataUnion d;
            d = new DataUnion();
            d.USHORT16_0 = setValue;

            CommRequest commRequest = new CommRequest();
            commRequest.command = (ushort)ENUM_COMMAND_GIANT521.SET_WEIGHT_ZTR;
            commRequest.channel = currWeighChnl;
            commRequest.data.Add(d);
            commService.AddUserRequest(commRequest);
        }

        private void buttonGetZTS_Click(object sender, EventArgs e)
        {
            if (IsRunning() == false)
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else
                GetZTS(currWeighChnl);
        }

        private void buttonSetZTS_Click(object sender, EventArgs e)
        {
            if (IsRunning() == false)
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else
                SetZTS();
        }

        private void GetZTS(int chnl)
        {
            CommRequest commRequest = new CommRequest();
            commRequest.command = (ushort)ENUM_COMMAND_GIANT521.GET_WEIGHT_ZTS;
            commRequest.channel = chnl;
            commService.AddUserRequest(commRequest);
        }

        private void SetZTS()
        {
            ushort setValue = 0;
            setValue = (ushort)(int)comboBoxZTS.SelectedValue;
            DataUnion d;
            d = new DataUnion();
            d.USHORT16_0 = setValue;

            CommRequest commRequest = new CommRequest();
            commRequest.command = (ushort)ENUM_COMMAND_GIANT521.SET_WEIGHT_ZTS;
            commRequest.channel = currWeighChnl;
            commRequest.data.Add(d);
            commService.AddUserRequest(commRequest);
        }


        /// <summary>
        /// Click handler of buttonGetTAS; reads TAS for the current channel.
        /// </summary>
        private void buttonTAS_Click(object sender, EventArgs e)
        {
            if (IsRunning() == false)
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else
                GetTAS(currWeighChnl);
        }

        private void buttonSetTAS_Click(object sender, EventArgs e)
        {
            if (IsRunning() == false)
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else
                SetTAS();
        }

        private void GetTAS(int chnl)
        {
            CommRequest commRequest = new CommRequest();
            commRequest.command = (ushort)ENUM_COMMAND_GIANT521.GET_WEIGHT_TAS;
            commRequest.channel = chnl;
            commService.AddUserRequest(commRequest);
        }

        private void SetTAS()
        {
            ushort setValue = 0;
            setValue = (ushort)(int)comboBoxTAS.SelectedValue;
            DataUnion d;
            d = new DataUnion();
            d.USHORT16_0 = setValue;

            CommRequest commRequest = new CommRequest();
            commRequest.command = (ushort)ENUM_COMMAND_GIANT521.SET_WEIGHT_TAS;
            commRequest.channel = currWeighChnl;
            commRequest.data.Add(d);
            commService.AddUserRequest(commRequest);
        }


        private void buttonGetTAV_Click(object sender, EventArgs e)
        {
            if (IsRunning() == false)
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else
                GetTAV(currWeighChnl);
        }

        private void buttonSetTAV_Click(object sender, EventArgs e)
        {
            if (IsRunning() == false)
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else
                SetTAV();
        }

        private void GetTAV(int chnl)
        {
            CommRequest commRequest = new CommRequest();
            commRequest.command = (ushort)ENUM_COMMAND_GIANT521.GET_WEIGHT_TAV;
            commRequest.channel = chnl;
            commService.AddUserRequest(commRequest);
        }

        private void SetTAV()
        {
            string validValue;
            int setValue = 0;
            validValue = textBoxTAV.Text.Trim().ToLower();
            if (validValue == "ffffffff" || validValue == @"0xffffffff")
            {
                setValue = -1;
            }
            else
            {
                try
                {
                    setValue = int.Parse(validValue);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(Resources.ResourceManager.GetString("INFO_VALUE_INCORRECT"));
                    return;
                }
            }

            DataUnion d;
            d = new DataUnion();
            d.INT32 = setValue;

            CommRequest commRequest = new CommRequest();
            commRequest.command = (ushort)ENUM_COMMAND_GIANT521.SET_WEIGHT_TAV;
            commRequest.channel = currWeighChnl;
            commRequest.data.Add(d);
            commService.AddUserRequest(commRequest);
        }

        /// <summary>
        /// Tare and untare differ only in the value passed to SetWeightTAR.
        /// </summary>
        private void buttonSetTAR_Click(object sender, EventArgs e)
        {
            if (IsRunning() == false)
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else
                SetWeightTAR(Giant521DataModel.WEIGHT_TAR_TAR);
        }

        private void buttonSetUntar_Click(object sender, EventArgs e)
        {
            if (IsRunning() == false)
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else
                SetWeightTAR(Giant521DataModel.WEIGHT_TAR_UNTAR);
        }

        /// <summary>
        /// Both operations use SET_WEIGHT_UNTARTAR; the argument is cut to 16 bits and sent as the
        /// only data word for currWeighChnl.
        /// </summary>
        private void SetWeightTAR(int tarCommand)
        {
            CommRequest commRequest = new CommRequest();
            commRequest.command = (ushort)ENUM_COMMAND_GIANT521.SET_WEIGHT_UNTARTAR;
            commRequest.channel = currWeighChnl;
            IList<DataUnion> data = commRequest.data;
            DataUnion d;
            d = new DataUnion();
            d.USHORT16_0 = (ushort)tarCommand;
            data.Add(d);
            commService.AddUserRequest(commRequest);
        }

        private void buttonGetVSR_Click(object sender, EventArgs e)
        {
            if (IsRunning() == false)
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else
                GetVSR(currWeighChnl);
        }

        private void buttonSetVSR_Click(object sender, EventArgs e)
        {
            if (IsRunning() == false)
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else
                SetVSR();
        }

        private void GetVSR(int chnl)
        {
            CommRequest commRequest = new CommRequest();
            commRequest.command = (ushort)ENUM_COMMAND_GIANT521.GET_WEIGHT_VSR;
            commRequest.channel = chnl;
            commService.AddUserRequest(commRequest);
        }

        private void SetVSR()
        {
            ushort setValue = 0;
            setValue = (ushort)(int)comboBoxVSR.SelectedValue;
            DataUnion d;
            d = new DataUnion();
            d.USHORT16_0 = setValue;

            CommRequest commRequest = new CommRequest();
            commRequest.command = (ushort)ENUM_COMMAND_GIANT521.SET_WEIGHT_VSR;
            commRequest.channel = currWeighChnl;
            commRequest.data.Add(d);
            commService.AddUserRequest(commRequest);
        }

        private void buttonGetVST_Click(object sender, EventArgs e)
        {
            if (IsRunning() == false)
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else
                GetVST(currWeighChnl);
        }

        private void buttonSetVST_Click(object sender, EventArgs e)
        {
            if (IsRunning() == false)
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else
                SetVST();
        }

        private void GetVST(int chnl)
        {
            CommRequest commRequest = new CommRequest();
            commRequest.command = (ushort)ENUM_COMMAND_GIANT521.GET_WEIGHT_VST;
            commRequest.channel = chnl;
            commService.AddUserRequest(commRequest);
        }

        private void SetVST()
        {
            ushort setValue = 0;
            setValue = (ushort)(int)comboBoxVST.SelectedValue;
            DataUnion d;
            d = new DataUnion();
            d.USHORT16_0 = setValue;

            CommRequest commRequest = new CommRequest();
            commRequest.command = (ushort)ENUM_COMMAND_GIANT521.SET_WEIGHT_VST;
            commRequest.channel = currWeighChnl;
            commRequest.data.Add(d);
            commService.AddUserRequest(commRequest);
        }

        /// <summary>
        /// Renders deviceCommParams into textBoxCommParams. For baud rate, protocol, data bits,
        /// parity and stop bits it scans the matching Constant list for the item whose value equals
        /// the setting; if none matches, the loop ends on the last item and that item's name is
        /// shown. The five names, the address and the port fill the INFO_DEVICE_COMM_INFO format in
        /// its argument order.
        /// </summary>
        private void setCommParams()
        {
            //获得波特率
            byte modbusAddress = (byte)deviceCommParams.modbusAddress;
            string commPort = deviceCommParams.commPort;
            DataItem d = null;
            // If commBaudrate is empty, d stays null and reading d.name throws; an empty later
            // list leaves d on the previous list's item.
            for (int listIndex = 0; listIndex < Constant.commBaudrate.Count; listIndex++)
            {
                d = (DataItem)Constant.commBaudrate[listIndex];
                if (d.value == deviceCommParams.commBaudrate)
                {
                    break;
                }
            }
            string strBaudrate = d.name;

            for (int listIndex = 0; listIndex < Constant.commProtocol.Count; listIndex++)
            {
                d = (DataItem)Constant.commProtocol[listIndex];
                if (d.value == deviceCommParams.commProtocol)
                {
                    break;
                }
            }
            string strProtocol = d.name;
            for (int listIndex = 0; listIndex < Constant.commDatabits.Count; listIndex++)
            {
                d = (DataItem)Constant.commDatabits[listIndex];
                if (d.value == deviceCommParams.commDatabits)
                {
                    break;
                }
            }
            string strDatabits = d.name;

            for (int listIndex = 0; listIndex < Constant.commParity.Count; listIndex++)
            {
                d = (DataItem)Constant.commParity[listIndex];
                // Parity and stop bits are held as enums in deviceCommParams and are compared by
                // their int values.
                if (d.value == (int)deviceCommParams.commParity)
                {
                    break;
                }
            }
            string strParity = d.name;
            for (int listIndex = 0; listIndex < Constant.commStopbits.Count; listIndex++)
            {
                d = (DataItem)Constant.commStopbits[listIndex];
                if (d.value == (int)deviceCommParams.commStopbits)
                {
                    break;
                }
            }
            string strStopbits = d.name;
            // Argument order is address, protocol, port, baud rate, data bits, parity, stop bits;
            // the resource format's placeholders follow that order.
            string commParamString = string.Format(Resources.ResourceManager.GetString("INFO_DEVICE_COMM_INFO"),
                                                   modbusAddress, strProtocol, commPort, strBaudrate, strDatabits, strParity,
                                                   strStopbits);
            textBoxCommParams.Text = commParamString;
        }

        private void buttonGetDeviceInfo_Click(object sender, EventArgs e)
        {
            if (IsRunning() == false)
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else
                GetDeviceInfo();
        }

        /// <summary>
        /// Queues a read of the name and version words through AddUserRequest; Message composes the
        /// text shown in textBoxDeviceInfo.
        /// </summary>
        private void GetDeviceInfo()
        {
            CommRequest commRequest = new CommRequest();
            commRequest.command = (ushort)ENUM_COMMAND_GIANT521.GET_DEVICE_NAMEVERSION;
            commService.AddUserRequest(commRequest);
        }

        private void buttonGetModInfo_Click(object sender, EventArgs e)
        {
            if (IsRunning() == false)
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else
                GetModInfo();
        }

        private void GetModInfo()
        {
            CommRequest commRequest = new CommRequest();
            commRequest.command = (ushort)ENUM_COMMAND_GIANT521.GET_MODINFO;
            commService.AddUserRequest(commRequest);
        }

        /// <summary>
        /// Queues both reads, because the settings and the switch address are shown side by side.
        /// </summary>
        private void buttonGetUsart_Click(object sender, EventArgs e)
        {
            if (IsRunning() == false)
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else
            {
                GetUsart();
                GetUsartAddressSwitch();
            }
        }

        private void GetUsart()
        {
            CommRequest commRequest = new CommRequest();
            commRequest.command = (ushort)ENUM_COMMAND_GIANT521.GET_USART;
            commService.AddUserRequest(commRequest);
        }

        /// <summary>
        /// Read through AddCommonRequest, unlike GetUsart.
        /// </summary>
        private void GetUsartAddressSwitch()
        {
            CommRequest commRequest = new CommRequest();
            commRequest.command = (ushort)ENUM_COMMAND_GIANT521.GET_USARTADDRESSSWITCH;
            commService.AddCommonRequest(commRequest);
        }


        /// <summary>
        /// Builds the eight words GET_USART returns, in the same order. Address, response delay and
        /// output interval must parse as ushort: '70000' or '-1' shows the incorrect-value message
        /// and returns before anything is queued. The combo values are unboxed as int and cut to 16
        /// bits.
        /// </summary>
        private void buttonSetUsart_Click(object sender, EventArgs e)
        {
            ushort setValue;
            if (IsRunning() == false)
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else
            {
                CommRequest commRequest = new CommRequest();
                commRequest.command = (ushort)ENUM_COMMAND_GIANT521.SET_USART;
                IList<DataUnion> data = commRequest.data;
                try
                {
                    setValue = ushort.Parse(textBoxUsartAddress.Text.Trim());
                }
                catch (Exception ex)
                {
                    MessageBox.Show(Resources.ResourceManager.GetString("INFO_VALUE_INCORRECT"));
                    return;
                }
                DataUnion d;
                d = new DataUnion();
                d.USHORT16_0 = setValue;
                data.Add(d);

                setValue = (ushort)(int)comboBoxUsartBaudrate.SelectedValue;
                d = new DataUnion();
                d.USHORT16_0 = setValue;
                data.Add(d);

                setValue = (ushort)(int)comboBoxUsartProtocol.SelectedValue;
                d = new DataUnion();
                d.USHORT16_0 = setValue;
                data.Add(d);

                // The data-bits, parity and stop-bits boxes start with no selection; a null
                // SelectedValue makes this unboxing throw, and they hold a value once a GET_USART
                // response has been shown.
                setValue = (ushort)(int)comboBoxUsartParity.SelectedValue;
                d = new DataUnion();
                d.USHORT16_0 = setValue;
                data.Add(d);

                setValue = (ushort)(int)comboBoxUsartDataBits.SelectedValue;
                d = new DataUnion();
                d.USHORT16_0 = setValue;
                data.Add(d);

                setValue = (ushort)(int)comboBoxUsartStopBits.SelectedValue;
                d = new DataUnion();
                d.USHORT16_0 = setValue;
                data.Add(d);

                try
                {
                    setValue = ushort.Parse(textBoxUsartResponseDelay.Text.Trim());
                }
                catch (Exception ex)
                {
                    MessageBox.Show(Resources.ResourceManager.GetString("INFO_VALUE_INCORRECT"));
                    return;
                }
                d = new DataUnion();
                d.USHORT16_0 = setValue;
                data.Add(d);

                try
                {
                    setValue = ushort.Parse(textBoxUsartActiveOutputInterval.Text.Trim());
                }
                catch (Exception ex)
                {
                    MessageBox.Show(Resources.ResourceManager.GetString("INFO_VALUE_INCORRECT"));
                    return;
                }
                d = new DataUnion();
                d.USHORT16_0 = setValue;
                data.Add(d);
                // One request carries all eight words; its response reads back the settings and
                // the switch address.
                commService.AddUserRequest(commRequest);
            }
        }

        /// <summary>
        /// Queues one measurement read through AddCommonRequest; RefreshDeviceParams is its caller
        /// here.
        /// </summary>
        private void GetMSV()
        {
            CommRequest commRequest = new CommRequest();
            commRequest.command = (ushort)ENUM_COMMAND_GIANT521.GET_MEASVALUE;
            commService.AddCommonRequest(commRequest);
        }

        /// <summary>
        /// Fills the manufacturing fields from the local clock and advances the serial number. An
        /// empty box is first set to 1068, then parsed and incremented to 1069; '1200' becomes
        /// 1201; text that is not a ushort becomes 1068 with no increment. The parsed value is held
        /// in an int, so 65535 becomes 65536, which buttonSetModInfo_Click's ushort.Parse then
        /// rejects.
        /// </summary>
        private void buttonFillModInfo_Click(object sender, EventArgs e)
        {
            DateTime dt = DateTime.Now;
            textBoxDeviceManuDate.Text = string.Format("{0}-{1}-{2}", dt.Year, dt.Month, dt.Day);
            textBoxDeviceManuTime.Text = string.Format("{0}:{1}", dt.Hour, dt.Minute);
            string strTemp = textBoxDeviceSerNo.Text.Trim();
            if (strTemp.Equals(""))
            {
                strTemp = textBoxDeviceSerNo.Text = "1068";
            }
            try
            {
                int id = ushort.Parse(strTemp);
                id++;
                textBoxDeviceSerNo.Text = id.ToString();
            }
            catch (Exception ex)
            {
                strTemp = textBoxDeviceSerNo.Text = "1068";
            }
        }

        /// <summary>
        /// Packs the manufacturing fields into four words: year, month*256+day, hour*256+minute and
        /// serial, the layout the GET_MODINFO case unpacks; month 7 and day 15 give 1807. The date
        /// must read Y-M-D and the time H:M with non-negative numbers; parse failures and missing
        /// parts throw here, since this handler catches nothing.
        /// </summary>
        private void buttonSetModInfo_Click(object sender, EventArgs e)
        {
            if (IsRunning() == false)
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else
            {
                CommRequest commRequest = new CommRequest();
                commRequest.command = (ushort)ENUM_COMMAND_GIANT521.SET_MODINFO;
                IList<DataUnion> data = commRequest.data;
                ushort year, month, day, hour, minus, serialNo;
                string strTemp = textBoxDeviceManuDate.Text.Trim();
                string[] strDate = strTemp.Split(new[] {'-'});
                year = ushort.Parse(strDate[0]);
                month = ushort.Parse(strDate[1]);
                day = ushort.Parse(strDate[2]);

                strTemp = textBoxDeviceManuTime.Text.Trim();
                strDate = strTemp.Split(new[] {':'});
                hour = ushort.Parse(strDate[0]);
                minus = ushort.Parse(strDate[1]);

                serialNo = ushort.Parse(textBoxDeviceSerNo.Text.Trim());

                DataUnion d;
                d = new DataUnion();
                d.USHORT16_0 = year;
                data.Add(d);

                d = new DataUnion();
                // Each of month and day is expected to fit in one byte; the cast keeps only the
                // low 16 bits of the combined value.
                d.USHORT16_0 = (ushort)(month * 256 + day);
                data.Add(d);

                d = new DataUnion();
                d.USHORT16_0 = (ushort)(hour * 256 + minus);
                data.Add(d);

                d = new DataUnion();
                d.USHORT16_0 = serialNo;
                data.Add(d);

                commService.AddUserRequest(commRequest);
            }
        }


        /// <summary>
        /// Selects channel 0 and reloads all of its parameters.
        /// </summary>
        private void buttonGetChnlParams_Click(object sender, EventArgs e)
        {
            if (IsRunning() == false)
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else
            {
                currWeighChnl = 0;
                RefreshDeviceParams();
            }
        }

        /// <summary>
        /// Ends the session from the UI: asks the service to stop when one exists, returns the
        /// buttons to the stopped state, clears the parameters so the next start shows the dialog,
        /// drops the service so IsRunning becomes false, and stops the chart timer. It does not
        /// wait for the worker thread to finish.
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
            deviceCommParams = null;
            commService = null;
            timerRealtime.Enabled = false;
        }

        /// <summary>
        /// Reports whether a service object exists, not whether its thread is still running.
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

        /// <summary>
        /// Win32 GetFocus returns the handle of the window with keyboard focus attached to the
        /// calling thread's message queue, or zero when there is none.
        /// </summary>
        [DllImport("user32.dll")]
        internal static extern IntPtr GetFocus();

        /// <summary>
        /// Maps that handle to a Windows Forms control; returns null when nothing has focus or the
        /// handle belongs to no Windows Forms control.
        /// </summary>
        private Control GetFocusedControl()
        {
            Control control = null;
            IntPtr focusedControl = GetFocus();
            if (focusedControl != IntPtr.Zero)
                control = Control.FromHandle(focusedControl);
            return control;
        }

        /// <summary>
        /// Moves the chart panel to the top-left corner and toggles it; points keep being recorded
        /// while it is hidden, as long as the timer runs.
        /// </summary>
        private void buttonShowRealtimeCurve_Click(object sender, EventArgs e)
        {
            groupBoxRealtimeCurve.Location = new Point(0, 0);
            groupBoxRealtimeCurve.Visible = !groupBoxRealtimeCurve.Visible;
        }

        private void buttonGetCEN_Click(object sender, EventArgs e)
        {
            if (IsRunning() == false)
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
        }

        private void buttonSetCEN_Click(object sender, EventArgs e)
        {
            if (IsRunning() == false)
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
        }

        private void buttonHideRealtimeCurve_Click(object sender, EventArgs e)
        {
            groupBoxRealtimeCurve.Visible = false;
        }

        /// <summary>
        /// Sets the extremes so the next measurement replaces both: if the next reading is 500,
        /// maximum and minimum both become 500. The text boxes keep their old numbers until that
        /// reading arrives.
        /// </summary>
        private void buttonResetMSVMaxMin_Click(object sender, EventArgs e)
        {
            msvMax[0] = int.MinValue;
            msvMin[0] = int.MaxValue;
        }

        /// <summary>
        /// Reloads all parameters; this button is enabled only while a session runs, so commService
        /// is set.
        /// </summary>
        private void buttonRefreshParam_Click(object sender, EventArgs e)
        {
            RefreshDeviceParams();
        }

        /// <summary>
        /// While running, any channel selection reloads the parameters; currWeighChnl is set to 0
        /// whatever item was chosen. While stopped the change is ignored.
        /// </summary>
        private void comboBoxWeightChnl_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IsRunning() == false)
            {
            }
            else
            {
                currWeighChnl = 0;
                RefreshDeviceParams();
            }
        }

        /// <summary>
        /// Each enable helper switches one parameter's buttons and editor together;
        /// RefreshDeviceParams passes false and the matching successful GET response passes true.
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
        /// The ZCR group also includes buttonZCR, the button that writes WEIGHT_ZCR_FFFF.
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

        /// <summary>
        /// Covers the TAV value controls and the tare and untare buttons; a successful TAV read
        /// enables it.
        /// </summary>
        private void enableTAR(bool b)
        {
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
            buttonGetVST.Enabled = b;
            buttonSetVST.Enabled = b;
            comboBoxVST.Enabled = b;
        }

        /// <summary>
        /// Moves the status panel to the top-left corner and toggles its visibility, as the chart
        /// button does for its panel.
        /// </summary>
        private void buttonSystemStatus_Click(object sender, EventArgs e)
        {
            groupBoxSystemStatus.Location = new Point(0, 0);
            groupBoxSystemStatus.Visible = !groupBoxSystemStatus.Visible;
        }

        /// <summary>
        /// Passes the checkbox state to the running service; while stopped the change is not sent
        /// anywhere.
        /// </summary>
        private void checkBoxFastRead_CheckedChanged(object sender, EventArgs e)
        {
            if(commService!=null)
            {
                commService.SetFastRead(checkBoxFastRead.Checked);
            }
        }

        /// <summary>
        /// Zeroes all four counters; the statistics box shows the new values at the next
        /// SetCurrentStatus call, not at once.
        /// </summary>
        private void buttonResetComm_Click(object sender, EventArgs e)
        {
            commCount = 0;
            commCountPrev = 0;
            commCountDelta = 0;
            commFailCount = 0;
        }

        /// <summary>
        /// Environment.TickCount taken in InitZedGraph; timerRealtime_Tick subtracts it to get the
        /// elapsed milliseconds for the X axis.
        /// </summary>
        private int tickStart =0;

        /// <summary>
        /// Reads the four status words on demand; the same read is also part of
        /// RefreshDeviceParams.
        /// </summary>
        private void buttonGetSystemStatus_Click(object sender, EventArgs e)
        {
            if (IsRunning() == false)
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else
            {
                GetSystemStatus();
            }
        }

        /// <summary>
        /// Releases the container, and with it the timer, only on an explicit Dispose rather than
        /// from a finalizer; the base class then disposes the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout: creates every control, applies localized text, size and
        /// position from the resources by control name, wires the event handlers and builds the
        /// nesting of group boxes. buttonGetTAS is wired to buttonTAS_Click, and label8, label10
        /// and the response-delay and output-interval boxes are added to this control rather than
        /// to groupBox2.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UCGiant521));
            buttonStartComm = new Button();
            buttonStopComm = new Button();
            textBoxCommParams = new TextBox();
            textBoxCurrentStatus = new TextBox();
            textBoxLDW = new TextBox();
            buttonGetLDW = new Button();
            buttonSetLDW = new Button();
            comboBoxUBS = new ComboBox();
            buttonGetUBS = new Button();
            buttonSetUBS = new Button();
            label1 = new System.Windows.Forms.Label();
            groupBox1 = new GroupBox();
            buttonGetDeviceInfo = new Button();
            textBoxDeviceInfo = new TextBox();
            buttonGetModInfo = new Button();
            textBoxDeviceManuDate = new TextBox();
            textBoxDeviceManuTime = new TextBox();
            textBoxDeviceSerNo = new TextBox();
            buttonSetModInfo = new Button();
            buttonFillModInfo = new Button();
            groupBox2 = new GroupBox();
            label2 = new System.Windows.Forms.Label();
            textBoxUsartAddress = new TextBox();
            label3 = new System.Windows.Forms.Label();
            comboBoxUsartProtocol = new ComboBox();
            label4 = new System.Windows.Forms.Label();
            comboBoxUsartBaudrate = new ComboBox();
            label5 = new System.Windows.Forms.Label();
            comboBoxUsartDataBits = new ComboBox();
            label6 = new System.Windows.Forms.Label();
            comboBoxUsartParity = new ComboBox();
            label7 = new System.Windows.Forms.Label();
            comboBoxUsartStopBits = new ComboBox();
            label9 = new System.Windows.Forms.Label();
            textBoxUsartAddressSwitch = new TextBox();
            buttonSetUsart = new Button();
            buttonGetUsart = new Button();
            label8 = new System.Windows.Forms.Label();
            textBoxUsartResponseDelay = new TextBox();
            label10 = new System.Windows.Forms.Label();
            textBoxUsartActiveOutputInterval = new TextBox();
            buttonSetLWT = new Button();
            buttonGetLWT = new Button();
            textBoxLWT = new TextBox();
            buttonSetNOV = new Button();
            buttonGetNOV = new Button();
            textBoxNOV = new TextBox();
            buttonSetFUS = new Button();
            buttonGetFUS = new Button();
            textBoxFUS = new TextBox();
            buttonSetICR = new Button();
            buttonGetICR = new Button();
            comboBoxICR = new ComboBox();
            buttonSetFILTER1 = new Button();
            buttonGetFILTER1 = new Button();
            comboBoxFILTER1 = new ComboBox();
            buttonSetFMD = new Button();
            buttonGetFMD = new Button();
            comboBoxFMD = new ComboBox();
            buttonSetFILTER2 = new Button();
            buttonGetFILTER2 = new Button();
            comboBoxFILTER2 = new ComboBox();
            label12 = new System.Windows.Forms.Label();
            comboBoxWeightChnl = new ComboBox();
            buttonGetChnlParams = new Button();
            buttonSetCEN = new Button();
            buttonGetCEN = new Button();
            comboBoxCEN = new ComboBox();
            buttonSetGAIN = new Button();
            buttonGetGAIN = new Button();
            comboBoxGAIN = new ComboBox();
            buttonSetZCR = new Button();
            buttonGetZCR = new Button();
            comboBoxZCR = new ComboBox();
            buttonSetDIV = new Button();
            buttonGetDIV = new Button();
            comboBoxDIV = new ComboBox();
            buttonSetZSE = new Button();
            buttonGetZSE = new Button();
            comboBoxZSE = new ComboBox();
            buttonSetCOC = new Button();
            buttonGetCOC = new Button();
            comboBoxCOC = new ComboBox();
            buttonSetTDD = new Button();
            comboBoxTDD = new ComboBox();
            label13 = new System.Windows.Forms.Label();
            buttonSetTAS = new Button();
            buttonGetTAS = new Button();
            comboBoxTAS = new ComboBox();
            buttonSetZTR = new Button();
            buttonGetZTR = new Button();
            comboBoxZTR = new ComboBox();
            buttonSetZTS = new Button();
            buttonGetZTS = new Button();
            comboBoxZTS = new ComboBox();
            buttonZCR = new Button();
            buttonSetTAV = new Button();
            buttonGetTAV = new Button();
            textBoxTAV = new TextBox();
            buttonSetTAR = new Button();
            buttonSetUntar = new Button();
            buttonSetVST = new Button();
            buttonGetVST = new Button();
            comboBoxVST = new ComboBox();
            buttonSetVSR = new Button();
            buttonGetVSR = new Button();
            comboBoxVSR = new ComboBox();
            buttonLDWCalib = new Button();
            buttonLWTCalib = new Button();
            groupBox3 = new GroupBox();
            buttonSystemStatus = new Button();
            checkBoxFastRead = new CheckBox();
            listView = new ListViewNF();
            buttonShowRealtimeCurve = new Button();
            groupBoxRealtimeCurve = new GroupBox();
            textBoxStableTimeChnl0 = new TextBox();
            buttonResetMSVMaxMinChnl0 = new Button();
            label26 = new System.Windows.Forms.Label();
            label25 = new System.Windows.Forms.Label();
            textBoxMSVMinChnl0 = new TextBox();
            textBoxMSVMaxCnnl0 = new TextBox();
            textBoxCurveMSVChnl0 = new TextBox();
            zedGraphControlChnl0 = new ZedGraphControl();
            buttonHideRealtimeCurve = new Button();
            label14 = new System.Windows.Forms.Label();
            timerRealtime = new System.Windows.Forms.Timer(components);
            buttonRefreshParam = new Button();
            groupBoxSystemStatus = new GroupBox();
            textBoxSystemStatus3 = new TextBox();
            label18 = new System.Windows.Forms.Label();
            textBoxSystemStatus2 = new TextBox();
            label19 = new System.Windows.Forms.Label();
            textBoxSystemStatus1 = new TextBox();
            label20 = new System.Windows.Forms.Label();
            textBoxSystemStatus0 = new TextBox();
            label21 = new System.Windows.Forms.Label();
            buttonGetSystemStatus = new Button();
            textBoxChnl0ADTimeoutCnt = new TextBox();
            label11 = new System.Windows.Forms.Label();
            buttonResetComm = new Button();
            textBoxCommStatistic = new TextBox();
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            groupBox3.SuspendLayout();
            groupBoxRealtimeCurve.SuspendLayout();
            groupBoxSystemStatus.SuspendLayout();
            SuspendLayout();
            // 
            // buttonStartComm
            // 
            resources.ApplyResources(buttonStartComm, "buttonStartComm");
            buttonStartComm.Name = "buttonStartComm";
            buttonStartComm.UseVisualStyleBackColor = true;
            buttonStartComm.Click += new EventHandler(buttonStartComm_Click);
            // 
            // buttonStopComm
            // 
            resources.ApplyResources(buttonStopComm, "buttonStopComm");
            buttonStopComm.Name = "buttonStopComm";
            buttonStopComm.UseVisualStyleBackColor = true;
            buttonStopComm.Click += new EventHandler(buttonStopComm_Click);
            // 
            // textBoxCommParams
            // 
            resources.ApplyResources(textBoxCommParams, "textBoxCommParams");
            textBoxCommParams.Name = "textBoxCommParams";
            textBoxCommParams.ReadOnly = true;
            // 
            // textBoxCurrentStatus
            // 
            resources.ApplyResources(textBoxCurrentStatus, "textBoxCurrentStatus");
            textBoxCurrentStatus.Name = "textBoxCurrentStatus";
            textBoxCurrentStatus.ReadOnly = true;
            // 
            // textBoxLDW
            // 
            resources.ApplyResources(textBoxLDW, "textBoxLDW");
            textBoxLDW.Name = "textBoxLDW";
            // 
            // buttonGetLDW
            // 
            resources.ApplyResources(buttonGetLDW, "buttonGetLDW");
            buttonGetLDW.Name = "buttonGetLDW";
            buttonGetLDW.UseVisualStyleBackColor = true;
            buttonGetLDW.Click += new EventHandler(buttonGetLDW_Click);
            // 
            // buttonSetLDW
            // 
            resources.ApplyResources(buttonSetLDW, "buttonSetLDW");
            buttonSetLDW.Name = "buttonSetLDW";
            buttonSetLDW.UseVisualStyleBackColor = true;
            buttonSetLDW.Click += new EventHandler(buttonSetLDW_Click);
            // 
            // comboBoxUBS
            // 
            resources.ApplyResources(comboBoxUBS, "comboBoxUBS");
            comboBoxUBS.FormattingEnabled = true;
            comboBoxUBS.Name = "comboBoxUBS";
            // 
            // buttonGetUBS
            // 
            resources.ApplyResources(buttonGetUBS, "buttonGetUBS");
            buttonGetUBS.Name = "buttonGetUBS";
            buttonGetUBS.UseVisualStyleBackColor = true;
            buttonGetUBS.Click += new EventHandler(buttonGetUBS_Click);
            // 
            // buttonSetUBS
            // 
            resources.ApplyResources(buttonSetUBS, "buttonSetUBS");
            buttonSetUBS.Name = "buttonSetUBS";
            buttonSetUBS.UseVisualStyleBackColor = true;
            buttonSetUBS.Click += new EventHandler(buttonSetUBS_Click);
            // 
            // label1
            // 
            resources.ApplyResources(label1, "label1");
            label1.Name = "label1";
            // 
            // groupBox1
            // 
            resources.ApplyResources(groupBox1, "groupBox1");
            groupBox1.Controls.Add(buttonGetDeviceInfo);
            groupBox1.Controls.Add(textBoxDeviceInfo);
            groupBox1.Controls.Add(buttonGetModInfo);
            groupBox1.Controls.Add(textBoxDeviceManuDate);
            groupBox1.Controls.Add(textBoxDeviceManuTime);
            groupBox1.Controls.Add(textBoxDeviceSerNo);
            groupBox1.Controls.Add(buttonSetModInfo);
            groupBox1.Controls.Add(buttonFillModInfo);
            groupBox1.Name = "groupBox1";
            groupBox1.TabStop = false;
            // 
            // buttonGetDeviceInfo
            // 
            resources.ApplyResources(buttonGetDeviceInfo, "buttonGetDeviceInfo");
            buttonGetDeviceInfo.Name = "buttonGetDeviceInfo";
            buttonGetDeviceInfo.UseVisualStyleBackColor = true;
            buttonGetDeviceInfo.Click += new EventHandler(buttonGetDeviceInfo_Click);
            // 
            // textBoxDeviceInfo
            // 
            resources.ApplyResources(textBoxDeviceInfo, "textBoxDeviceInfo");
            textBoxDeviceInfo.Name = "textBoxDeviceInfo";
            textBoxDeviceInfo.ReadOnly = true;
            // 
            // buttonGetModInfo
            // 
            resources.ApplyResources(buttonGetModInfo, "buttonGetModInfo");
            buttonGetModInfo.Name = "buttonGetModInfo";
            buttonGetModInfo.UseVisualStyleBackColor = true;
            buttonGetModInfo.Click += new EventHandler(buttonGetModInfo_Click);
            // 
            // textBoxDeviceManuDate
            // 
            resources.ApplyResources(textBoxDeviceManuDate, "textBoxDeviceManuDate");
            textBoxDeviceManuDate.Name = "textBoxDeviceManuDate";
            // 
            // textBoxDeviceManuTime
            // 
            resources.ApplyResources(textBoxDeviceManuTime, "textBoxDeviceManuTime");
            textBoxDeviceManuTime.Name = "textBoxDeviceManuTime";
            // 
            // textBoxDeviceSerNo
            // 
            resources.ApplyResources(textBoxDeviceSerNo, "textBoxDeviceSerNo");
            textBoxDeviceSerNo.Name = "textBoxDeviceSerNo";
            // 
            // buttonSetModInfo
            // 
            resources.ApplyResources(buttonSetModInfo, "buttonSetModInfo");
            buttonSetModInfo.Name = "buttonSetModInfo";
            buttonSetModInfo.UseVisualStyleBackColor = true;
            buttonSetModInfo.Click += new EventHandler(buttonSetModInfo_Click);
            // 
            // buttonFillModInfo
            // 
            resources.ApplyResources(buttonFillModInfo, "buttonFillModInfo");
            buttonFillModInfo.Name = "buttonFillModInfo";
            buttonFillModInfo.UseVisualStyleBackColor = true;
            buttonFillModInfo.Click += new EventHandler(buttonFillModInfo_Click);
            // 
            // groupBox2
            // 
            resources.ApplyResources(groupBox2, "groupBox2");
            groupBox2.Controls.Add(label2);
            groupBox2.Controls.Add(textBoxUsartAddress);
            groupBox2.Controls.Add(label3);
            groupBox2.Controls.Add(comboBoxUsartProtocol);
            groupBox2.Controls.Add(label4);
            groupBox2.Controls.Add(comboBoxUsartBaudrate);
            groupBox2.Controls.Add(label5);
            groupBox2.Controls.Add(comboBoxUsartDataBits);
            groupBox2.Controls.Add(label6);
            groupBox2.Controls.Add(comboBoxUsartParity);
            groupBox2.Controls.Add(label7);
            groupBox2.Controls.Add(comboBoxUsartStopBits);
            groupBox2.Controls.Add(label9);
            groupBox2.Controls.Add(textBoxUsartAddressSwitch);
            groupBox2.Controls.Add(buttonSetUsart);
            groupBox2.Controls.Add(buttonGetUsart);
            groupBox2.Name = "groupBox2";
            groupBox2.TabStop = false;
            // 
            // label2
            // 
            resources.ApplyResources(label2, "label2");
            label2.Name = "label2";
            // 
            // textBoxUsartAddress
            // 
            resources.ApplyResources(textBoxUsartAddress, "textBoxUsartAddress");
            textBoxUsartAddress.Name = "textBoxUsartAddress";
            // 
            // label3
            // 
            resources.ApplyResources(label3, "label3");
            label3.Name = "label3";
            // 
            // comboBoxUsartProtocol
            // 
            resources.ApplyResources(comboBoxUsartProtocol, "comboBoxUsartProtocol");
            comboBoxUsartProtocol.FormattingEnabled = true;
            comboBoxUsartProtocol.Name = "comboBoxUsartProtocol";
            // 
            // label4
            // 
            resources.ApplyResources(label4, "label4");
            label4.Name = "label4";
            // 
            // comboBoxUsartBaudrate
            // 
            resources.ApplyResources(comboBoxUsartBaudrate, "comboBoxUsartBaudrate");
            comboBoxUsartBaudrate.FormattingEnabled = true;
            comboBoxUsartBaudrate.Name = "comboBoxUsartBaudrate";
            // 
            // label5
            // 
            resources.ApplyResources(label5, "label5");
            label5.Name = "label5";
            // 
            // comboBoxUsartDataBits
            // 
            resources.ApplyResources(comboBoxUsartDataBits, "comboBoxUsartDataBits");
            comboBoxUsartDataBits.FormattingEnabled = true;
            comboBoxUsartDataBits.Name = "comboBoxUsartDataBits";
            // 
            // label6
            // 
            resources.ApplyResources(label6, "label6");
            label6.Name = "label6";
            // 
            // comboBoxUsartParity
            // 
            resources.ApplyResources(comboBoxUsartParity, "comboBoxUsartParity");
            comboBoxUsartParity.FormattingEnabled = true;
            comboBoxUsartParity.Name = "comboBoxUsartParity";
            // 
            // label7
            // 
            resources.ApplyResources(label7, "label7");
            label7.Name = "label7";
            // 
            // comboBoxUsartStopBits
            // 
            resources.ApplyResources(comboBoxUsartStopBits, "comboBoxUsartStopBits");
            comboBoxUsartStopBits.FormattingEnabled = true;
            comboBoxUsartStopBits.Name = "comboBoxUsartStopBits";
            // 
            // label9
            // 
            resources.ApplyResources(label9, "label9");
            label9.Name = "label9";
            // 
            // textBoxUsartAddressSwitch
            // 
            resources.ApplyResources(textBoxUsartAddressSwitch, "textBoxUsartAddressSwitch");
            textBoxUsartAddressSwitch.Name = "textBoxUsartAddressSwitch";
            textBoxUsartAddressSwitch.ReadOnly = true;
            // 
            // buttonSetUsart
            // 
            resources.ApplyResources(buttonSetUsart, "buttonSetUsart");
            buttonSetUsart.Name = "buttonSetUsart";
            buttonSetUsart.UseVisualStyleBackColor = true;
            buttonSetUsart.Click += new EventHandler(buttonSetUsart_Click);
            // 
            // buttonGetUsart
            // 
            resources.ApplyResources(buttonGetUsart, "buttonGetUsart");
            buttonGetUsart.Name = "buttonGetUsart";
            buttonGetUsart.UseVisualStyleBackColor = true;
            buttonGetUsart.Click += new EventHandler(buttonGetUsart_Click);
            // 
            // label8
            // 
            resources.ApplyResources(label8, "label8");
            label8.Name = "label8";
            // 
            // textBoxUsartResponseDelay
            // 
            resources.ApplyResources(textBoxUsartResponseDelay, "textBoxUsartResponseDelay");
            textBoxUsartResponseDelay.Name = "textBoxUsartResponseDelay";
            // 
            // label10
            // 
            resources.ApplyResources(label10, "label10");
            label10.Name = "label10";
            // 
            // textBoxUsartActiveOutputInterval
            // 
            resources.ApplyResources(textBoxUsartActiveOutputInterval, "textBoxUsartActiveOutputInterval");
            textBoxUsartActiveOutputInterval.Name = "textBoxUsartActiveOutputInterval";
            // 
            // buttonSetLWT
            // 
            resources.ApplyResources(buttonSetLWT, "buttonSetLWT");
            buttonSetLWT.Name = "buttonSetLWT";
            buttonSetLWT.UseVisualStyleBackColor = true;
            buttonSetLWT.Click += new EventHandler(buttonSetLWT_Click);
            // 
            // buttonGetLWT
            // 
            resources.ApplyResources(buttonGetLWT, "buttonGetLWT");
            buttonGetLWT.Name = "buttonGetLWT";
            buttonGetLWT.UseVisualStyleBackColor = true;
            buttonGetLWT.Click += new EventHandler(buttonGetLWT_Click);
            // 
            // textBoxLWT
            // 
            resources.ApplyResources(textBoxLWT, "textBoxLWT");
            textBoxLWT.Name = "textBoxLWT";
            // 
            // buttonSetNOV
            // 
            resources.ApplyResources(buttonSetNOV, "buttonSetNOV");
            buttonSetNOV.Name = "buttonSetNOV";
            buttonSetNOV.UseVisualStyleBackColor = true;
            buttonSetNOV.Click += new EventHandler(buttonSetNOV_Click);
            // 
            // buttonGetNOV
            // 
            resources.ApplyResources(buttonGetNOV, "buttonGetNOV");
            buttonGetNOV.Name = "buttonGetNOV";
            buttonGetNOV.UseVisualStyleBackColor = true;
            buttonGetNOV.Click += new EventHandler(buttonGetNOV_Click);
            // 
            // textBoxNOV
            // 
            resources.ApplyResources(textBoxNOV, "textBoxNOV");
            textBoxNOV.Name = "textBoxNOV";
            // 
            // buttonSetFUS
            // 
            resources.ApplyResources(buttonSetFUS, "buttonSetFUS");
            buttonSetFUS.Name = "buttonSetFUS";
            buttonSetFUS.UseVisualStyleBackColor = true;
            buttonSetFUS.Click += new EventHandler(buttonSetFUS_Click);
            // 
            // buttonGetFUS
            // 
            resources.ApplyResources(buttonGetFUS, "buttonGetFUS");
            buttonGetFUS.Name = "buttonGetFUS";
            buttonGetFUS.UseVisualStyleBackColor = true;
            buttonGetFUS.Click += new EventHandler(buttonGetFUS_Click);
            // 
            // textBoxFUS
            // 
            resources.ApplyResources(textBoxFUS, "textBoxFUS");
            textBoxFUS.Name = "textBoxFUS";
            // 
            // buttonSetICR
            // 
            resources.ApplyResources(buttonSetICR, "buttonSetICR");
            buttonSetICR.Name = "buttonSetICR";
            buttonSetICR.UseVisualStyleBackColor = true;
            buttonSetICR.Click += new EventHandler(buttonSetICR_Click);
            // 
            // buttonGetICR
            // 
            resources.ApplyResources(buttonGetICR, "buttonGetICR");
            buttonGetICR.Name = "buttonGetICR";
            buttonGetICR.UseVisualStyleBackColor = true;
            buttonGetICR.Click += new EventHandler(buttonGetICR_Click);
            // 
            // comboBoxICR
            // 
            resources.ApplyResources(comboBoxICR, "comboBoxICR");
            comboBoxICR.FormattingEnabled = true;
            comboBoxICR.Name = "comboBoxICR";
            // 
            // buttonSetFILTER1
            // 
            resources.ApplyResources(buttonSetFILTER1, "buttonSetFILTER1");
            buttonSetFILTER1.Name = "buttonSetFILTER1";
            buttonSetFILTER1.UseVisualStyleBackColor = true;
            buttonSetFILTER1.Click += new EventHandler(buttonSetFILTER1_Click);
            // 
            // buttonGetFILTER1
            // 
            resources.ApplyResources(buttonGetFILTER1, "buttonGetFILTER1");
            buttonGetFILTER1.Name = "buttonGetFILTER1";
            buttonGetFILTER1.UseVisualStyleBackColor = true;
            buttonGetFILTER1.Click += new EventHandler(buttonGetFILTER1_Click);
            // 
            // comboBoxFILTER1
            // 
            resources.ApplyResources(comboBoxFILTER1, "comboBoxFILTER1");
            comboBoxFILTER1.FormattingEnabled = true;
            comboBoxFILTER1.Name = "comboBoxFILTER1";
            // 
            // buttonSetFMD
            // 
            resources.ApplyResources(buttonSetFMD, "buttonSetFMD");
            buttonSetFMD.Name = "buttonSetFMD";
            buttonSetFMD.UseVisualStyleBackColor = true;
            buttonSetFMD.Click += new EventHandler(buttonSetFMD_Click);
            // 
            // buttonGetFMD
            // 
            resources.ApplyResources(buttonGetFMD, "buttonGetFMD");
            buttonGetFMD.Name = "buttonGetFMD";
            buttonGetFMD.UseVisualStyleBackColor = true;
            buttonGetFMD.Click += new EventHandler(buttonGetFMD_Click);
            // 
            // comboBoxFMD
            // 
            resources.ApplyResources(comboBoxFMD, "comboBoxFMD");
            comboBoxFMD.FormattingEnabled = true;
            comboBoxFMD.Name = "comboBoxFMD";
            // 
            // buttonSetFILTER2
            // 
            resources.ApplyResources(buttonSetFILTER2, "buttonSetFILTER2");
            buttonSetFILTER2.Name = "buttonSetFILTER2";
            buttonSetFILTER2.Click += new EventHandler(buttonSetFILTER2_Click);
            // 
            // buttonGetFILTER2
            // 
            resources.ApplyResources(buttonGetFILTER2, "buttonGetFILTER2");
            buttonGetFILTER2.Name = "buttonGetFILTER2";
            buttonGetFILTER2.UseVisualStyleBackColor = true;
            buttonGetFILTER2.Click += new EventHandler(buttonGetFILTER2_Click);
            // 
            // comboBoxFILTER2
            // 
            resources.ApplyResources(comboBoxFILTER2, "comboBoxFILTER2");
            comboBoxFILTER2.FormattingEnabled = true;
            comboBoxFILTER2.Name = "comboBoxFILTER2";
            // 
            // label12
            // 
            resources.ApplyResources(label12, "label12");
            label12.Name = "label12";
            // 
            // comboBoxWeightChnl
            // 
            resources.ApplyResources(comboBoxWeightChnl, "comboBoxWeightChnl");
            comboBoxWeightChnl.FormattingEnabled = true;
            comboBoxWeightChnl.Name = "comboBoxWeightChnl";
            comboBoxWeightChnl.SelectedIndexChanged += new EventHandler(comboBoxWeightChnl_SelectedIndexChanged);
            // 
            // buttonGetChnlParams
            // 
            resources.ApplyResources(buttonGetChnlParams, "buttonGetChnlParams");
            buttonGetChnlParams.Name = "buttonGetChnlParams";
            buttonGetChnlParams.UseVisualStyleBackColor = true;
            buttonGetChnlParams.Click += new EventHandler(buttonGetChnlParams_Click);
            // 
            // buttonSetCEN
            // 
            resources.ApplyResources(buttonSetCEN, "buttonSetCEN");
            buttonSetCEN.Name = "buttonSetCEN";
            buttonSetCEN.UseVisualStyleBackColor = true;
            buttonSetCEN.Click += new EventHandler(buttonSetCEN_Click);
            // 
            // buttonGetCEN
            // 
            resources.ApplyResources(buttonGetCEN, "buttonGetCEN");
            buttonGetCEN.Name = "buttonGetCEN";
            buttonGetCEN.UseVisualStyleBackColor = true;
            buttonGetCEN.Click += new EventHandler(buttonGetCEN_Click);
            // 
            // comboBoxCEN
            // 
            resources.ApplyResources(comboBoxCEN, "comboBoxCEN");
            comboBoxCEN.FormattingEnabled = true;
            comboBoxCEN.Name = "comboBoxCEN";
            // 
            // buttonSetGAIN
            // 
            resources.ApplyResources(buttonSetGAIN, "buttonSetGAIN");
            buttonSetGAIN.Name = "buttonSetGAIN";
            buttonSetGAIN.UseVisualStyleBackColor = true;
            buttonSetGAIN.Click += new EventHandler(buttonSetGAIN_Click);
            // 
            // buttonGetGAIN
            // 
            resources.ApplyResources(buttonGetGAIN, "buttonGetGAIN");
            buttonGetGAIN.Name = "buttonGetGAIN";
            buttonGetGAIN.UseVisualStyleBackColor = true;
            buttonGetGAIN.Click += new EventHandler(buttonGetGAIN_Click);
            // 
            // comboBoxGAIN
            // 
            resources.ApplyResources(comboBoxGAIN, "comboBoxGAIN");
            comboBoxGAIN.FormattingEnabled = true;
            comboBoxGAIN.Name = "comboBoxGAIN";
            // 
            // buttonSetZCR
            // 
            resources.ApplyResources(buttonSetZCR, "buttonSetZCR");
            buttonSetZCR.Name = "buttonSetZCR";
            buttonSetZCR.UseVisualStyleBackColor = true;
            buttonSetZCR.Click += new EventHandler(buttonSetZCR_Click);
            // 
            // buttonGetZCR
            // 
            resources.ApplyResources(buttonGetZCR, "buttonGetZCR");
            buttonGetZCR.Name = "buttonGetZCR";
            buttonGetZCR.UseVisualStyleBackColor = true;
            buttonGetZCR.Click += new EventHandler(buttonGetZCR_Click);
            // 
            // comboBoxZCR
            // 
            resources.ApplyResources(comboBoxZCR, "comboBoxZCR");
            comboBoxZCR.FormattingEnabled = true;
            comboBoxZCR.Name = "comboBoxZCR";
            // 
            // buttonSetDIV
            // 
            resources.ApplyResources(buttonSetDIV, "buttonSetDIV");
            buttonSetDIV.Name = "buttonSetDIV";
            buttonSetDIV.UseVisualStyleBackColor = true;
            buttonSetDIV.Click += new EventHandler(buttonSetDIV_Click);
            // 
            // buttonGetDIV
            // 
            resources.ApplyResources(buttonGetDIV, "buttonGetDIV");
            buttonGetDIV.Name = "buttonGetDIV";
            buttonGetDIV.UseVisualStyleBackColor = true;
            buttonGetDIV.Click += new EventHandler(buttonGetDIV_Click);
            // 
            // comboBoxDIV
            // 
            resources.ApplyResources(comboBoxDIV, "comboBoxDIV");
            comboBoxDIV.FormattingEnabled = true;
            comboBoxDIV.Name = "comboBoxDIV";
            // 
            // buttonSetZSE
            // 
            resources.ApplyResources(buttonSetZSE, "buttonSetZSE");
            buttonSetZSE.Name = "buttonSetZSE";
            buttonSetZSE.UseVisualStyleBackColor = true;
            buttonSetZSE.Click += new EventHandler(buttonSetZSE_Click);
            // 
            // buttonGetZSE
            // 
            resources.ApplyResources(buttonGetZSE, "buttonGetZSE");
            buttonGetZSE.Name = "buttonGetZSE";
            buttonGetZSE.UseVisualStyleBackColor = true;
            buttonGetZSE.Click += new EventHandler(buttonGetZSE_Click);
            // 
            // comboBoxZSE
            // 
            resources.ApplyResources(comboBoxZSE, "comboBoxZSE");
            comboBoxZSE.FormattingEnabled = true;
            comboBoxZSE.Name = "comboBoxZSE";
            // 
            // buttonSetCOC
            // 
            resources.ApplyResources(buttonSetCOC, "buttonSetCOC");
            buttonSetCOC.Name = "buttonSetCOC";
            buttonSetCOC.UseVisualStyleBackColor = true;
            buttonSetCOC.Click += new EventHandler(buttonSetCOC_Click);
            // 
            // buttonGetCOC
            // 
            resources.ApplyResources(buttonGetCOC, "buttonGetCOC");
            buttonGetCOC.Name = "buttonGetCOC";
            buttonGetCOC.UseVisualStyleBackColor = true;
            buttonGetCOC.Click += new EventHandler(buttonGetCOC_Click);
            // 
            // comboBoxCOC
            // 
            resources.ApplyResources(comboBoxCOC, "comboBoxCOC");
            comboBoxCOC.FormattingEnabled = true;
            comboBoxCOC.Name = "comboBoxCOC";
            // 
            // buttonSetTDD
            // 
            resources.ApplyResources(buttonSetTDD, "buttonSetTDD");
            buttonSetTDD.Name = "buttonSetTDD";
            buttonSetTDD.UseVisualStyleBackColor = true;
            buttonSetTDD.Click += new EventHandler(buttonSetTDD_Click);
            // 
            // comboBoxTDD
            // 
            resources.ApplyResources(comboBoxTDD, "comboBoxTDD");
            comboBoxTDD.FormattingEnabled = true;
            comboBoxTDD.Name = "comboBoxTDD";
            // 
            // label13
            // 
            resources.ApplyResources(label13, "label13");
            label13.Name = "label13";
            // 
            // buttonSetTAS
            // 
            resources.ApplyResources(buttonSetTAS, "buttonSetTAS");
            buttonSetTAS.Name = "buttonSetTAS";
            buttonSetTAS.UseVisualStyleBackColor = true;
            buttonSetTAS.Click += new EventHandler(buttonSetTAS_Click);
            // 
            // buttonGetTAS
            // 
            resources.ApplyResources(buttonGetTAS, "buttonGetTAS");
            buttonGetTAS.Name = "buttonGetTAS";
            buttonGetTAS.UseVisualStyleBackColor = true;
            buttonGetTAS.Click += new EventHandler(buttonTAS_Click);
            // 
            // comboBoxTAS
            // 
            resources.ApplyResources(comboBoxTAS, "comboBoxTAS");
            comboBoxTAS.FormattingEnabled = true;
            comboBoxTAS.Name = "comboBoxTAS";
            // 
            // buttonSetZTR
            // 
            resources.ApplyResources(buttonSetZTR, "buttonSetZTR");
            buttonSetZTR.Name = "buttonSetZTR";
            buttonSetZTR.UseVisualStyleBackColor = true;
            buttonSetZTR.Click += new EventHandler(buttonSetZTR_Click);
            // 
            // buttonGetZTR
            // 
            resources.ApplyResources(buttonGetZTR, "buttonGetZTR");
            buttonGetZTR.Name = "buttonGetZTR";
            buttonGetZTR.UseVisualStyleBackColor = true;
            buttonGetZTR.Click += new EventHandler(buttonGetZTR_Click);
            // 
            // comboBoxZTR
            // 
            resources.ApplyResources(comboBoxZTR, "comboBoxZTR");
            comboBoxZTR.FormattingEnabled = true;
            comboBoxZTR.Name = "comboBoxZTR";
            // 
            // buttonSetZTS
            // 
            resources.ApplyResources(buttonSetZTS, "buttonSetZTS");
            buttonSetZTS.Name = "buttonSetZTS";
            buttonSetZTS.UseVisualStyleBackColor = true;
            buttonSetZTS.Click += new EventHandler(buttonSetZTS_Click);
            // 
            // buttonGetZTS
            // 
            resources.ApplyResources(buttonGetZTS, "buttonGetZTS");
            buttonGetZTS.Name = "buttonGetZTS";
            buttonGetZTS.UseVisualStyleBackColor = true;
            buttonGetZTS.Click += new EventHandler(buttonGetZTS_Click);
            // 
            // comboBoxZTS
            // 
            resources.ApplyResources(comboBoxZTS, "comboBoxZTS");
            comboBoxZTS.FormattingEnabled = true;
            comboBoxZTS.Name = "comboBoxZTS";
            // 
            // buttonZCR
            // 
            resources.ApplyResources(buttonZCR, "buttonZCR");
            buttonZCR.Name = "buttonZCR";
            buttonZCR.UseVisualStyleBackColor = true;
            buttonZCR.Click += new EventHandler(buttonZCR_Click);
            // 
            // buttonSetTAV
            // 
            resources.ApplyResources(buttonSetTAV, "buttonSetTAV");
            buttonSetTAV.Name = "buttonSetTAV";
            buttonSetTAV.UseVisualStyleBackColor = true;
            buttonSetTAV.Click += new EventHandler(buttonSetTAV_Click);
            // 
            // buttonGetTAV
            // 
            resources.ApplyResources(buttonGetTAV, "buttonGetTAV");
            buttonGetTAV.Name = "buttonGetTAV";
            buttonGetTAV.UseVisualStyleBackColor = true;
            buttonGetTAV.Click += new EventHandler(buttonGetTAV_Click);
            // 
            // textBoxTAV
            // 
            resources.ApplyResources(textBoxTAV, "textBoxTAV");
            textBoxTAV.Name = "textBoxTAV";
            // 
            // buttonSetTAR
            // 
            resources.ApplyResources(buttonSetTAR, "buttonSetTAR");
            buttonSetTAR.Name = "buttonSetTAR";
            buttonSetTAR.UseVisualStyleBackColor = true;
            buttonSetTAR.Click += new EventHandler(buttonSetTAR_Click);
            // 
            // buttonSetUntar
            // 
            resources.ApplyResources(buttonSetUntar, "buttonSetUntar");
            buttonSetUntar.Name = "buttonSetUntar";
            buttonSetUntar.UseVisualStyleBackColor = true;
            buttonSetUntar.Click += new EventHandler(buttonSetUntar_Click);
            // 
            // buttonSetVST
            // 
            resources.ApplyResources(buttonSetVST, "buttonSetVST");
            buttonSetVST.Name = "buttonSetVST";
            buttonSetVST.UseVisualStyleBackColor = true;
            buttonSetVST.Click += new EventHandler(buttonSetVST_Click);
            // 
            // buttonGetVST
            // 
            resources.ApplyResources(buttonGetVST, "buttonGetVST");
            buttonGetVST.Name = "buttonGetVST";
            buttonGetVST.UseVisualStyleBackColor = true;
            buttonGetVST.Click += new EventHandler(buttonGetVST_Click);
            // 
            // comboBoxVST
            // 
            resources.ApplyResources(comboBoxVST, "comboBoxVST");
            comboBoxVST.FormattingEnabled = true;
            comboBoxVST.Name = "comboBoxVST";
            // 
            // buttonSetVSR
            // 
            resources.ApplyResources(buttonSetVSR, "buttonSetVSR");
            buttonSetVSR.Name = "buttonSetVSR";
            buttonSetVSR.UseVisualStyleBackColor = true;
            buttonSetVSR.Click += new EventHandler(buttonSetVSR_Click);
            // 
            // buttonGetVSR
            // 
            resources.ApplyResources(buttonGetVSR, "buttonGetVSR");
            buttonGetVSR.Name = "buttonGetVSR";
            buttonGetVSR.UseVisualStyleBackColor = true;
            buttonGetVSR.Click += new EventHandler(buttonGetVSR_Click);
            // 
            // comboBoxVSR
            // 
            resources.ApplyResources(comboBoxVSR, "comboBoxVSR");
            comboBoxVSR.FormattingEnabled = true;
            comboBoxVSR.Name = "comboBoxVSR";
            // 
            // buttonLDWCalib
            // 
            resources.ApplyResources(buttonLDWCalib, "buttonLDWCalib");
            buttonLDWCalib.Name = "buttonLDWCalib";
            buttonLDWCalib.UseVisualStyleBackColor = true;
            buttonLDWCalib.Click += new EventHandler(buttonLDWCalib_Click);
            // 
            // buttonLWTCalib
            // 
            resources.ApplyResources(buttonLWTCalib, "buttonLWTCalib");
            buttonLWTCalib.Name = "buttonLWTCalib";
            buttonLWTCalib.UseVisualStyleBackColor = true;
            buttonLWTCalib.Click += new EventHandler(buttonLWTCalib_Click);
            // 
            // groupBox3
            // 
            resources.ApplyResources(groupBox3, "groupBox3");
            groupBox3.Controls.Add(buttonSystemStatus);
            groupBox3.Controls.Add(checkBoxFastRead);
            groupBox3.Controls.Add(listView);
            groupBox3.Controls.Add(buttonShowRealtimeCurve);
            groupBox3.Controls.Add(buttonLWTCalib);
            groupBox3.Controls.Add(textBoxLDW);
            groupBox3.Controls.Add(buttonLDWCalib);
            groupBox3.Controls.Add(buttonGetLDW);
            groupBox3.Controls.Add(buttonSetVST);
            groupBox3.Controls.Add(buttonSetLDW);
            groupBox3.Controls.Add(buttonGetVST);
            groupBox3.Controls.Add(comboBoxUBS);
            groupBox3.Controls.Add(comboBoxVST);
            groupBox3.Controls.Add(buttonGetUBS);
            groupBox3.Controls.Add(buttonSetVSR);
            groupBox3.Controls.Add(buttonSetUBS);
            groupBox3.Controls.Add(buttonGetVSR);
            groupBox3.Controls.Add(comboBoxVSR);
            groupBox3.Controls.Add(buttonSetUntar);
            groupBox3.Controls.Add(textBoxLWT);
            groupBox3.Controls.Add(buttonSetTAR);
            groupBox3.Controls.Add(buttonGetLWT);
            groupBox3.Controls.Add(buttonSetTAV);
            groupBox3.Controls.Add(buttonSetLWT);
            groupBox3.Controls.Add(buttonGetTAV);
            groupBox3.Controls.Add(textBoxNOV);
            groupBox3.Controls.Add(textBoxTAV);
            groupBox3.Controls.Add(buttonGetNOV);
            groupBox3.Controls.Add(buttonZCR);
            groupBox3.Controls.Add(buttonSetNOV);
            groupBox3.Controls.Add(buttonSetTAS);
            groupBox3.Controls.Add(textBoxFUS);
            groupBox3.Controls.Add(buttonGetTAS);
            groupBox3.Controls.Add(buttonGetFUS);
            groupBox3.Controls.Add(comboBoxTAS);
            groupBox3.Controls.Add(buttonSetFUS);
            groupBox3.Controls.Add(buttonSetZTR);
            groupBox3.Controls.Add(comboBoxICR);
            groupBox3.Controls.Add(buttonGetZTR);
            groupBox3.Controls.Add(buttonGetICR);
            groupBox3.Controls.Add(comboBoxZTR);
            groupBox3.Controls.Add(buttonSetICR);
            groupBox3.Controls.Add(buttonSetZTS);
            groupBox3.Controls.Add(comboBoxFILTER1);
            groupBox3.Controls.Add(buttonGetZTS);
            groupBox3.Controls.Add(buttonGetFILTER1);
            groupBox3.Controls.Add(comboBoxZTS);
            groupBox3.Controls.Add(buttonSetFILTER1);
            groupBox3.Controls.Add(label13);
            groupBox3.Controls.Add(comboBoxFMD);
            groupBox3.Controls.Add(buttonSetZCR);
            groupBox3.Controls.Add(buttonGetFMD);
            groupBox3.Controls.Add(buttonGetZCR);
            groupBox3.Controls.Add(buttonSetFMD);
            groupBox3.Controls.Add(comboBoxZCR);
            groupBox3.Controls.Add(comboBoxFILTER2);
            groupBox3.Controls.Add(buttonSetDIV);
            groupBox3.Controls.Add(buttonGetFILTER2);
            groupBox3.Controls.Add(buttonGetDIV);
            groupBox3.Controls.Add(buttonSetFILTER2);
            groupBox3.Controls.Add(comboBoxDIV);
            groupBox3.Controls.Add(label12);
            groupBox3.Controls.Add(buttonSetZSE);
            groupBox3.Controls.Add(comboBoxWeightChnl);
            groupBox3.Controls.Add(buttonGetZSE);
            groupBox3.Controls.Add(buttonGetChnlParams);
            groupBox3.Controls.Add(comboBoxZSE);
            groupBox3.Controls.Add(comboBoxCEN);
            groupBox3.Controls.Add(buttonSetCOC);
            groupBox3.Controls.Add(buttonGetCEN);
            groupBox3.Controls.Add(buttonGetCOC);
            groupBox3.Controls.Add(buttonSetCEN);
            groupBox3.Controls.Add(comboBoxCOC);
            groupBox3.Controls.Add(comboBoxGAIN);
            groupBox3.Controls.Add(buttonSetTDD);
            groupBox3.Controls.Add(buttonGetGAIN);
            groupBox3.Controls.Add(comboBoxTDD);
            groupBox3.Controls.Add(buttonSetGAIN);
            groupBox3.Name = "groupBox3";
            groupBox3.TabStop = false;
            // 
            // buttonSystemStatus
            // 
            resources.ApplyResources(buttonSystemStatus, "buttonSystemStatus");
            buttonSystemStatus.Name = "buttonSystemStatus";
            buttonSystemStatus.UseVisualStyleBackColor = true;
            buttonSystemStatus.Click += new EventHandler(buttonSystemStatus_Click);
            // 
            // checkBoxFastRead
            // 
            resources.ApplyResources(checkBoxFastRead, "checkBoxFastRead");
            checkBoxFastRead.Name = "checkBoxFastRead";
            checkBoxFastRead.UseVisualStyleBackColor = true;
            checkBoxFastRead.CheckedChanged += new EventHandler(checkBoxFastRead_CheckedChanged);
            // 
            // listView
            // 
            resources.ApplyResources(listView, "listView");
            listView.GridLines = true;
            listView.HideSelection = false;
            listView.Name = "listView";
            listView.UseCompatibleStateImageBehavior = false;
            listView.View = View.Details;
            // 
            // buttonShowRealtimeCurve
            // 
            resources.ApplyResources(buttonShowRealtimeCurve, "buttonShowRealtimeCurve");
            buttonShowRealtimeCurve.Name = "buttonShowRealtimeCurve";
            buttonShowRealtimeCurve.UseVisualStyleBackColor = true;
            buttonShowRealtimeCurve.Click += new EventHandler(buttonShowRealtimeCurve_Click);
            // 
            // groupBoxRealtimeCurve
            // 
            resources.ApplyResources(groupBoxRealtimeCurve, "groupBoxRealtimeCurve");
            groupBoxRealtimeCurve.BackColor = Color.FromArgb(255, 192, 192);
            groupBoxRealtimeCurve.Controls.Add(textBoxStableTimeChnl0);
            groupBoxRealtimeCurve.Controls.Add(buttonResetMSVMaxMinChnl0);
            groupBoxRealtimeCurve.Controls.Add(label26);
            groupBoxRealtimeCurve.Controls.Add(label25);
            groupBoxRealtimeCurve.Controls.Add(textBoxMSVMinChnl0);
            groupBoxRealtimeCurve.Controls.Add(textBoxMSVMaxCnnl0);
            groupBoxRealtimeCurve.Controls.Add(textBoxCurveMSVChnl0);
            groupBoxRealtimeCurve.Controls.Add(zedGraphControlChnl0);
            groupBoxRealtimeCurve.Controls.Add(buttonHideRealtimeCurve);
            groupBoxRealtimeCurve.Name = "groupBoxRealtimeCurve";
            groupBoxRealtimeCurve.TabStop = false;
            // 
            // textBoxStableTimeChnl0
            // 
            resources.ApplyResources(textBoxStableTimeChnl0, "textBoxStableTimeChnl0");
            textBoxStableTimeChnl0.BackColor = Color.Blue;
            textBoxStableTimeChnl0.ForeColor = SystemColors.Info;
            textBoxStableTimeChnl0.Name = "textBoxStableTimeChnl0";
            textBoxStableTimeChnl0.ReadOnly = true;
            // 
            // buttonResetMSVMaxMinChnl0
            // 
            resources.ApplyResources(buttonResetMSVMaxMinChnl0, "buttonResetMSVMaxMinChnl0");
            buttonResetMSVMaxMinChnl0.BackColor = SystemColors.Control;
            buttonResetMSVMaxMinChnl0.Name = "buttonResetMSVMaxMinChnl0";
            buttonResetMSVMaxMinChnl0.UseVisualStyleBackColor = false;
            buttonResetMSVMaxMinChnl0.Click += new EventHandler(buttonResetMSVMaxMin_Click);
            // 
            // label26
            // 
            resources.ApplyResources(label26, "label26");
            label26.Name = "label26";
            // 
            // label25
            // 
            resources.ApplyResources(label25, "label25");
            label25.Name = "label25";
            // 
            // textBoxMSVMinChnl0
            // 
            resources.ApplyResources(textBoxMSVMinChnl0, "textBoxMSVMinChnl0");
            textBoxMSVMinChnl0.BackColor = Color.Blue;
            textBoxMSVMinChnl0.ForeColor = SystemColors.Info;
            textBoxMSVMinChnl0.Name = "textBoxMSVMinChnl0";
            textBoxMSVMinChnl0.ReadOnly = true;
            // 
            // textBoxMSVMaxCnnl0
            // 
            resources.ApplyResources(textBoxMSVMaxCnnl0, "textBoxMSVMaxCnnl0");
            textBoxMSVMaxCnnl0.BackColor = Color.Blue;
            textBoxMSVMaxCnnl0.ForeColor = SystemColors.Info;
            textBoxMSVMaxCnnl0.Name = "textBoxMSVMaxCnnl0";
            textBoxMSVMaxCnnl0.ReadOnly = true;
            // 
            // textBoxCurveMSVChnl0
            // 
            resources.ApplyResources(textBoxCurveMSVChnl0, "textBoxCurveMSVChnl0");
            textBoxCurveMSVChnl0.BackColor = Color.Blue;
            textBoxCurveMSVChnl0.ForeColor = SystemColors.Info;
            textBoxCurveMSVChnl0.Name = "textBoxCurveMSVChnl0";
            textBoxCurveMSVChnl0.ReadOnly = true;
            // 
            // zedGraphControlChnl0
            // 
            resources.ApplyResources(zedGraphControlChnl0, "zedGraphControlChnl0");
            zedGraphControlChnl0.Name = "zedGraphControlChnl0";
            zedGraphControlChnl0.ScrollGrace = 0D;
            zedGraphControlChnl0.ScrollMaxX = 0D;
            zedGraphControlChnl0.ScrollMaxY = 0D;
            zedGraphControlChnl0.ScrollMaxY2 = 0D;
            zedGraphControlChnl0.ScrollMinX = 0D;
            zedGraphControlChnl0.ScrollMinY = 0D;
            zedGraphControlChnl0.ScrollMinY2 = 0D;
            // 
            // buttonHideRealtimeCurve
            // 
            resources.ApplyResources(buttonHideRealtimeCurve, "buttonHideRealtimeCurve");
            buttonHideRealtimeCurve.Name = "buttonHideRealtimeCurve";
            buttonHideRealtimeCurve.UseVisualStyleBackColor = true;
            buttonHideRealtimeCurve.Click += new EventHandler(buttonHideRealtimeCurve_Click);
            // 
            // label14
            // 
            resources.ApplyResources(label14, "label14");
            label14.Name = "label14";
            // 
            // timerRealtime
            // 
            timerRealtime.Tick += new EventHandler(timerRealtime_Tick);
            // 
            // buttonRefreshParam
            // 
            resources.ApplyResources(buttonRefreshParam, "buttonRefreshParam");
            buttonRefreshParam.Name = "buttonRefreshParam";
            buttonRefreshParam.UseVisualStyleBackColor = true;
            buttonRefreshParam.Click += new EventHandler(buttonRefreshParam_Click);
            // 
            // groupBoxSystemStatus
            // 
            resources.ApplyResources(groupBoxSystemStatus, "groupBoxSystemStatus");
            groupBoxSystemStatus.BackColor = Color.FromArgb(192, 192, 255);
            groupBoxSystemStatus.Controls.Add(textBoxSystemStatus3);
            groupBoxSystemStatus.Controls.Add(label18);
            groupBoxSystemStatus.Controls.Add(textBoxSystemStatus2);
            groupBoxSystemStatus.Controls.Add(label19);
            groupBoxSystemStatus.Controls.Add(textBoxSystemStatus1);
            groupBoxSystemStatus.Controls.Add(label20);
            groupBoxSystemStatus.Controls.Add(textBoxSystemStatus0);
            groupBoxSystemStatus.Controls.Add(label21);
            groupBoxSystemStatus.Controls.Add(buttonGetSystemStatus);
            groupBoxSystemStatus.Controls.Add(textBoxChnl0ADTimeoutCnt);
            groupBoxSystemStatus.Controls.Add(label11);
            groupBoxSystemStatus.Name = "groupBoxSystemStatus";
            groupBoxSystemStatus.TabStop = false;
            // 
            // textBoxSystemStatus3
            // 
            resources.ApplyResources(textBoxSystemStatus3, "textBoxSystemStatus3");
            textBoxSystemStatus3.Name = "textBoxSystemStatus3";
            textBoxSystemStatus3.ReadOnly = true;
            // 
            // label18
            // 
            resources.ApplyResources(label18, "label18");
            label18.Name = "label18";
            // 
            // textBoxSystemStatus2
            // 
            resources.ApplyResources(textBoxSystemStatus2, "textBoxSystemStatus2");
            textBoxSystemStatus2.Name = "textBoxSystemStatus2";
            textBoxSystemStatus2.ReadOnly = true;
            // 
            // label19
            // 
            resources.ApplyResources(label19, "label19");
            label19.Name = "label19";
            // 
            // textBoxSystemStatus1
            // 
            resources.ApplyResources(textBoxSystemStatus1, "textBoxSystemStatus1");
            textBoxSystemStatus1.Name = "textBoxSystemStatus1";
            textBoxSystemStatus1.ReadOnly = true;
            // 
            // label20
            // 
            resources.ApplyResources(label20, "label20");
            label20.Name = "label20";
            // 
            // textBoxSystemStatus0
            // 
            resources.ApplyResources(textBoxSystemStatus0, "textBoxSystemStatus0");
            textBoxSystemStatus0.Name = "textBoxSystemStatus0";
            textBoxSystemStatus0.ReadOnly = true;
            // 
            // label21
            // 
            resources.ApplyResources(label21, "label21");
            label21.Name = "label21";
            // 
            // buttonGetSystemStatus
            // 
            resources.ApplyResources(buttonGetSystemStatus, "buttonGetSystemStatus");
            buttonGetSystemStatus.Name = "buttonGetSystemStatus";
            buttonGetSystemStatus.UseVisualStyleBackColor = true;
            buttonGetSystemStatus.Click += new EventHandler(buttonGetSystemStatus_Click);
            // 
            // textBoxChnl0ADTimeoutCnt
            // 
            resources.ApplyResources(textBoxChnl0ADTimeoutCnt, "textBoxChnl0ADTimeoutCnt");
            textBoxChnl0ADTimeoutCnt.Name = "textBoxChnl0ADTimeoutCnt";
            textBoxChnl0ADTimeoutCnt.ReadOnly = true;
            // 
            // label11
            // 
            resources.ApplyResources(label11, "label11");
            label11.Name = "label11";
            // 
            // buttonResetComm
            // 
            resources.ApplyResources(buttonResetComm, "buttonResetComm");
            buttonResetComm.Name = "buttonResetComm";
            buttonResetComm.UseVisualStyleBackColor = true;
            buttonResetComm.Click += new EventHandler(buttonResetComm_Click);
            // 
            // textBoxCommStatistic
            // 
            resources.ApplyResources(textBoxCommStatistic, "textBoxCommStatistic");
            textBoxCommStatistic.Name = "textBoxCommStatistic";
            textBoxCommStatistic.ReadOnly = true;
            // 
            // UCGiant521
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(buttonResetComm);
            Controls.Add(textBoxCommStatistic);
            Controls.Add(groupBoxSystemStatus);
            Controls.Add(buttonRefreshParam);
            Controls.Add(groupBoxRealtimeCurve);
            Controls.Add(label14);
            Controls.Add(groupBox3);
            Controls.Add(groupBox2);
            Controls.Add(groupBox1);
            Controls.Add(label1);
            Controls.Add(textBoxCurrentStatus);
            Controls.Add(textBoxCommParams);
            Controls.Add(label8);
            Controls.Add(buttonStopComm);
            Controls.Add(textBoxUsartResponseDelay);
            Controls.Add(buttonStartComm);
            Controls.Add(textBoxUsartActiveOutputInterval);
            Controls.Add(label10);
            Name = "UCGiant521";
            Load += new EventHandler(UCGiant521_Load);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            groupBoxRealtimeCurve.ResumeLayout(false);
            groupBoxRealtimeCurve.PerformLayout();
            groupBoxSystemStatus.ResumeLayout(false);
            groupBoxSystemStatus.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

    }
}
