/*
 * A Windows Forms user control that opens a serial connection to a weighing device and shows the
 * device's settings and live readings. The start handler first stops the controllers held by the
 * shared CommPortManager. It then takes the connection settings, asking for them in a dialog if
 * none are set, and refuses a port that is already in use. Next it runs a CommSrviceGiant622
 * worker's DoWork on its own thread, with the worker's MessageSend event wired to
 * _subthread_MessageSend, and calls RefreshDeviceParams. The per-channel arrays hold each
 * channel's reading, min/max, stability flags and times, and the fields below them are the form's
 * controls.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Com.DrasaRen.GiantOneSet.Common;
using Com.DrasaRen.GiantOneSet.Utils;
using ZedGraph;
using Label = System.Windows.Forms.Label;

namespace Com.DrasaRen.GiantOneSet.GUI.Giant622
{
    public partial class UCGiant622 : UserControl, ICommController
    {
        /// <summary>
        /// Registration happens after InitializeComponent, so the control is fully built before the
        /// process-wide CommPortManager can refer to it.
        /// </summary>
        public UCGiant622()
        {
            InitializeComponent();
            CommPortManager.GetInstance().AddCloseableWindow(this);
        }

        /// <summary>
        /// Win32 GetFocus returns the handle of the window that has keyboard focus in the calling
        /// thread's message queue, or IntPtr.Zero if there is none.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "GetFocus", CharSet = CharSet.Auto)]
        internal static extern IntPtr GetFocus();

        /// <summary>
        /// Assigning through this property also calls setCommParams, but writing the public field
        /// directly does not, so code that sets the field must call setCommParams itself when the
        /// display should change.
        /// </summary>
        public DeviceCommParams DeviceCommParams
        {
            get
            {
                return deviceCommParams;
            }
            set
            {
                deviceCommParams = value;
                setCommParams();
            }
        }

        /// <summary>
        /// Null means no connection settings have been chosen yet, which makes the start handler
        /// open FormDeviceCommParams instead of connecting.
        /// </summary>
        public DeviceCommParams deviceCommParams = null;

        /// <summary>
        /// Every per-channel array is sized by SENSOR_CHANNEL_NUM and indexed by channel number, so
        /// any channel index used with them must stay below that count.
        /// </summary>
        int[] msv = new int[Giant622DataModel.SENSOR_CHANNEL_NUM];
        CommSrviceGiant622 commService = null;

        /// <summary>
        /// Selects the channel whose parameters RefreshDeviceParams reads; it starts at channel 0.
        /// </summary>
        short currWeighChnl = 0;
        /// <summary>
        /// The min/max arrays start at zero, not at the first reading, until something else assigns
        /// them.
        /// </summary>
        int[] msvMax = new int[Giant622DataModel.SENSOR_CHANNEL_NUM];
        int[] msvMin = new int[Giant622DataModel.SENSOR_CHANNEL_NUM];
        /// <summary>
        /// Stability flags are kept as a previous/current pair per channel, so each channel has its
        /// last and its latest value side by side.
        /// </summary>
        UInt16[] prevStableStatus = new UInt16[Giant622DataModel.SENSOR_CHANNEL_NUM];
        UInt16[] currStableStatus = new UInt16[Giant622DataModel.SENSOR_CHANNEL_NUM];
        /// <summary>
        /// Unassigned entries stay at DateTime.MinValue, the default for DateTime.
        /// </summary>
        DateTime[] dtStart = new DateTime[Giant622DataModel.SENSOR_CHANNEL_NUM];
        DateTime[] dtEnd = new DateTime[Giant622DataModel.SENSOR_CHANNEL_NUM];

        int tickStart = 0;

        /// <summary>
        /// Designer container for components that need disposing; it stays null unless the designer
        /// code creates it.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Starts a session: stop others, settle the settings, check the port, start the worker,
        /// read the device, then switch the buttons and timer.
        /// </summary>
        private void buttonStartComm_Click(object sender, EventArgs e)
        {
            // The settings are saved before StopAllCommController and written back afterwards, so
            // whatever that call does to this control cannot leave it without the settings it had.
            DeviceCommParams handedOver = deviceCommParams;
            CommPortManager.GetInstance().StopAllCommController();
            deviceCommParams = handedOver;

            // With no settings, cancelling the dialog aborts the start. On OK the field is written
            // directly, so setCommParams is called explicitly to refresh the display.
            if (null == deviceCommParams)
            {
                FormDeviceCommParams fDeviceCommParams = new FormDeviceCommParams();
                if (DialogResult.OK == fDeviceCommParams.ShowDialog())
                {
                    deviceCommParams = fDeviceCommParams.deviceCommParams;
                    setCommParams();
                }
                else
                {
                    return;
                }
            }
            // A busy port stops the start before any worker is created. The message says the
            // current serial port is already occupied and asks the user to check it.
            if (UsartUtils.IsPortInUse(deviceCommParams.commPort))
            {
                MessageBox.Show("当前串口" + deviceCommParams.commPort + "已被占用，请检查！");
                return;
            }
            try
            {
                // The event handler is attached before the thread starts, so messages raised by
                // DoWork from its very first moment have a subscriber.
                commService = new CommSrviceGiant622(deviceCommParams);
                commService.MessageSend += new CommSrviceGiant622.MessageEventHandler(_subthread_MessageSend);

                // A new Thread is a foreground thread by default, so while DoWork runs it keeps
                // the process alive.
                Thread t = new Thread(new ThreadStart(commService.DoWork));
                t.Name = "CommServiceGiant622";
                t.Start();
                while (false == t.IsAlive) ;
                // This runs only after the spin loop above sees the worker thread alive, so the
                // reads that RefreshDeviceParams triggers are issued with DoWork already running.
                RefreshDeviceParams();


                // Button states change only after every earlier step has succeeded. A marquee bar
                // and the enabled realtime timer then mark the session as active.
                buttonStartComm.Enabled = false;
                buttonStopComm.Enabled = true;
                buttonRefreshParam.Enabled = true;
                progressBar.Style = ProgressBarStyle.Marquee;
                timerRealtime.Enabled = true;    
            }
            catch (Exception ex)
            {
                // Any exception from creating the service through enabling the timer is shown in
                // full. Because the buttons are switched last, a failure before that point leaves
                // Start enabled.
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// All listed parameter editors are disabled first, and only then are the Get methods
        /// called, so no editor is usable until its value has been requested again.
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

            // The DQ reads come first and take no channel. The calls from GetVST to GetLWT take
            // currWeighChnl, so changing that field and refreshing reads another channel's
            // settings.
            GetDQCfg();
            GetDQSP();
            GetDQDB();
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
            // The remaining calls take no channel argument and end with the live reading and DQ
            // status.
            GetModInfo();
            GetDeviceInfo();
            GetUsartAddressSwitch();
            GetUsart();
            GetMSV();
            GetDQStatus();
        }

        /// <summary>
        /// All stop logic sits in Stop(), so this button and any other caller of Stop() end a
        /// session the same way.
        /// </summary>
        private void buttonStopComm_Click(object sender, EventArgs e)
        {
            Stop();
        }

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
        private Label label1;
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
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label label10;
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
        private Label label12;
        /// <summary>
        /// The channel selector sits beside buttonGetChnlParams and the per-channel Get/Set pairs
        /// that follow.
        /// </summary>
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
        private Label label13;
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
        private GroupBox groupBoxLI;
        private Label label14;
        private ProgressBar progressBar;
        private ComboBox comboBoxLIE;
        private Button buttonGetLIE;
        private Button buttonSetLIE;
        private ComboBox comboBoxLIN;
        private Button buttonGetLIN;
        private Button buttonSetLIN;
        private Label label15;
        private Label label16;
        private Button buttonGetLIV;
        private Label label17;
        private Label label18;
        private Label label19;
        private Label label20;
        private Label label21;
        private Label label22;
        private Label label23;
        private Label label24;
        /// <summary>
        /// Eight LIV rows numbered 0 to 7, each made of an E text box, an A text box and its own
        /// set button.
        /// </summary>
        private TextBox textBoxLIVE0;
        private TextBox textBoxLIVA0;
        private Button buttonSetLIV0;
        private Button buttonSetLIV1;
        private TextBox textBoxLIVA1;
        private TextBox textBoxLIVE1;
        private Button buttonSetLIV2;
        private TextBox textBoxLIVA2;
        private TextBox textBoxLIVE2;
        private Button buttonSetLIV3;
        private TextBox textBoxLIVA3;
        private TextBox textBoxLIVE3;
        private Button buttonSetLIV7;
        private TextBox textBoxLIVA7;
        private TextBox textBoxLIVE7;
        private Button buttonSetLIV6;
        private TextBox textBoxLIVA6;
        private TextBox textBoxLIVE6;
        private Button buttonSetLIV5;
        private TextBox textBoxLIVA5;
        private TextBox textBoxLIVE5;
        private Button buttonSetLIV4;
        private TextBox textBoxLIVA4;
        private TextBox textBoxLIVE4;
        private Button buttonShowLI;
        private Button buttonHideLI;
        /// <summary>
        /// Two check boxes next to the LIV rows, one tied to the E boxes and one to the A boxes by
        /// name.
        /// </summary>
        private CheckBox checkBoxFixedLIVE;
        private CheckBox checkBoxAutoFillLIVA;
        /// <summary>
        /// Channel 0 has a graph, a current-reading box, min and max boxes, a reset button and a
        /// stable-time box; channel 1 has the same set further down.
        /// </summary>
        private ZedGraphControl zedGraphControlChnl0;
        /// <summary>
        /// Fully qualified because System.Threading is also imported and defines its own Timer. The
        /// Windows Forms timer raises Tick on the UI thread.
        /// </summary>
        private System.Windows.Forms.Timer timerRealtime;
        private Button buttonShowRealtimeCurve;
        private GroupBox groupBoxRealtimeCurve;
        private Button buttonHideRealtimeCurve;
        private TextBox textBoxCurveMSVChnl0;
        private TextBox textBoxMSVMinChnl0;
        private TextBox textBoxMSVMaxCnnl0;
        private Label label26;
        private Label label25;
        private Button buttonResetMSVMaxMinChnl0;
        private Button buttonRefreshParam;
        private TextBox textBoxStableTimeChnl0;
        private TextBox textBoxStableTimeChnl1;
        private Button buttonResetMSVMaxMinChnl1;
        private Label label30;
        private Label label31;
        private TextBox textBoxMSVMinChnl1;
        private TextBox textBoxMSVMaxCnnl1;
        private TextBox textBoxCurveMSVChnl1;
        private ZedGraphControl zedGraphControlChnl1;
        /// <summary>
        /// Four DQ rows numbered 0 to 3, each with Get/Set buttons, Cfg and Chnl combos, SP and DB
        /// text boxes, a value-type combo and a label.
        /// </summary>
        private Button buttonGetDQ0Cfg;
        private ComboBox comboBoxDQ0Cfg;
        private ComboBox comboBoxDQ0Chnl;
        private TextBox textBoxDQ0SP;
        private TextBox textBoxDQ0DB;
        private Button buttonSetDQ0Cfg;
        private Label labelDQ0;
        private Label labelDQ1;
        private Button buttonSetDQ1Cfg;
        private TextBox textBoxDQ1DB;
        private TextBox textBoxDQ1SP;
        private ComboBox comboBoxDQ1Chnl;
        private ComboBox comboBoxDQ1Cfg;
        private Button buttonGetDQ1Cfg;
        private Label labelDQ2;
        private Button buttonSetDQ2Cfg;
        private TextBox textBoxDQ2DB;
        private TextBox textBoxDQ2SP;
        private ComboBox comboBoxDQ2Chnl;
        private ComboBox comboBoxDQ2Cfg;
        private Button buttonGetDQ2Cfg;
        private Label labelDQ3;
        private Button buttonSetDQ3Cfg;
        private TextBox textBoxDQ3DB;
        private TextBox textBoxDQ3SP;
        private ComboBox comboBoxDQ3Chnl;
        private ComboBox comboBoxDQ3Cfg;
        private Button buttonGetDQ3Cfg;
        private ComboBox comboBoxDQ3ValueType;
        private ComboBox comboBoxDQ2ValueType;
        private ComboBox comboBoxDQ1ValueType;
        private ComboBox comboBoxDQ0ValueType;
        private Label label27;
        private Label label29;
        private Label label32;
        private Label label33;
        private Label label34;
        private Label label35;
        private Label label36;
        private GroupBox groupBoxDQ;
        private Button buttonShowDQCfg;
        private Button buttonHideDQCfg;
        private ListViewNF listView;
        /// <summary>
        /// DI control logic and input combos come in four of each, numbered 0 to 3.
        /// </summary>
        private ComboBox comboBoxDICtrlLogic0;
        private Label label11;
        private ComboBox comboBoxDICtrlLogic1;
        private ComboBox comboBoxDICtrlLogic3;
        private ComboBox comboBoxDICtrlLogic2;
        private ComboBox comboBoxDICtrlInput0;
        private Label label28;
        private ComboBox comboBoxDICtrlInput1;
        private ComboBox comboBoxDICtrlInput3;
        private ComboBox comboBoxDICtrlInput2;
    }
}
