/*
 * Drives one weighing device from a Windows Forms user control. Each device button first checks
 * IsRunning, then builds a CommRequest holding a command code and an optional DataUnion payload,
 * and queues it on the CommSrviceGiant520 worker, which runs on its own thread. Replies come back
 * through the worker's MessageSend event on that thread. _subthread_MessageSend marshals them to
 * the UI thread, and Message dispatches them by command code into the matching text box or combo
 * box. Each set reply queues a fresh read of what it changed, and the latest weight reading is
 * shared with a timer that plots it on a rolling ZedGraph curve. commService is null until a
 * successful start and again after Stop.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO.Ports;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Com.DrasaRen.GiantOneSet.Common;
using Com.DrasaRen.GiantOneSet.Properties;
using ZedGraph;
using System.Collections;

namespace Com.DrasaRen.GiantOneSet.GUI.Giant520
{
    public partial class UCGiant520 : UserControl, ICommController
    {
        //通讯参数
        public DeviceCommParams deviceCommParams = null;
        /// <summary>
        /// The setter also refreshes the read-only parameter summary through setCommParams. Writing
        /// the public field directly stores the same object without updating that summary.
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
        /// Latest weight from a successful GET_MEASVALUE reply. timerRealtime_Tick plots this field
        /// on each tick, so the curve repeats the last reading until a newer reply overwrites it.
        /// </summary>
        private int msv = 0;
        /// <summary>
        /// Worker that owns the device link. It is non-null from a completed start until Stop,
        /// which is exactly what IsRunning reports, and every Get and Set helper dereferences it
        /// without a check of its own.
        /// </summary>
        private CommSrviceGiant520 commService = null;

        /// <summary>
        /// Running extremes of msv, seeded with the opposite limits so the first reading replaces
        /// both. For example, a first reading of 120 sets both the maximum and the minimum to 120.
        /// </summary>
        private int msvMax = int.MinValue;
        private int msvMin = int.MaxValue;

        /// <summary>
        /// Stability flags of the previous and the current reading. A change between zero and
        /// non-zero, tested in Message, marks the start or the end of an unstable period.
        /// </summary>
        private ushort prevStableStatus = 0;
        private ushort currStableStatus = 0;
        /// <summary>
        /// Times of the last fall into and the last rise out of the unstable state. Both start at
        /// construction time, and their difference in milliseconds is what textBoxStableTime shows.
        /// </summary>
        DateTime dtStart = DateTime.Now;
        DateTime dtEnd = DateTime.Now;

        public UCGiant520()
        {
            InitializeComponent();

            // Registers this control in the shared CommPortManager's list of closeable windows.
            // buttonStartComm_Click asks that same manager to stop all controllers before it
            // starts its own worker.
            CommPortManager.GetInstance().AddCloseableWindow(this);

            return;
        }

        /// <summary>
        /// Opens a session in this order: stop other controllers, ask for port settings if none are
        /// set, create the worker and its thread, wait for the thread to start, queue a full
        /// parameter read, and then switch the buttons and the curve timer to the running state.
        /// </summary>
        private void buttonStartComm_Click(object sender, EventArgs e)
        {
            //stop all other open communication controllers before starting a new controller
            DeviceCommParams handedOver = deviceCommParams;
            // Stop clears deviceCommParams, and this control is in the manager's list, so the call
            // here may reach it too. Saving the field before the call and restoring it afterwards
            // keeps settings supplied through the property across that stop.
            CommPortManager.GetInstance().StopAllCommController();
            deviceCommParams = handedOver;

            Thread subthread;
            int languageIdx;

            //如果尚没有设置通讯口参数，则进入设置端口参数窗口
            if (deviceCommParams == null)
            {
                // With no settings, the port dialog is shown modally. Cancel returns before any
                // worker exists, so the control stays in its stopped state.
                FormDeviceCommParams fDevCommParams = new FormDeviceCommParams();
                if (DialogResult.OK == fDevCommParams.ShowDialog())
                {
                    // The field is assigned directly rather than through the property, so
                    // setCommParams is called explicitly to show the chosen settings.
                    this.deviceCommParams = fDevCommParams.deviceCommParams;
                    setCommParams();
                }
                else
                {
                    return;
                }
            }

            // A new worker is created for every start, built from the current settings. The reply
            // handler is attached before the thread starts, so replies to the first queued
            // requests reach Message.
            commService = new CommSrviceGiant520(deviceCommParams);
            commService.MessageSend += new CommSrviceGiant520.MessageEventHandler(_subthread_MessageSend);

            //为通讯子线程设置当前线程CurrentUICulture,进而使得线程中可以获取资源文件中对应语言版本的字符串
            subthread = new Thread(new ThreadStart(commService.DoWork));
            // LANGUAGE_IDX 0 selects Chinese, and any other value selects English, for the worker
            // thread's UI culture.
            languageIdx = Settings.Default.LANGUAGE_IDX;
            if (languageIdx == 0)
            {
                subthread.CurrentUICulture = new CultureInfo("zh-CN");
            }
            else
            {
                subthread.CurrentUICulture = new CultureInfo("en-US");
            }
            // Naming the thread lets it be told apart from others in a debugger's thread list.
            subthread.Name = "CommServiceGiant520";
            subthread.Start();
            while (!subthread.IsAlive) ;
            // This runs only after the empty loop has seen IsAlive turn true, so the initial reads
            // are queued once the worker thread is running.
            RefreshDeviceParams();
            // The button states follow IsRunning: Start is off, Stop and Refresh are on, and Stop
            // later reverses all three.
            buttonStartComm.Enabled = false;
            buttonStopComm.Enabled = true;

            buttonRefreshParam.Enabled = true;

            // The marquee animates while a session is open, and Stop sets it back to Blocks.
            progressBar.Style = ProgressBarStyle.Marquee;
            // Enabling the timer resumes plotting of msv. tickStart is not reset here, so the x
            // axis keeps counting from when the graph was set up at load.
            timerRealtime.Enabled = true;
            return;
        }

        /// <summary>
        /// Queues one read for each setting on the page, then the product, manufacture and port
        /// information, and one weight reading. The replies arrive later and Message fills the
        /// controls one at a time. GAIN and UBS are not in this list, so they are read only by
        /// their own buttons or after a write. Start, the SET_WEIGHT_TDD reply, the channel button
        /// and the refresh button all call this method.
        /// </summary>
        void RefreshDeviceParams()
        {
            // The order here is only the order in which requests are queued. Each request carries
            // just its command code.
            GetVST();
            GetVSR();

            GetTAV();
            GetTAS();
            GetZTR();
            GetZTS();
            GetZCR();
            GetDIV();
            GetZSE();
            GetCOC();
            GetADI();
            GetASF();
            GetFMD();
            GetICR();
            GetFUS();
            GetNOV();
            GetLDW();
            GetLWT();

            // Manufacture data and product name/version go through the same user request queue as
            // the parameter reads above.
            GetModInfo();
            GetDeviceInfo();
            // Unlike the reads above, this helper and GetMSV queue through AddCommonRequest
            // instead of AddUserRequest.
            GetUsartAddressSwitch();
            GetUsart();

            // A single GET_MEASVALUE request. Its reply updates msv, the extremes, the stability
            // label and the stable-time box.
            GetMSV();

            return;
        }
        /// <summary>
        /// Delegates to the public Stop, which also resets the buttons and clears the stored
        /// settings.
        /// </summary>
        private void buttonStopComm_Click(object sender, EventArgs e)
        {
            Stop();
        }

        /// <summary>
        /// Prepares the stopped state before any session. It locks the manufacture fields, binds
        /// every combo to its list from Giant520DataModel, sets the buttons for stopped, builds the
        /// graph and hides the curve panel.
        /// </summary>
        private void UCGiant520_Load(object sender, EventArgs e)
        {
            // The manufacture date, time and serial boxes are disabled and their fill and write
            // buttons hidden. As loaded, these values can therefore only be read back from the
            // device on this page.
            textBoxDeviceManuDate.Enabled = false;
            textBoxDeviceManuTime.Enabled = false;
            textBoxDeviceSerNo.Enabled = false;
            buttonFillModInfo.Visible = false;
            buttonSetModInfo.Visible = false;

            // Each combo shows Name and exposes Value as SelectedValue. Message assigns the
            // device's number as a boxed int to SelectedValue, which selects the entry whose Value
            // equals it. The Set methods unbox SelectedValue as int, so every list's Value must be
            // an int.
            comboBoxGAIN.DataSource = Giant520DataModel.weightGAIN;
            comboBoxGAIN.DisplayMember = "Name";
            comboBoxGAIN.ValueMember = "Value";

            comboBoxCEN.DataSource = Giant520DataModel.weightCEN;
            comboBoxCEN.DisplayMember = "Name";
            comboBoxCEN.ValueMember = "Value";

            // The channel list is bound like the others, but no code in this control reads its
            // selection.
            comboBoxWeightChnl.DataSource = Giant520DataModel.weightCHNL;
            comboBoxWeightChnl.DisplayMember = "Name";
            comboBoxWeightChnl.ValueMember = "Value";

            comboBoxUBS.DataSource = Giant520DataModel.weightUBS;
            comboBoxUBS.DisplayMember = "Name";
            comboBoxUBS.ValueMember = "Value";

            comboBoxICR.DataSource = Giant520DataModel.weightICR;
            comboBoxICR.DisplayMember = "Name";
            comboBoxICR.ValueMember = "Value";

            comboBoxFMD.DataSource = Giant520DataModel.weightFMD;
            comboBoxFMD.DisplayMember = "Name";
            comboBoxFMD.ValueMember = "Value";

            comboBoxASF.DataSource = Giant520DataModel.weightASF;
            comboBoxASF.DisplayMember = "Name";
            comboBoxASF.ValueMember = "Value";

            comboBoxADI.DataSource = Giant520DataModel.weightADI;
            comboBoxADI.DisplayMember = "Name";
            comboBoxADI.ValueMember = "Value";

            comboBoxCOC.DataSource = Giant520DataModel.weightCOC;
            comboBoxCOC.DisplayMember = "Name";
            comboBoxCOC.ValueMember = "Value";

            comboBoxDIV.DataSource = Giant520DataModel.weightDIV;
            comboBoxDIV.DisplayMember = "Name";
            comboBoxDIV.ValueMember = "Value";

            comboBoxZSE.DataSource = Giant520DataModel.weightZSE;
            comboBoxZSE.DisplayMember = "Name";
            comboBoxZSE.ValueMember = "Value";

            comboBoxZCR.DataSource = Giant520DataModel.weightZCR;
            comboBoxZCR.DisplayMember = "Name";
            comboBoxZCR.ValueMember = "Value";

            comboBoxZTR.DataSource = Giant520DataModel.weightZTR;
            comboBoxZTR.DisplayMember = "Name";
            comboBoxZTR.ValueMember = "Value";

            comboBoxZTS.DataSource = Giant520DataModel.weightZTS;
            comboBoxZTS.DisplayMember = "Name";
            comboBoxZTS.ValueMember = "Value";

            comboBoxTAS.DataSource = Giant520DataModel.weightTAS;
            comboBoxTAS.DisplayMember = "Name";
            comboBoxTAS.ValueMember = "Value";

            comboBoxVSR.DataSource = Giant520DataModel.weightVSR;
            comboBoxVSR.DisplayMember = "Name";
            comboBoxVSR.ValueMember = "Value";

            comboBoxVST.DataSource = Giant520DataModel.weightVST;
            comboBoxVST.DisplayMember = "Name";
            comboBoxVST.ValueMember = "Value";

            comboBoxTDD.DataSource = Giant520DataModel.weightTDD;
            comboBoxTDD.DisplayMember = "Name";
            comboBoxTDD.ValueMember = "Value";

            // The port combos use lists in Giant520DataModel, while setCommParams looks names up
            // in the separate lists in Constant.
            comboBoxUsartProtocol.DataSource = Giant520DataModel.commProtocol;
            comboBoxUsartProtocol.DisplayMember = "Name";
            comboBoxUsartProtocol.ValueMember = "Value";

            comboBoxUsartBaudrate.DataSource = Giant520DataModel.commBaudrate;
            comboBoxUsartBaudrate.DisplayMember = "Name";
            comboBoxUsartBaudrate.ValueMember = "Value";

            comboBoxUsartDataBits.DataSource = Giant520DataModel.commDatabits;
            comboBoxUsartDataBits.DisplayMember = "Name";
            comboBoxUsartDataBits.ValueMember = "Value";
            // With SelectedIndex set to -1, data bits stay blank until a GET_USART reply fills
            // them, instead of showing the first list entry as if the device had reported it.
            comboBoxUsartDataBits.SelectedIndex = -1;

            comboBoxUsartParity.DataSource = Giant520DataModel.commParity;
            comboBoxUsartParity.DisplayMember = "Name";
            comboBoxUsartParity.ValueMember = "Value";
            // Parity also starts blank for the same reason. buttonSetUsart_Click needs a selection
            // here before it can send.
            comboBoxUsartParity.SelectedIndex = -1;

            comboBoxUsartStopBits.DataSource = Giant520DataModel.commStopbits;
            comboBoxUsartStopBits.DisplayMember = "Name";
            comboBoxUsartStopBits.ValueMember = "Value";
            // Stop bits likewise start blank until the device reports them.
            comboBoxUsartStopBits.SelectedIndex = -1;

            // Stopped layout: only Start is enabled, matching a null commService.
            this.buttonStartComm.Enabled = true;
            this.buttonStopComm.Enabled = false;
            
            this.buttonRefreshParam.Enabled = false;

            // Blocks style keeps the bar static while no session is open.
            this.progressBar.Style = ProgressBarStyle.Blocks;
            // Creates the empty curve, fixes the x axis, records tickStart and starts the timer.
            // The timer is disabled again a few lines below.
            this.InitZedGraph();

            // Builds a ControlMoveResize helper for the curve panel with this control as its
            // container. The reference lives only in this local variable.
            ControlMoveResize cmr = new ControlMoveResize(this.groupBoxRealtimeCurve, this);

            // InitZedGraph has just started the timer, and this turns it off again. The curve only
            // runs after buttonStartComm_Click enables the timer.
            timerRealtime.Enabled = false;

            // The panel stays hidden until buttonShowRealtimeCurve_Click toggles it.
            groupBoxRealtimeCurve.Visible = false;
        }

        /// <summary>
        /// Each tick adds the point (seconds since tickStart, msv) to the first curve, slides the x
        /// window and redraws. The early returns cover a pane whose first curve or point list is
        /// not the editable line that InitZedGraph creates.
        /// </summary>
        private void timerRealtime_Tick(object sender, EventArgs e)
        {
            // Make sure that the curvelist has at least one curve
            if (this.zedGraphControl.GraphPane.CurveList.Count <= 0)
                return;

            // Get the first CurveItem in the graph
            LineItem curve = this.zedGraphControl.GraphPane.CurveList[0] as LineItem;
            // The cast yields null when the first curve is a different kind of CurveItem.
            if (curve == null)
                return;
            
            // Get the PointPairList
            IPointListEdit list = curve.Points as IPointListEdit;
            // If this is null, it means the reference at curve.Points does not
            // support IPointListEdit, so we won't be able to modify it
            if (list == null)
                return;

            // Time is measured in seconds
            double time = (Environment.TickCount - this.tickStart) / 1000.0;

            // One point is added per tick. With 50 ms ticks and a 300-point rolling list, the
            // curve holds about the last 15 seconds, and older points are dropped.
            list.Add(time, msv);

            // Keep the X scale at a rolling 10 seconds with one
            // major step between the max X value and the end of the axis
            Scale xScale = this.zedGraphControl.GraphPane.XAxis.Scale;
            // The window slides once the newest time passes one major step below Max. With
            // MajorStep 1 and Max 10, a point at 9.05 s sets Max to 10.05 and Min to 0.05, so
            // exactly 10 seconds stay visible.
            if (time > xScale.Max - xScale.MajorStep)
            {
                // Max stays one major step ahead of the newest point, so that point is never drawn
                // on the right edge.
                xScale.Max = time + xScale.MajorStep;
                xScale.Min = xScale.Max - 10.0;
            }

            // Make sure the Y axis is rescaled to accommodate actual data
            this.zedGraphControl.AxisChange();

            // Force a redraw
            this.zedGraphControl.Invalidate();
        }

        #region ====Graph==
        /// <summary>
        /// Sets the titles, creates an empty blue curve without symbols over a
        /// RollingPointPairList, starts the timer at 50 ms, fixes the x axis to 0–10 s in 1 s
        /// steps, and records tickStart. It is called once, from UCGiant520_Load.
        /// </summary>
        private void InitZedGraph()
        {
            #region Gravh

            GraphPane pane = zedGraphControl.GraphPane;

            // Set the Titles
            pane.Title.Text = "实时曲线";
            // The titles are fixed Chinese text set in code, so they do not follow the
            // LANGUAGE_IDX setting that the worker thread uses.
            pane.XAxis.Title.Text = "时间(秒)";
            pane.XAxis.MajorGrid.IsVisible = true;

            pane.YAxis.Title.Text = "称重值";
            pane.YAxis.MajorGrid.IsVisible = true;

            // The list holds at most 300 points and overwrites the oldest once full.
            RollingPointPairList list = new RollingPointPairList(300);

            // Initially, a curve is added with no data points (list is empty)
            // Color is blue, and there will be no symbols
            LineItem curve = pane.AddCurve("称重值", list, Color.Blue, SymbolType.None);

            // A 50 ms interval gives twenty points per second while the timer runs.
            timerRealtime.Interval = 50;
            timerRealtime.Enabled = true;
            timerRealtime.Start();

            // Manually set x axis dimensions
            pane.XAxis.Scale.Min = 0.0;
            // The initial window spans 0 to 10 s. timerRealtime_Tick later moves both ends
            // together.
            pane.XAxis.Scale.Max = 10.0;
            pane.XAxis.Scale.MinorStep = 1;
            pane.XAxis.Scale.MajorStep = 1;

            // Scale the axes
            this.zedGraphControl.AxisChange();

            // Save the beginning time for reference
            this.tickStart = Environment.TickCount;

            #endregion
        }

        /// <summary>
        /// Environment.TickCount at graph setup, in milliseconds. The tick subtracts it and divides
        /// by 1000 to get the x value in seconds.
        /// </summary>
        private int tickStart = 0;



        #endregion

        /// <summary>
        /// Raised on the worker thread for each reply. Invoke runs Message on the UI thread and
        /// blocks the worker until it returns, because the text boxes may only be touched from the
        /// thread that created them.
        /// </summary>
        private void _subthread_MessageSend(object sender, MessageEventArgs e)
        {
            try
            {
                // The delegate wraps Message so that Control.Invoke can call it with the event
                // arguments packed into an object array.
                MessageHandler lmh = new MessageHandler(this.Message);
                this.Invoke(lmh, new object[] { e });
            }
            catch (Exception exp)
            {
                //modbus通讯线程会比主线程先退出,所以例外捕获不进行任何处理
                return;
            }
        }

        /// <summary>
        /// Shows the message prefixed with the current local time in the culture's default format.
        /// No dialog is raised, which keeps routine reads quiet.
        /// </summary>
        private void SetCurrentStatus(string message)
        {
            textBoxCurrentStatus.Text = DateTime.Now + ": " + message;
            return;
        }

        /// <summary>
        /// Writes the same status text as SetCurrentStatus and also shows it in a modal box.
        /// Because Message runs under Invoke, the worker thread stays blocked until the user closes
        /// this box.
        /// </summary>
        private void SetCurrentStatusAndShowMessage(string message)
        {
            textBoxCurrentStatus.Text = DateTime.Now + ": " + message;
            MessageBox.Show(textBoxCurrentStatus.Text);
            return;
        }


        /// <summary>
        /// Delegate with Message's signature, used to marshal replies onto the UI thread.
        /// </summary>
        public delegate void MessageHandler(MessageEventArgs e);
        /// <summary>
        /// Handles one reply. A non-zero errorCode turns the status box red and zero turns it
        /// green, then the matching case shows the value or the outcome. Get cases only write the
        /// status line. Set cases also raise a dialog and queue a read of what they changed,
        /// whether or not the write succeeded. Commands with no case only change the colour.
        /// </summary>
        public void Message(MessageEventArgs e)
        {
            CommResponse rsp = e.commRespose;
            // rsp.command is cast to the enum so the switch can match it against the codes that
            // the Get and Set helpers send.
            ENUM_COMMAND_GIANT520 command = (ENUM_COMMAND_GIANT520)rsp.command;

            // The colour reflects only the latest reply, so a failed read followed by a successful
            // one ends green.
            if (rsp.errorCode != 0)
            {
                this.textBoxCurrentStatus.BackColor = Color.Red;
            }
            else
            {
                this.textBoxCurrentStatus.BackColor = Color.Green;
            }

            switch (command)
            {
                case (ENUM_COMMAND_GIANT520.GET_MEASVALUE):
                    // A failed reading leaves msv, the extremes and the stability state untouched.
                    // The curve keeps plotting the previous value.
                    if (rsp.errorCode != 0)
                    {
                        // The fail and ok texts for the weight reading come from the shared
                        // Resources, not from ResourcesGiant520.
                        string info = Resources.ResourceManager.GetString("INFO_GET_MEASVALUE_FAIL");
                        string info1 = info + "\t" + rsp.errorText;
                        SetCurrentStatus(info1);
                    }
                    else
                    {
                        //获取称重测量值
                        int dmsv = rsp.data[0].INT32;

                        // data[0] is taken as a signed 32-bit weight. It is stored in msv for the
                        // timer and shown in both the main box and the curve panel's box.
                        msv = dmsv;
                        textBoxMSV.Text = dmsv.ToString();
                        textBoxMSV1.Text = dmsv.ToString();

                        // Each extreme rewrites its box only when it moves, so after a reset the
                        // boxes keep their old text until the next reading.
                        if (msv > msvMax)
                        {
                            msvMax = msv;
                            textBoxMSVMax.Text = msvMax.ToString();
                        }

                        if (msv < msvMin)
                        {
                            msvMin = msv;
                            textBoxMSVMin.Text = msvMin.ToString();
                        }

                        //获取称重稳定状态
                        ushort ustable = rsp.data[1].USHORT16_0;
                        // The low 16 bits of data[1] carry the stability flag: zero shows unstable
                        // on yellow, and any other value shows stable on green.
                        if (ustable == 0)
                        {
                            this.labelStable.Text = ResourcesGiant520.ResourceManager.GetString("INFO_WEIGHVALUE_UNSTABLE");
                            this.labelStable.BackColor = Color.Yellow;
                        }
                        else
                        {
                            this.labelStable.Text = ResourcesGiant520.ResourceManager.GetString("INFO_WEIGHVALUE_STABLE");
                            this.labelStable.BackColor = Color.Green;
                        }

                        currStableStatus = ustable;
                        // A change from non-zero to zero means the reading has just become
                        // unstable, so this is taken as the start time.
                        if ((prevStableStatus != 0) && (currStableStatus == 0))
                        {
                            dtStart = DateTime.Now;
                        }

                        // A change from zero to non-zero means the reading has just settled. For
                        // example, a fall followed by a rise 1250 ms later shows 1250. Because
                        // prevStableStatus starts at zero, a first reading that is already stable
                        // shows the time since construction.
                        if ((prevStableStatus == 0) && (currStableStatus != 0))
                        {
                            dtEnd = DateTime.Now;
                            TimeSpan ts = dtEnd - dtStart;
                            textBoxStableTime.Text = ((int)ts.TotalMilliseconds).ToString();
                        }
                         
                        // Carrying the current flag forward is what makes the two tests above fire
                        // only on a transition, not on every stable or unstable reading.
                        prevStableStatus = currStableStatus;

                        SetCurrentStatus(Resources.ResourceManager.GetString("INFO_GET_MEASVALUE_OK") + "\t" + rsp.errorText);
                    }
                    break;

                case (ENUM_COMMAND_GIANT520.GET_WEIGHT_LDW):
                    if (rsp.errorCode != 0)
                    {
                        // GET cases report failures on the status line only and leave the box
                        // unchanged.
                        SetCurrentStatus(ResourcesGiant520.ResourceManager.GetString("INFO_GET_WEIGHT_LDW_FAIL") + "\t" + rsp.errorText);
                    }
                    else
                    {
                        // LDW, LWT, NOV, FUS and TAV replies are shown as signed 32-bit numbers. A
                        // device value whose bits are all ones therefore appears as -1, the same
                        // value SetLDW sends for "ffffffff".
                        int idat = rsp.data[0].INT32;

                        this.textBoxLDW.Text = idat.ToString();
                        SetCurrentStatus(ResourcesGiant520.ResourceManager.GetString("INFO_GET_WEIGHT_LDW_OK") + "\t" + rsp.errorText);
                    }
                    break;

                case (ENUM_COMMAND_GIANT520.SET_WEIGHT_LDW):
                    if (rsp.errorCode != 0)
                    {
                        // Write outcomes get a dialog so the user sees each one, whether the write
                        // failed or succeeded.
                        SetCurrentStatusAndShowMessage(ResourcesGiant520.ResourceManager.GetString("INFO_SET_WEIGHT_LDW_FAIL") + "\t" + rsp.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(ResourcesGiant520.ResourceManager.GetString("INFO_SET_WEIGHT_LDW_OK") + "\t" + rsp.errorText);
                    }
                    // The read-back is queued regardless of the outcome, so after a failed write
                    // the box is overwritten with what the device actually holds.
                    GetLDW();
                    break;

                case (ENUM_COMMAND_GIANT520.GET_WEIGHT_LWT):
                    if (rsp.errorCode != 0)
                    {
                        SetCurrentStatus(ResourcesGiant520.ResourceManager.GetString("INFO_GET_WEIGHT_LWT_FAIL") + "\t" + rsp.errorText);
                    }
                    else
                    {
                        int idat = rsp.data[0].INT32;

                        // The low weight threshold box follows the same read pattern as LDW.
                        this.textBoxLWT.Text = idat.ToString();
                        SetCurrentStatus(ResourcesGiant520.ResourceManager.GetString("INFO_GET_WEIGHT_LWT_OK") + "\t" + rsp.errorText);
                    }
                    break;

                case (ENUM_COMMAND_GIANT520.SET_WEIGHT_LWT):
                    if (rsp.errorCode != 0)
                    {
                        SetCurrentStatusAndShowMessage(ResourcesGiant520.ResourceManager.GetString("INFO_SET_WEIGHT_LWT_FAIL") + "\t" + rsp.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(ResourcesGiant520.ResourceManager.GetString("INFO_SET_WEIGHT_LWT_OK") + "\t" + rsp.errorText);
                    }
                    // As with LDW, the LWT box is refreshed from the device after every write
                    // attempt.
                    GetLWT();
                    break;

                case (ENUM_COMMAND_GIANT520.GET_WEIGHT_NOV):
                    if (rsp.errorCode != 0)
                    {
                        SetCurrentStatus(ResourcesGiant520.ResourceManager.GetString("INFO_GET_WEIGHT_NOV_FAIL") + "\t" + rsp.errorText);
                    }
                    else
                    {
                        int idat = rsp.data[0].INT32;

                        // NOV is shown as a plain signed integer. SetNOV accepts only decimal
                        // text, matching this display.
                        this.textBoxNOV.Text = idat.ToString();
                        SetCurrentStatus(ResourcesGiant520.ResourceManager.GetString("INFO_GET_WEIGHT_NOV_OK") + "\t" + rsp.errorText);
                    }
                    break;

                case (ENUM_COMMAND_GIANT520.SET_WEIGHT_NOV):
                    if (rsp.errorCode != 0)
                    {
                        SetCurrentStatusAndShowMessage(ResourcesGiant520.ResourceManager.GetString("INFO_SET_WEIGHT_NOV_FAIL") + "\t" + rsp.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(ResourcesGiant520.ResourceManager.GetString("INFO_SET_WEIGHT_NOV_OK") + "\t" + rsp.errorText);
                    }
                    // After a NOV write, the device's stored value replaces whatever the user
                    // typed.
                    GetNOV();
                    break;

                case (ENUM_COMMAND_GIANT520.GET_WEIGHT_FUS):
                    if (rsp.errorCode != 0)
                    {
                        SetCurrentStatus(ResourcesGiant520.ResourceManager.GetString("INFO_GET_WEIGHT_FUS_FAIL") + "\t" + rsp.errorText);
                    }
                    else
                    {
                        int idat = rsp.data[0].INT32;

                        // FUS is shown as a signed decimal, the same form SetFUS parses.
                        this.textBoxFUS.Text = idat.ToString();
                        SetCurrentStatus(ResourcesGiant520.ResourceManager.GetString("INFO_GET_WEIGHT_FUS_OK") + "\t" + rsp.errorText);
                    }
                    break;

                case (ENUM_COMMAND_GIANT520.SET_WEIGHT_FUS):
                    if (rsp.errorCode != 0)
                    {
                        SetCurrentStatusAndShowMessage(ResourcesGiant520.ResourceManager.GetString("INFO_SET_WEIGHT_FUS_FAIL") + "\t" + rsp.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(ResourcesGiant520.ResourceManager.GetString("INFO_SET_WEIGHT_FUS_OK") + "\t" + rsp.errorText);
                    }
                    // Re-reading FUS after the write keeps the box in step with the device.
                    GetFUS();
                    break;

                case (ENUM_COMMAND_GIANT520.GET_WEIGHT_GAIN):
                    if (rsp.errorCode != 0)
                    {
                        SetCurrentStatus(ResourcesGiant520.ResourceManager.GetString("INFO_GET_WEIGHT_GAIN_FAIL") + "\t" + rsp.errorText);
                    }
                    else
                    {
                        // Combo settings arrive as one unsigned 16-bit word. It is boxed as int so
                        // it compares equal to the list's int Values, and a number missing from
                        // the list clears the selection.
                        ushort ushorDat = rsp.data[0].USHORT16_0;
                        this.comboBoxGAIN.SelectedValue = ((int)ushorDat);
                        SetCurrentStatus(ResourcesGiant520.ResourceManager.GetString("INFO_GET_WEIGHT_GAIN_OK") + "\t" + rsp.errorText);
                    }
                    break;

                case (ENUM_COMMAND_GIANT520.SET_WEIGHT_GAIN):
                    if (rsp.errorCode != 0)
                    {
                        SetCurrentStatusAndShowMessage(ResourcesGiant520.ResourceManager.GetString("INFO_SET_WEIGHT_GAIN_FAIL") + "\t" + rsp.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(ResourcesGiant520.ResourceManager.GetString("INFO_SET_WEIGHT_GAIN_OK") + "\t" + rsp.errorText);
                    }
                    // After a gain write, the combo is re-read so that a rejected value snaps back
                    // to the device's setting.
                    GetGAIN();
                    break;

                case (ENUM_COMMAND_GIANT520.GET_WEIGHT_UBS):
                    if (rsp.errorCode != 0)
                    {
                        SetCurrentStatus(ResourcesGiant520.ResourceManager.GetString("INFO_GET_WEIGHT_UBS_FAIL") + "\t" + rsp.errorText);
                    }
                    else
                    {
                        ushort ushorDat = rsp.data[0].USHORT16_0;
                        // UBS uses the same combo pattern as GAIN: the reply word selects the list
                        // entry.
                        this.comboBoxUBS.SelectedValue = ((int)ushorDat);
                        SetCurrentStatus(ResourcesGiant520.ResourceManager.GetString("INFO_GET_WEIGHT_UBS_OK") + "\t" + rsp.errorText);
                    }
                    break;

                case (ENUM_COMMAND_GIANT520.SET_WEIGHT_UBS):
                    if (rsp.errorCode != 0)
                    {
                        SetCurrentStatusAndShowMessage(ResourcesGiant520.ResourceManager.GetString("INFO_SET_WEIGHT_UBS_FAIL") + "\t" + rsp.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(ResourcesGiant520.ResourceManager.GetString("INFO_SET_WEIGHT_UBS_OK") + "\t" + rsp.errorText);
                    }
                    // UBS is re-read after writing because RefreshDeviceParams does not include
                    // it.
                    GetUBS();
                    break;

                case (ENUM_COMMAND_GIANT520.GET_WEIGHT_ICR):
                    if (rsp.errorCode != 0)
                    {
                        SetCurrentStatus(ResourcesGiant520.ResourceManager.GetString("INFO_GET_WEIGHT_ICR_FAIL") + "\t" + rsp.errorText);
                    }
                    else
                    {
                        ushort ushorDat = rsp.data[0].USHORT16_0;
                        // ICR follows the combo pattern.
                        this.comboBoxICR.SelectedValue = ((int)ushorDat);
                        SetCurrentStatus(ResourcesGiant520.ResourceManager.GetString("INFO_GET_WEIGHT_ICR_OK") + "\t" + rsp.errorText);
                    }
                    break;

                case (ENUM_COMMAND_GIANT520.SET_WEIGHT_ICR):
                    if (rsp.errorCode != 0)
                    {
                        SetCurrentStatusAndShowMessage(ResourcesGiant520.ResourceManager.GetString("INFO_SET_WEIGHT_ICR_FAIL") + "\t" + rsp.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(ResourcesGiant520.ResourceManager.GetString("INFO_SET_WEIGHT_ICR_OK") + "\t" + rsp.errorText);
                    }
                    // After an ICR write, the device's value replaces the combo selection.
                    GetICR();
                    break;

                case (ENUM_COMMAND_GIANT520.GET_WEIGHT_FMD):
                    if (rsp.errorCode != 0)
                    {
                        SetCurrentStatus(ResourcesGiant520.ResourceManager.GetString("INFO_GET_WEIGHT_FMD_FAIL") + "\t" + rsp.errorText);
                    }
                    else
                    {
                        ushort ushorDat = rsp.data[0].USHORT16_0;
                        // FMD replies select the entry with the matching Value.
                        this.comboBoxFMD.SelectedValue = ((int)ushorDat);
                        SetCurrentStatus(ResourcesGiant520.ResourceManager.GetString("INFO_GET_WEIGHT_FMD_OK") + "\t" + rsp.errorText);
                    }
                    break;

                case (ENUM_COMMAND_GIANT520.SET_WEIGHT_FMD):
                    if (rsp.errorCode != 0)
                    {
                        SetCurrentStatusAndShowMessage(ResourcesGiant520.ResourceManager.GetString("INFO_SET_WEIGHT_FMD_FAIL") + "\t" + rsp.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(ResourcesGiant520.ResourceManager.GetString("INFO_SET_WEIGHT_FMD_OK") + "\t" + rsp.errorText);
                    }
                    // Re-reads FMD after a write attempt.
                    GetFMD();
                    break;

                case (ENUM_COMMAND_GIANT520.GET_WEIGHT_ASF):
                    if (rsp.errorCode != 0)
                    {
                        SetCurrentStatus(ResourcesGiant520.ResourceManager.GetString("INFO_GET_WEIGHT_ASF_FAIL") + "\t" + rsp.errorText);
                    }
                    else
                    {
                        ushort ushorDat = rsp.data[0].USHORT16_0;
                        // ASF replies select the entry with the matching Value.
                        this.comboBoxASF.SelectedValue = ((int)ushorDat);
                        SetCurrentStatus(ResourcesGiant520.ResourceManager.GetString("INFO_GET_WEIGHT_ASF_OK") + "\t" + rsp.errorText);
                    }
                    break;

                case (ENUM_COMMAND_GIANT520.SET_WEIGHT_ASF):
                    if (rsp.errorCode != 0)
                    {
                        SetCurrentStatusAndShowMessage(ResourcesGiant520.ResourceManager.GetString("INFO_SET_WEIGHT_ASF_FAIL") + "\t" + rsp.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(ResourcesGiant520.ResourceManager.GetString("INFO_SET_WEIGHT_ASF_OK") + "\t" + rsp.errorText);
                    }
                    // Re-reads ASF after a write attempt.
                    GetASF();
                    break;

                case (ENUM_COMMAND_GIANT520.GET_WEIGHT_ADI):
                    if (rsp.errorCode != 0)
                    {
                        SetCurrentStatus(ResourcesGiant520.ResourceManager.GetString("INFO_GET_WEIGHT_ADI_FAIL") + "\t" + rsp.errorText);
                    }
                    else
                    {
                        ushort ushorDat = rsp.data[0].USHORT16_0;
                        // ADI replies select the entry with the matching Value.
                        this.comboBoxADI.SelectedValue = ((int)ushorDat);
                        SetCurrentStatus(ResourcesGiant520.ResourceManager.GetString("INFO_GET_WEIGHT_ADI_OK") + "\t" + rsp.errorText);
                    }
                    break;

                case (ENUM_COMMAND_GIANT520.SET_WEIGHT_ADI):
                    if (rsp.errorCode != 0)
                    {
                        SetCurrentStatusAndShowMessage(ResourcesGiant520.ResourceManager.GetString("INFO_SET_WEIGHT_ADI_FAIL") + "\t" + rsp.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(ResourcesGiant520.ResourceManager.GetString("INFO_SET_WEIGHT_ADI_OK") + "\t" + rsp.errorText);
                    }
                    // Re-reads ADI after a write attempt.
                    GetADI();
                    break;

                // TDD has no read command in this control, so its combo is never filled from the
                // device.
                case (ENUM_COMMAND_GIANT520.SET_WEIGHT_TDD):
                    if (rsp.errorCode != 0)
                    {
                        SetCurrentStatusAndShowMessage(ResourcesGiant520.ResourceManager.GetString("INFO_SET_WEIGHT_TDD_FAIL") + "\t" + rsp.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(ResourcesGiant520.ResourceManager.GetString("INFO_SET_WEIGHT_TDD_OK") + "\t" + rsp.errorText);
                    }
                    // Instead of a single read-back, this reply re-reads every setting that
                    // RefreshDeviceParams covers, so the whole page is refreshed after this write.
                    RefreshDeviceParams();
                    break;

                case (ENUM_COMMAND_GIANT520.GET_WEIGHT_COC):
                    if (rsp.errorCode != 0)
                    {
                        SetCurrentStatus(ResourcesGiant520.ResourceManager.GetString("INFO_GET_WEIGHT_COC_FAIL") + "\t" + rsp.errorText);
                    }
                    else
                    {
                        ushort ushorDat = rsp.data[0].USHORT16_0;
                        // COC replies select the entry with the matching Value.
                        this.comboBoxCOC.SelectedValue = ((int)ushorDat);
                        SetCurrentStatus(ResourcesGiant520.ResourceManager.GetString("INFO_GET_WEIGHT_COC_OK") + "\t" + rsp.errorText);
                    }
                    break;

                case (ENUM_COMMAND_GIANT520.SET_WEIGHT_COC):
                    if (rsp.errorCode != 0)
                    {
                        SetCurrentStatusAndShowMessage(ResourcesGiant520.ResourceManager.GetString("INFO_SET_WEIGHT_COC_FAIL") + "\t" + rsp.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(ResourcesGiant520.ResourceManager.GetString("INFO_SET_WEIGHT_COC_OK") + "\t" + rsp.errorText);
                    }
                    // Re-reads COC after a write attempt.
                    GetCOC();
                    break;

                case (ENUM_COMMAND_GIANT520.GET_WEIGHT_DIV):
                    if (rsp.errorCode != 0)
                    {
                        SetCurrentStatus(ResourcesGiant520.ResourceManager.GetString("INFO_GET_WEIGHT_DIV_FAIL") + "\t" + rsp.errorText);
                    }
                    else
                    {
                        ushort ushorDat = rsp.data[0].USHORT16_0;
                        // DIV replies select the entry with the matching Value.
                        this.comboBoxDIV.SelectedValue = ((int)ushorDat);
                        SetCurrentStatus(ResourcesGiant520.ResourceManager.GetString("INFO_GET_WEIGHT_DIV_OK") + "\t" + rsp.errorText);
                    }
                    break;

                case (ENUM_COMMAND_GIANT520.SET_WEIGHT_DIV):
                    if (rsp.errorCode != 0)
                    {
                        SetCurrentStatusAndShowMessage(ResourcesGiant520.ResourceManager.GetString("INFO_SET_WEIGHT_DIV_FAIL") + "\t" + rsp.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(ResourcesGiant520.ResourceManager.GetString("INFO_SET_WEIGHT_DIV_OK") + "\t" + rsp.errorText);
                    }
                    // Re-reads DIV after a write attempt.
                    GetDIV();
                    break;

                case (ENUM_COMMAND_GIANT520.GET_WEIGHT_ZSE):
                    if (rsp.errorCode != 0)
                    {
                        SetCurrentStatus(ResourcesGiant520.ResourceManager.GetString("INFO_GET_WEIGHT_ZSE_FAIL") + "\t" + rsp.errorText);
                    }
                    else
                    {
                        ushort ushorDat = rsp.data[0].USHORT16_0;
                        // ZSE replies select the entry with the matching Value.
                        this.comboBoxZSE.SelectedValue = ((int)ushorDat);
                        SetCurrentStatus(ResourcesGiant520.ResourceManager.GetString("INFO_GET_WEIGHT_ZSE_OK") + "\t" + rsp.errorText);
                    }
                    break;

                case (ENUM_COMMAND_GIANT520.SET_WEIGHT_ZSE):
                    if (rsp.errorCode != 0)
                    {
                        SetCurrentStatusAndShowMessage(ResourcesGiant520.ResourceManager.GetString("INFO_SET_WEIGHT_ZSE_FAIL") + "\t" + rsp.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(ResourcesGiant520.ResourceManager.GetString("INFO_SET_WEIGHT_ZSE_OK") + "\t" + rsp.errorText);
                    }
                    // Re-reads ZSE after a write attempt.
                    GetZSE();
                    break;

                case (ENUM_COMMAND_GIANT520.GET_WEIGHT_ZCR):
                    if (rsp.errorCode != 0)
                    {
                        SetCurrentStatus(ResourcesGiant520.ResourceManager.GetString("INFO_GET_WEIGHT_ZCR_FAIL") + "\t" + rsp.errorText);
                    }
                    else
                    {
                        ushort ushorDat = rsp.data[0].USHORT16_0;
                        // ZCR replies fill the combo even after buttonZCR_Click has sent its fixed
                        // word, since both paths answer with SET_WEIGHT_ZCR.
                        this.comboBoxZCR.SelectedValue = ((int)ushorDat);
                        SetCurrentStatus(ResourcesGiant520.ResourceManager.GetString("INFO_GET_WEIGHT_ZCR_OK") + "\t" + rsp.errorText);
                    }
                    break;

                case (ENUM_COMMAND_GIANT520.SET_WEIGHT_ZCR):
                    if (rsp.errorCode != 0)
                    {
                        SetCurrentStatusAndShowMessage(ResourcesGiant520.ResourceManager.GetString("INFO_SET_WEIGHT_ZCR_FAIL") + "\t" + rsp.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(ResourcesGiant520.ResourceManager.GetString("INFO_SET_WEIGHT_ZCR_OK") + "\t" + rsp.errorText);
                    }
                    // Re-reads ZCR after either the combo write or the fixed-word write from
                    // buttonZCR_Click.
                    GetZCR();
                    break;

                case (ENUM_COMMAND_GIANT520.GET_WEIGHT_ZTR):
                    if (rsp.errorCode != 0)
                    {
                        SetCurrentStatus(ResourcesGiant520.ResourceManager.GetString("INFO_GET_WEIGHT_ZTR_FAIL") + "\t" + rsp.errorText);
                    }
                    else
                    {
                        ushort ushorDat = rsp.data[0].USHORT16_0;
                        // ZTR replies select the entry with the matching Value.
                        this.comboBoxZTR.SelectedValue = ((int)ushorDat);
                        SetCurrentStatus(ResourcesGiant520.ResourceManager.GetString("INFO_GET_WEIGHT_ZTR_OK") + "\t" + rsp.errorText);
                    }
                    break;
                case (ENUM_COMMAND_GIANT520.SET_WEIGHT_ZTR):
                    if (rsp.errorCode != 0)
                    {
                        SetCurrentStatusAndShowMessage(ResourcesGiant520.ResourceManager.GetString("INFO_SET_WEIGHT_ZTR_FAIL") + "\t" + rsp.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(ResourcesGiant520.ResourceManager.GetString("INFO_SET_WEIGHT_ZTR_OK") + "\t" + rsp.errorText);
                    }
                    // Re-reads ZTR after a write attempt.
                    GetZTR();
                    break;

                case (ENUM_COMMAND_GIANT520.GET_WEIGHT_ZTS):
                    if (rsp.errorCode != 0)
                    {
                        SetCurrentStatus(ResourcesGiant520.ResourceManager.GetString("INFO_GET_WEIGHT_ZTS_FAIL") + "\t" + rsp.errorText);
                    }
                    else
                    {
                        ushort ushorDat = rsp.data[0].USHORT16_0;
                        // ZTS replies select the entry with the matching Value.
                        this.comboBoxZTS.SelectedValue = ((int)ushorDat);
                        SetCurrentStatus(ResourcesGiant520.ResourceManager.GetString("INFO_GET_WEIGHT_ZTS_OK") + "\t" + rsp.errorText);
                    }
                    break;

                case (ENUM_COMMAND_GIANT520.SET_WEIGHT_ZTS):
                    if (rsp.errorCode != 0)
                    {
                        SetCurrentStatusAndShowMessage(ResourcesGiant520.ResourceManager.GetString("INFO_SET_WEIGHT_ZTS_FAIL") + "\t" + rsp.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(ResourcesGiant520.ResourceManager.GetString("INFO_SET_WEIGHT_ZTS_OK") + "\t" + rsp.errorText);
                    }
                    // Re-reads ZTS after a write attempt.
                    GetZTS();
                    break;

                case (ENUM_COMMAND_GIANT520.GET_WEIGHT_TAS):
                    if (rsp.errorCode != 0)
                    {
                        SetCurrentStatus(ResourcesGiant520.ResourceManager.GetString("INFO_GET_WEIGHT_TAS_FAIL") + "\t" + rsp.errorText);
                    }
                    else
                    {
                        ushort ushorDat = rsp.data[0].USHORT16_0;
                        // TAS replies select the entry with the matching Value.
                        this.comboBoxTAS.SelectedValue = ((int)ushorDat);
                        SetCurrentStatus(ResourcesGiant520.ResourceManager.GetString("INFO_GET_WEIGHT_TAS_OK") + "\t" + rsp.errorText);
                    }
                    break;

                case (ENUM_COMMAND_GIANT520.SET_WEIGHT_TAS):
                    if (rsp.errorCode != 0)
                    {
                        SetCurrentStatusAndShowMessage(ResourcesGiant520.ResourceManager.GetString("INFO_SET_WEIGHT_TAS_FAIL") + "\t" + rsp.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(ResourcesGiant520.ResourceManager.GetString("INFO_SET_WEIGHT_TAS_OK") + "\t" + rsp.errorText);
                    }
                    // Re-reads TAS after a write attempt.
                    GetTAS();
                    break;

                case (ENUM_COMMAND_GIANT520.GET_WEIGHT_TAV):
                    if (rsp.errorCode != 0)
                    {
                        SetCurrentStatus(ResourcesGiant520.ResourceManager.GetString("INFO_GET_WEIGHT_TAV_FAIL") + "\t" + rsp.errorText);
                    }
                    else
                    {
                        int idat = rsp.data[0].INT32;

                        // TAV is shown as a signed decimal. SetTAV also accepts the all-ones
                        // spellings that SetLDW accepts.
                        this.textBoxTAV.Text = idat.ToString();
                        SetCurrentStatus(ResourcesGiant520.ResourceManager.GetString("INFO_GET_WEIGHT_TAV_OK") + "\t" + rsp.errorText);
                    }
                    break;


                case (ENUM_COMMAND_GIANT520.SET_WEIGHT_TAV):
                    if (rsp.errorCode != 0)
                    {
                        SetCurrentStatusAndShowMessage(ResourcesGiant520.ResourceManager.GetString("INFO_SET_WEIGHT_TAV_FAIL") + "\t" + rsp.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(ResourcesGiant520.ResourceManager.GetString("INFO_SET_WEIGHT_TAV_OK") + "\t" + rsp.errorText);
                    }
                    // Re-reads TAV after a write attempt.
                    GetTAV();
                    break;

                // Both the tare and untare buttons produce this reply, since SetWeightTAR uses one
                // command for both.
                case (ENUM_COMMAND_GIANT520.SET_WEIGHT_UNTARTAR):
                    if (rsp.errorCode != 0)
                    {
                        SetCurrentStatusAndShowMessage(ResourcesGiant520.ResourceManager.GetString("INFO_SET_WEIGHT_UNTARTAR_FAIL") + "\t" + rsp.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(ResourcesGiant520.ResourceManager.GetString("INFO_SET_WEIGHT_UNTARTAR_OK") + "\t" + rsp.errorText);
                    }

                    // After a tare or untare command, both the tare value and the TAS setting are
                    // re-read.
                    GetTAV();
                    GetTAS();
                    break;

                case (ENUM_COMMAND_GIANT520.GET_WEIGHT_VSR):
                    if (rsp.errorCode != 0)
                    {
                        SetCurrentStatus(ResourcesGiant520.ResourceManager.GetString("INFO_GET_WEIGHT_VSR_FAIL") + "\t" + rsp.errorText);
                    }
                    else
                    {
                        ushort ushorDat = rsp.data[0].USHORT16_0;
                        // VSR replies select the entry with the matching Value.
                        this.comboBoxVSR.SelectedValue = ((int)ushorDat);
                        SetCurrentStatus(ResourcesGiant520.ResourceManager.GetString("INFO_GET_WEIGHT_VSR_OK") + "\t" + rsp.errorText);
                    }
                    break;

                case (ENUM_COMMAND_GIANT520.SET_WEIGHT_VSR):
                    if (rsp.errorCode != 0)
                    {
                        SetCurrentStatusAndShowMessage(ResourcesGiant520.ResourceManager.GetString("INFO_SET_WEIGHT_VSR_FAIL") + "\t" + rsp.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(ResourcesGiant520.ResourceManager.GetString("INFO_SET_WEIGHT_VSR_OK") + "\t" + rsp.errorText);
                    }
                    // Re-reads VSR after a write attempt.
                    GetVSR();
                    break;

                case (ENUM_COMMAND_GIANT520.GET_WEIGHT_VST):
                    if (rsp.errorCode != 0)
                    {
                        SetCurrentStatus(ResourcesGiant520.ResourceManager.GetString("INFO_GET_WEIGHT_VST_FAIL") + "\t" + rsp.errorText);
                    }
                    else
                    {
                        ushort ushorDat = rsp.data[0].USHORT16_0;
                        // VST replies select the entry with the matching Value.
                        this.comboBoxVST.SelectedValue = ((int)ushorDat);
                        SetCurrentStatus(ResourcesGiant520.ResourceManager.GetString("INFO_GET_WEIGHT_VST_OK") + "\t" + rsp.errorText);
                    }
                    break;

                case (ENUM_COMMAND_GIANT520.SET_WEIGHT_VST):
                    if (rsp.errorCode != 0)
                    {
                        SetCurrentStatusAndShowMessage(ResourcesGiant520.ResourceManager.GetString("INFO_SET_WEIGHT_VST_FAIL") + "\t" + rsp.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(ResourcesGiant520.ResourceManager.GetString("INFO_SET_WEIGHT_VST_OK") + "\t" + rsp.errorText);
                    }
                    // Re-reads VST after a write attempt.
                    GetVST();
                    break;

                case (ENUM_COMMAND_GIANT520.GET_DEVICE_NAMEVERSION):
                    if (rsp.errorCode != 0)
                    {
                        //配置器操作失败
                        SetCurrentStatus(Resources.ResourceManager.GetString("INFO_GET_DEVICE_NAMEVERSION_FAIL") + "\t" + rsp.errorText);
                    }
                    else
                    {
                        //获取GIANT520产品信息操作成功，
                        //解析数据
                        //产品系列：
                        //产品类型：
                        SetCurrentStatus(Resources.ResourceManager.GetString("INFO_GET_DEVICE_NAMEVERSION_OK") + "\t" + rsp.errorText);
                        // The array is sized by MBR_DEVICE_NAMEVERSION_NUM while the loop copies
                        // data.Count entries, so the reply may hold at most that many words. Each
                        // word is taken as its low 16 bits, signed.
                        short[] sDat = new short[Giant520DataModel.MBR_DEVICE_NAMEVERSION_NUM];
                        IList<DataUnion> data = rsp.data;
                        for (int pos = 0; pos < data.Count; pos++)
                        {
                            DataUnion element = data[pos];
                            sDat[pos] = element.SHORT16_0;
                        }
                        string deviceInfo;
                        // The first four words are read as model code, hardware version, software
                        // main version and software sub version.
                        short modelCode = sDat[0];
                        short hardwareVer = sDat[1];
                        short softwareMainVer = sDat[2];
                        short softwareSubVer = sDat[3];

                        //产品系列代码
                        if (modelCode == Giant520DataModel.MODULEINFO_PRODUCT_SERIES)
                        {
                            ushort usCommand = (ushort)hardwareVer;

                            // Within the expected product series, a hardware word of 520 names the
                            // device through CONST_DEVICE_GIANT520. Any other hardware word, or
                            // another series, reads as unknown.
                            if(usCommand == 520)
                            {
                                deviceInfo = Constant.CONST_DEVICE_GIANT520;
                            }
                            else
                            {
                                deviceInfo = Resources.ResourceManager.GetString("INFO_UNKNOWN_DEVICE");
                            }
                        }
                        else
                        {
                            deviceInfo = Resources.ResourceManager.GetString("INFO_UNKNOWN_DEVICE");
                        }
                        deviceInfo += " ";
                        deviceInfo += "Ver";
                        // Each version word packs two parts: the high byte before the dot and the
                        // low byte after it. For example, 259 (0x0103) gives "1.3". The final text
                        // is the name, " Ver", the main version, a space and the sub version.
                        string mainVer = string.Format("{0}.{1}", sDat[2] / 256, sDat[2] % 256);
                        deviceInfo += mainVer;
                        deviceInfo += " ";
                        string subVer = string.Format("{0}.{1}", sDat[3] / 256, sDat[3] % 256);
                        deviceInfo += subVer;

                        this.textBoxDeviceInfo.Text = deviceInfo;
                    }
                    break;

                case (ENUM_COMMAND_GIANT520.GET_MODINFO):
                    if (rsp.errorCode != 0)
                    {
                        //operate fail
                        SetCurrentStatus(Resources.ResourceManager.GetString("INFO_GET_MODINFO_FAIL") + "\t" + rsp.errorText);
                    }
                    else
                    {
                        //get device manufacture info
                        SetCurrentStatus(Resources.ResourceManager.GetString("INFO_GET_MODINFO_OK") + "\t" + rsp.errorText);
                        // The array has one spare slot beyond MBR_D_MODINFO_NUM. Only the first
                        // four words are used.
                        short[] sDat = new short[Giant520DataModel.MBR_D_MODINFO_NUM+1];
                        IList<DataUnion> data = rsp.data;
                        for (int pos = 0; pos < data.Count; pos++)
                        {
                            DataUnion element = data[pos];
                            sDat[pos] = element.SHORT16_0;
                        }
                        // Word 0 is the year. Word 1 packs month in the high byte and day in the
                        // low byte, so 3103 (12*256+31) gives "-12-31" after the year.
                        string ProductDateInfo = string.Format("{0}-{1}-{2}", sDat[0],sDat[1]/256,sDat[1]%256);
                        this.textBoxDeviceManuDate.Text = ProductDateInfo;
                        // The time word packs hour high and minute low: 3589 (14*256+5) gives
                        // "14:5" with no zero padding. buttonSetModInfo_Click splits this same
                        // form on ':'.
                        ProductDateInfo= string.Format("{0}:{1}", sDat[2]/256, sDat[2]%256);
                        this.textBoxDeviceManuTime.Text = ProductDateInfo;
                        short productNoInfo = sDat[3];
                        // The serial is held as a signed short, so a device value above 32767
                        // displays as negative.
                        this.textBoxDeviceSerNo.Text = productNoInfo.ToString();
                        
                    }
                    break;

                case (ENUM_COMMAND_GIANT520.SET_MODINFO):
                    if (rsp.errorCode != 0)
                    {
                        SetCurrentStatusAndShowMessage(Resources.ResourceManager.GetString("INFO_SET_MODINFO_FAIL") + "\t" + rsp.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(Resources.ResourceManager.GetString("INFO_SET_MODINFO_OK") + "\t" + rsp.errorText);
                    }
                    // Re-reads manufacture data after a write so the boxes show what the device
                    // stored.
                    GetModInfo();
                    break;

                case (ENUM_COMMAND_GIANT520.GET_USART):
                    if (rsp.errorCode != 0)
                    {
                        SetCurrentStatus(Resources.ResourceManager.GetString("INFO_GET_USART_FAIL") + "\t" + rsp.errorText);
                    }
                    else
                    {
                        SetCurrentStatus(Resources.ResourceManager.GetString("INFO_GET_USART_OK") + "\t" + rsp.errorText);
                        
                        // The word order is address, baud, protocol, parity, data bits, stop bits,
                        // response delay and active output interval. buttonSetUsart_Click writes
                        // the same order, so a change to either side must be matched on the other.
                        short[] sDat = new short[Giant520DataModel.MBR_USART_NUM + 1];
                        IList<DataUnion> data = rsp.data;
                        for (int pos = 0; pos < data.Count; pos++)
                        {
                            DataUnion element = data[pos];
                            sDat[pos] = element.SHORT16_0;
                        }

                        // Combo words select entries through SelectedValue. The address and the
                        // two timings go into text boxes as signed numbers.
                        textBoxUsartAddress.Text = sDat[0].ToString();
                        comboBoxUsartBaudrate.SelectedValue = (int)sDat[1];
                        comboBoxUsartProtocol.SelectedValue = (int)sDat[2];
                        comboBoxUsartParity.SelectedValue = (int)sDat[3];
                        comboBoxUsartDataBits.SelectedValue = (int)sDat[4];
                        comboBoxUsartStopBits.SelectedValue = (int)sDat[5];
                        textBoxUsartResponseDelay.Text = sDat[6].ToString();
                        textBoxUsartActiveOutputInterval.Text = sDat[7].ToString();
                    }
                    break;

                case (ENUM_COMMAND_GIANT520.SET_USART):
                    if (rsp.errorCode != 0)
                    {
                        SetCurrentStatusAndShowMessage(Resources.ResourceManager.GetString("INFO_SET_USART_FAIL") + "\t" + rsp.errorText);
                    }
                    else
                    {
                        SetCurrentStatusAndShowMessage(Resources.ResourceManager.GetString("INFO_SET_USART_OK") + "\t" + rsp.errorText);
                    }
                    // After a port write, both the port settings and the switch address are
                    // re-read.
                    GetUsart();
                    GetUsartAddressSwitch();
                    break;

                case (ENUM_COMMAND_GIANT520.GET_USARTADDRESSSWITCH):
                    if (rsp.errorCode != 0)
                    {
                        SetCurrentStatus(Resources.ResourceManager.GetString("INFO_GET_SWITCHADDR_FAIL") + "\t" + rsp.errorText);
                    }
                    else
                    {
                        SetCurrentStatus(Resources.ResourceManager.GetString("INFO_GET_SWITCHADDR_OK") + "\t" + rsp.errorText);

                        // The array holds one word, so the reply is expected to carry exactly one.
                        // The read-only switch-address box has no other source.
                        short[] sDat = new short[1];
                        IList<DataUnion> data = rsp.data;
                        for (int pos = 0; pos < data.Count; pos++)
                        {
                            DataUnion element = data[pos];
                            sDat[pos] = element.SHORT16_0;
                        }

                        textBoxUsartAddressSwitch.Text = sDat[0].ToString();
                    }
                    break;

                // Any other command has already been reflected in the status colour and needs no
                // further handling.
                default:
                    break;
            }//end of switch
        }

        /// <summary>
        /// Each device button follows this guard: with no worker it shows INFO_COMM_NOT_STARTED and
        /// queues nothing.
        /// </summary>
        private void buttonGetGAIN_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else
            {
                GetGAIN();
            }

            return;
        }

        private void buttonSetGAIN_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else
            {

                SetGAIN();
            }

            return;
        }

        /// <summary>
        /// Get helpers queue a CommRequest that carries only the command code. The value arrives
        /// later in Message. They need commService to be non-null, which the button guards and
        /// start ensure.
        /// </summary>
        private void GetGAIN()
        {
            CommRequest req = new CommRequest();
            req.command = (int)ENUM_COMMAND_GIANT520.GET_WEIGHT_GAIN;
            commService.AddUserRequest(req);

            return;
        }

        /// <summary>
        /// Combo Set helpers unbox SelectedValue as int and truncate it to one unsigned 16-bit
        /// word. With no selection, SelectedValue is null, the unboxing throws and nothing is
        /// queued.
        /// </summary>
        private void SetGAIN()
        {
            ushort wDat = 0;
            wDat = (ushort)(int)comboBoxGAIN.SelectedValue;

            DataUnion defDat = new DataUnion();
            defDat.USHORT16_0 = wDat;
            CommRequest req = new CommRequest();
            req.command = (int)ENUM_COMMAND_GIANT520.SET_WEIGHT_GAIN;
            req.data.Add(defDat);
            commService.AddUserRequest(req);

            return;
        }
        /// <summary>
        /// Reads the LDW threshold into textBoxLDW.
        /// </summary>
        private void buttonGetLDW_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else
            {
                GetLDW();
            }
            return;
        }

        /// <summary>
        /// Queues the LDW read. The reply fills textBoxLDW as a signed integer.
        /// </summary>
        private void GetLDW()
        {
            CommRequest req = new CommRequest();
            req.command = (int)ENUM_COMMAND_GIANT520.GET_WEIGHT_LDW;
            commService.AddUserRequest(req);
            return;
        }


        /// <summary>
        /// Writes the typed LDW value after the running check.
        /// </summary>
        private void buttonSetLDW_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else
            {
                SetLDW();
            }
            return;
        }

        /// <summary>
        /// The text is trimmed and lower-cased, so "FFFFFFFF" and "0xFFFFFFFF" also match. Those
        /// spellings send -1, whose 32-bit pattern is all ones, the same word buttonLDWCalib_Click
        /// sends. Any other text goes through int.Parse in the current culture.
        /// </summary>
        private void SetLDW()
        {
            string val;
            int ival = 0;

            val = textBoxLDW.Text.Trim().ToLower();
            if ((val == "ffffffff") || (val == "0xffffffff"))
            {
                ival = -1;
            }
            else
            {
                try
                {
                    // Non-numeric text, values outside the int range, and other hex forms such as
                    // "0x10" all land in the catch. The user sees INFO_VALUE_INCORRECT and nothing
                    // is sent.
                    ival = int.Parse(val);
                }
                catch (Exception exe)
                {
                    MessageBox.Show(Resources.ResourceManager.GetString("INFO_VALUE_INCORRECT"));
                    return;
                }
            }

            DataUnion defDat = new DataUnion();
            // LDW is sent as one signed 32-bit value in INT32 rather than as a 16-bit word.
            defDat.INT32 = ival;
            CommRequest req = new CommRequest();
            req.command = (int)ENUM_COMMAND_GIANT520.SET_WEIGHT_LDW;
            req.data.Add(defDat);
            commService.AddUserRequest(req);

            return;
        }



        private void buttonGetLWT_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else
            {
                GetLWT();
            }
            return;
        }

        /// <summary>
        /// Queues the LWT read. The reply fills textBoxLWT.
        /// </summary>
        private void GetLWT()
        {
            CommRequest req = new CommRequest();
            req.command = (int)ENUM_COMMAND_GIANT520.GET_WEIGHT_LWT;
            commService.AddUserRequest(req);
            return;
        }


        /// <summary>
        /// Writes the typed LWT value after the running check.
        /// </summary>
        private void buttonSetLWT_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else
            {
                SetLWT();
            }
            return;
        }

        /// <summary>
        /// Applies the same parsing rules as SetLDW to textBoxLWT: the all-ones spellings map to
        /// -1, and other text must parse as a decimal int.
        /// </summary>
        private void SetLWT()
        {
            string val;
            int ival = 0;

            val = textBoxLWT.Text.Trim().ToLower();

            if ((val == "ffffffff") || (val == "0xffffffff"))
            {
                ival = -1;
            }
            else
            {
                try
                {
                    ival = int.Parse(val);
                }
                catch (Exception exe)
                {
                    MessageBox.Show(Resources.ResourceManager.GetString("INFO_VALUE_INCORRECT"));
                    return;
                }
            }

            DataUnion defDat = new DataUnion();
            defDat.INT32 = ival;
            CommRequest req = new CommRequest();
            req.command = (int)ENUM_COMMAND_GIANT520.SET_WEIGHT_LWT;
            req.data.Add(defDat);
            commService.AddUserRequest(req);

            return;
        }

        /// <summary>
        /// Sends -1 as LDW without reading the text box. This is the same request as typing
        /// "ffffffff" and pressing Set LDW, and the reply brings a dialog followed by a fresh read.
        /// </summary>
        private void buttonLDWCalib_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else
            {
                int ival;

                ival = -1;

                DataUnion defDat = new DataUnion();
                defDat.INT32 = ival;
                CommRequest req = new CommRequest();
                req.command = (int)ENUM_COMMAND_GIANT520.SET_WEIGHT_LDW;
                req.data.Add(defDat);
                commService.AddUserRequest(req);
            }

            return;
        }

        /// <summary>
        /// Sends -1 as LWT without reading the text box. It matches typing "ffffffff" into
        /// textBoxLWT and setting it.
        /// </summary>
        private void buttonLWTCalib_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else
            {
                int ival;

                ival = -1;

                DataUnion defDat = new DataUnion();
                defDat.INT32 = ival;
                CommRequest req = new CommRequest();
                req.command = (int)ENUM_COMMAND_GIANT520.SET_WEIGHT_LWT;
                req.data.Add(defDat);
                commService.AddUserRequest(req);
            }

            return;
        }

        /// <summary>
        /// Reads the NOV value into textBoxNOV.
        /// </summary>
        private void buttonGetNOV_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else
            {
                GetNOV();
            }
            return;
        }

        /// <summary>
        /// Queues the NOV read.
        /// </summary>
        private void GetNOV()
        {
            CommRequest req = new CommRequest();
            req.command = (int)ENUM_COMMAND_GIANT520.GET_WEIGHT_NOV;
            commService.AddUserRequest(req);
            return;
        }


        private void buttonSetNOV_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else
            {
                SetNOV();
            }
            return;
        }

        /// <summary>
        /// Unlike SetLDW, there is no all-ones shortcut here, so "ffffffff" fails int.Parse and is
        /// rejected. Lower-casing has no effect on decimal digits.
        /// </summary>
        private void SetNOV()
        {
            string val;
            int ival = 0;
            val = textBoxNOV.Text.Trim().ToLower();

            try
            {
                ival = int.Parse(val);
            }
            catch (Exception exe)
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_VALUE_INCORRECT"));
                return;
            }

            

            DataUnion defDat = new DataUnion();
            defDat.INT32 = ival;
            CommRequest req = new CommRequest();
            req.command = (int)ENUM_COMMAND_GIANT520.SET_WEIGHT_NOV;
            req.data.Add(defDat);
            commService.AddUserRequest(req);

            return;
        }

        /// <summary>
        /// Reads the FUS value into textBoxFUS.
        /// </summary>
        private void buttonGetFUS_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else
            {
                GetFUS();
            }
            return;
        }

        /// <summary>
        /// Queues the FUS read.
        /// </summary>
        private void GetFUS()
        {
            CommRequest req = new CommRequest();
            req.command = (int)ENUM_COMMAND_GIANT520.GET_WEIGHT_FUS;
            commService.AddUserRequest(req);
        }

        private void buttonSetFUS_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else
            {
                SetFUS();
            }
            return;
        }


        /// <summary>
        /// Applies the same decimal-only rule as SetNOV to textBoxFUS and sends the value as INT32.
        /// </summary>
        private void SetFUS()
        {
            string val;
            int ival = 0;
            val = textBoxFUS.Text.Trim().ToLower();

            try
            {
                ival = int.Parse(val);
            }
            catch (Exception exe)
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_VALUE_INCORRECT"));
                return;
            }

            

            DataUnion defDat = new DataUnion();
            defDat.INT32 = ival;
            CommRequest req = new CommRequest();
            req.command = (int)ENUM_COMMAND_GIANT520.SET_WEIGHT_FUS;
            req.data.Add(defDat);
            commService.AddUserRequest(req);

            return;
        }


        /// <summary>
        /// UBS is read only here or after a write, since the full refresh skips it.
        /// </summary>
        private void buttonGetUBS_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else
            {
                GetUBS();
            }
            return;
        }

        /// <summary>
        /// Queues the UBS read. The reply selects the matching combo entry.
        /// </summary>
        private void GetUBS()
        {
            CommRequest req = new CommRequest();
            req.command = (int)ENUM_COMMAND_GIANT520.GET_WEIGHT_UBS;
            commService.AddUserRequest(req);
            return;
        }

        private void buttonSetUBS_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else
            {
                SetUBS();
            }
            return;
        }

        /// <summary>
        /// Sends the selected UBS entry's Value as one 16-bit word.
        /// </summary>
        private void SetUBS()
        {
            ushort usDat = 0;
            usDat = (ushort)(int)comboBoxUBS.SelectedValue;

            DataUnion defDat = new DataUnion();
            defDat.USHORT16_0 = usDat;
            CommRequest req = new CommRequest();
            req.command = (int)ENUM_COMMAND_GIANT520.SET_WEIGHT_UBS;
            req.data.Add(defDat);
            commService.AddUserRequest(req);

            return;
        }



        private void buttonGetICR_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else 
            {
                GetICR();
            }
            return;
        }

        private void buttonSetICR_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else
            {
                SetICR();
            }
            return;
        }

        /// <summary>
        /// Queues the ICR read.
        /// </summary>
        private void GetICR()
        {
            CommRequest req = new CommRequest();
            req.command = (int)ENUM_COMMAND_GIANT520.GET_WEIGHT_ICR;
            commService.AddUserRequest(req);
            return;
        }

        /// <summary>
        /// Sends the selected ICR Value. A selection is required.
        /// </summary>
        private void SetICR()
        {
            ushort usDat = 0;
            usDat = (ushort)(int)comboBoxICR.SelectedValue;

            DataUnion defDat = new DataUnion();
            defDat.USHORT16_0 = usDat;
            CommRequest req = new CommRequest();
            req.command = (int)ENUM_COMMAND_GIANT520.SET_WEIGHT_ICR;
            req.data.Add(defDat);
            commService.AddUserRequest(req);

            return;
        }

        private void buttonGetFMD_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else
            {
                GetFMD();
            }
            return;
        }

        private void buttonSetFMD_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else
            {
                SetFMD();
            }
            return;
        }

        /// <summary>
        /// Queues the FMD read.
        /// </summary>
        private void GetFMD()
        {
            CommRequest req = new CommRequest();
            req.command = (int)ENUM_COMMAND_GIANT520.GET_WEIGHT_FMD;
            commService.AddUserRequest(req);
            return;
        }

        /// <summary>
        /// Sends the selected FMD Value as one word.
        /// </summary>
        private void SetFMD()
        {
            ushort usDat = 0;
            usDat = (ushort)(int)comboBoxFMD.SelectedValue;

            DataUnion defDat = new DataUnion();
            defDat.USHORT16_0 = usDat;
            CommRequest req = new CommRequest();
            req.command = (int)ENUM_COMMAND_GIANT520.SET_WEIGHT_FMD;
            req.data.Add(defDat);
            commService.AddUserRequest(req);

            return;
        }

        private void buttonGetASF_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else
            {
                GetASF();
            }
            return;
        }

        private void buttonSetASF_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else
            {
                SetASF();
            }
            return;
        }

        /// <summary>
        /// Queues the ASF read.
        /// </summary>
        private void GetASF()
        {
            CommRequest req = new CommRequest();
            req.command = (int)ENUM_COMMAND_GIANT520.GET_WEIGHT_ASF;
            commService.AddUserRequest(req);
            return;
        }

        /// <summary>
        /// Sends the selected ASF Value as one word.
        /// </summary>
        private void SetASF()
        {
            ushort usDat = 0;
            usDat = (ushort)(int)comboBoxASF.SelectedValue;

            DataUnion defDat = new DataUnion();
            defDat.USHORT16_0 = usDat;
            CommRequest req = new CommRequest();
            req.command = (int)ENUM_COMMAND_GIANT520.SET_WEIGHT_ASF;
            req.data.Add(defDat);
            commService.AddUserRequest(req);

            return;
        }



        private void buttonGetADI_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else
            {
                GetADI();
            }
            return;
        }

        private void buttonSetADI_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else
            {
                SetADI();
            }
            return;
        }

        /// <summary>
        /// Queues the ADI read.
        /// </summary>
        private void GetADI()
        {
            CommRequest req = new CommRequest();
            req.command = (int)ENUM_COMMAND_GIANT520.GET_WEIGHT_ADI;
            commService.AddUserRequest(req);
            return;
        }

        /// <summary>
        /// Sends the selected ADI Value as one word.
        /// </summary>
        private void SetADI()
        {
            ushort usDat = 0;
            usDat = (ushort)(int)comboBoxADI.SelectedValue;

            DataUnion defDat = new DataUnion();
            defDat.USHORT16_0 = usDat;
            CommRequest req = new CommRequest();
            req.command = (int)ENUM_COMMAND_GIANT520.SET_WEIGHT_ADI;
            req.data.Add(defDat);
            commService.AddUserRequest(req);

            return;
        }





        /// <summary>
        /// TDD has only a write button. Its reply re-reads the whole page.
        /// </summary>
        private void buttonSetTDD_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else
            {
                SetTDD();
            }
            return;
        }

        /// <summary>
        /// Sends the selected TDD Value. The combo is never filled from the device, so this sends
        /// whatever entry the binding or the user left selected.
        /// </summary>
        private void SetTDD()
        {
            ushort usDat = 0;
            usDat = (ushort)(int)comboBoxTDD.SelectedValue;

            DataUnion defDat = new DataUnion();
            defDat.USHORT16_0 = usDat;
            CommRequest req = new CommRequest();
            req.command = (int)ENUM_COMMAND_GIANT520.SET_WEIGHT_TDD;
            req.data.Add(defDat);
            commService.AddUserRequest(req);

            return;
        }

        private void buttonGetCOC_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else
            {
                GetCOC();
            }
            return;
        }

        private void buttonSetCOC_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else
            {
                SetCOC();
            }
            return;
        }
        /// <summary>
        /// Queues the COC read.
        /// </summary>
        private void GetCOC()
        {
            CommRequest req = new CommRequest();
            req.command = (int)ENUM_COMMAND_GIANT520.GET_WEIGHT_COC;
            commService.AddUserRequest(req);
            return;
        }

        /// <summary>
        /// Sends the selected COC Value as one word.
        /// </summary>
        private void SetCOC()
        {
            ushort usDat = 0;
            usDat = (ushort)(int)comboBoxCOC.SelectedValue;

            DataUnion defDat = new DataUnion();
            defDat.USHORT16_0 = usDat;
            CommRequest req = new CommRequest();
            req.command = (int)ENUM_COMMAND_GIANT520.SET_WEIGHT_COC;
            req.data.Add(defDat);
            commService.AddUserRequest(req);

            return;
        }

        private void buttonGetDIV_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else
            {
                GetDIV();
            }
            return;
        }


        private void buttonSetDIV_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else
            {
                SetDIV();
            }
            return;
        }
        
        /// <summary>
        /// Queues the DIV read.
        /// </summary>
        private void GetDIV()
        {
            CommRequest req = new CommRequest();
            req.command = (int)ENUM_COMMAND_GIANT520.GET_WEIGHT_DIV;
            commService.AddUserRequest(req);
            return;
        }

        /// <summary>
        /// Sends the selected DIV Value as one word.
        /// </summary>
        private void SetDIV()
        {
            ushort usDat = 0;
            usDat = (ushort)(int)comboBoxDIV.SelectedValue;

            DataUnion defDat = new DataUnion();
            defDat.USHORT16_0 = usDat;
            CommRequest req = new CommRequest();
            req.command = (int)ENUM_COMMAND_GIANT520.SET_WEIGHT_DIV;
            req.data.Add(defDat);
            commService.AddUserRequest(req);

            return;
        }

        private void buttonGetZSE_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else
            {
                GetZSE();
            }
            return;
        }

        private void buttonSetZSE_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else
            {
                SetZSE();
            }
            return;
        }
         
        /// <summary>
        /// Queues the ZSE read.
        /// </summary>
        private void GetZSE()
        {
            CommRequest req = new CommRequest();
            req.command = (int)ENUM_COMMAND_GIANT520.GET_WEIGHT_ZSE;
            commService.AddUserRequest(req);
            return;
        }

        /// <summary>
        /// Sends the selected ZSE Value as one word.
        /// </summary>
        private void SetZSE()
        {
            ushort usDat = 0;
            usDat = (ushort)(int)comboBoxZSE.SelectedValue;

            DataUnion defDat = new DataUnion();
            defDat.USHORT16_0 = usDat;
            CommRequest req = new CommRequest();
            req.command = (int)ENUM_COMMAND_GIANT520.SET_WEIGHT_ZSE;
            req.data.Add(defDat);
            commService.AddUserRequest(req);

            return;
        }

        private void buttonGetZCR_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else
            {
                GetZCR();
            }
            return;
        }

        private void buttonSetZCR_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else
            {
                SetZCR();
            }
            return;
        }

        /// <summary>
        /// Queues the ZCR read.
        /// </summary>
        private void GetZCR()
        {
            CommRequest req = new CommRequest();
            req.command = (int)ENUM_COMMAND_GIANT520.GET_WEIGHT_ZCR;
            commService.AddUserRequest(req);
            return;
        }

        /// <summary>
        /// Sends the selected ZCR Value as one word.
        /// </summary>
        private void SetZCR()
        {
            ushort usDat = 0;
            usDat = (ushort)(int)comboBoxZCR.SelectedValue;

            DataUnion defDat = new DataUnion();
            defDat.USHORT16_0 = usDat;
            CommRequest req = new CommRequest();
            req.command = (int)ENUM_COMMAND_GIANT520.SET_WEIGHT_ZCR;
            req.data.Add(defDat);
            commService.AddUserRequest(req);

            return;
        }

        /// <summary>
        /// Sends SET_WEIGHT_ZCR with the fixed word WEIGHT_ZCR_FFFF instead of the combo's
        /// selection. The reply is handled like any ZCR write, with a dialog followed by GetZCR.
        /// </summary>
        private void buttonZCR_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else
            {
                CommRequest req = new CommRequest();
                req.command = (int)ENUM_COMMAND_GIANT520.SET_WEIGHT_ZCR;
                IList<DataUnion> datas = req.data;
                DataUnion defDat=new DataUnion();
                defDat.USHORT16_0 = Giant520DataModel.WEIGHT_ZCR_FFFF;
                datas.Add(defDat);
                commService.AddUserRequest(req);
            }
            return;
        }

        private void buttonGetZTR_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else
            {
                GetZTR();
            }
            return;
        }

        private void buttonSetZTR_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else
            {
                SetZTR();
            }
            return;
        }

        /// <summary>
        /// Queues the ZTR read.
        /// </summary>
        private void GetZTR()
        {
            CommRequest req = new CommRequest();
            req.command = (int)ENUM_COMMAND_GIANT520.GET_WEIGHT_ZTR;
            commService.AddUserRequest(req);
            return;
        }

        /// <summary>
        /// Sends the selected ZTR Value as one word.
        /// </summary>
        private void SetZTR()
        {
            ushort usDat = 0;
            usDat = (ushort)(int)comboBoxZTR.SelectedValue;

            DataUnion defDat = new DataUnion();
            defDat.USHORT16_0 = usDat;
            CommRequest req = new CommRequest();
            req.command = (int)ENUM_COMMAND_GIANT520.SET_WEIGHT_ZTR;
            req.data.Add(defDat);
            commService.AddUserRequest(req);

            return;
        }

        private void buttonGetZTS_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else
            {
                GetZTS();
            }
            return;
        }

        private void buttonSetZTS_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else
            {
                SetZTS();
            }
            return;
        }

        /// <summary>
        /// Queues the ZTS read.
        /// </summary>
        private void GetZTS()
        {
            CommRequest req = new CommRequest();
            req.command = (int)ENUM_COMMAND_GIANT520.GET_WEIGHT_ZTS;
            commService.AddUserRequest(req);
        }

        /// <summary>
        /// Sends the selected ZTS Value as one word.
        /// </summary>
        private void SetZTS()
        {
            ushort usDat = 0;
            usDat = (ushort)(int)comboBoxZTS.SelectedValue;

            DataUnion defDat = new DataUnion();
            defDat.USHORT16_0 = usDat;
            CommRequest req = new CommRequest();
            req.command = (int)ENUM_COMMAND_GIANT520.SET_WEIGHT_ZTS;
            req.data.Add(defDat);
            commService.AddUserRequest(req);

            return;
        }

        /// <summary>
        /// Despite lacking "Get" in its name, this button reads TAS.
        /// </summary>
        private void buttonTAS_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else
            {
                GetTAS();
            }
            return;
        }

        private void buttonSetTAS_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else
            {
                SetTAS();
            }
            return;
        }

        /// <summary>
        /// Queues the TAS read.
        /// </summary>
        private void GetTAS()
        {
            CommRequest req = new CommRequest();
            req.command = (int)ENUM_COMMAND_GIANT520.GET_WEIGHT_TAS;
            commService.AddUserRequest(req);
            return;
        }

        /// <summary>
        /// Sends the selected TAS Value as one word.
        /// </summary>
        private void SetTAS()
        {
            ushort usDat = 0;
            usDat = (ushort)(int)comboBoxTAS.SelectedValue;

            DataUnion defDat = new DataUnion();
            defDat.USHORT16_0 = usDat;
            CommRequest req = new CommRequest();
            req.command = (int)ENUM_COMMAND_GIANT520.SET_WEIGHT_TAS;
            req.data.Add(defDat);
            commService.AddUserRequest(req);

            return;
        }





        private void buttonGetTAV_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else
            {
                GetTAV();
            }
            return;
        }

        private void buttonSetTAV_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else
            {
                SetTAV();
            }
            return;
        }

        /// <summary>
        /// Queues the TAV read.
        /// </summary>
        private void GetTAV()
        {
            CommRequest req = new CommRequest();
            req.command = (int)ENUM_COMMAND_GIANT520.GET_WEIGHT_TAV;
            commService.AddUserRequest(req);
            return;
        }

        /// <summary>
        /// Applies the same parsing as SetLDW: "ffffffff" or "0xffffffff" in any case sends -1, and
        /// other text must be a decimal int, otherwise nothing is sent.
        /// </summary>
        private void SetTAV()
        {
            string val;
            int ival = 0;

            val = textBoxTAV.Text.Trim().ToLower();
            if ((val == "ffffffff") || (val == "0xffffffff"))
            {
                ival = -1;
            }
            else
            {
                try
                {
                    ival = int.Parse(val);
                }
                catch (Exception exe)
                {
                    MessageBox.Show(Resources.ResourceManager.GetString("INFO_VALUE_INCORRECT"));
                    return;
                }
            }

            DataUnion defDat = new DataUnion();
            defDat.INT32 = ival;
            CommRequest req = new CommRequest();
            req.command = (int)ENUM_COMMAND_GIANT520.SET_WEIGHT_TAV;
            req.data.Add(defDat);
            commService.AddUserRequest(req);

            return;
        }

        /// <summary>
        /// Tare uses the shared untare/tare command with the WEIGHT_TAR_TAR word.
        /// </summary>
        private void buttonSetTAR_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else
            {

                SetWeightTAR(Giant520DataModel.WEIGHT_TAR_TAR);
            }

            return;
        }

        /// <summary>
        /// Untare uses the same command with the WEIGHT_TAR_UNTAR word.
        /// </summary>
        private void buttonSetUntar_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else
            {

                SetWeightTAR(Giant520DataModel.WEIGHT_TAR_UNTAR);
            }
            return;
        }

        /// <summary>
        /// Both actions send SET_WEIGHT_UNTARTAR, and the single payload word chooses between them.
        /// tarCommand is truncated to 16 bits.
        /// </summary>
        private void SetWeightTAR(int tarCommand)
        {
            CommRequest req = new CommRequest();
            req.command = (int)ENUM_COMMAND_GIANT520.SET_WEIGHT_UNTARTAR;
            IList<DataUnion> datas = req.data;
            DataUnion defDat = new DataUnion();
            defDat.USHORT16_0 = (ushort)tarCommand;
            datas.Add(defDat);
            commService.AddUserRequest(req);
        }


        private void buttonGetVSR_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else
            {
                GetVSR();
            }
            return;
        }

        private void buttonSetVSR_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else
            {
                SetVSR();
            }
            return;
        }

        /// <summary>
        /// Queues the VSR read.
        /// </summary>
        private void GetVSR()
        {
            CommRequest req = new CommRequest();
            req.command = (int)ENUM_COMMAND_GIANT520.GET_WEIGHT_VSR;
            commService.AddUserRequest(req);
            return;
        }

        /// <summary>
        /// Sends the selected VSR Value as one word.
        /// </summary>
        private void SetVSR()
        {
            ushort usDat = 0;
            usDat = (ushort)(int)comboBoxVSR.SelectedValue;

            DataUnion defDat = new DataUnion();
            defDat.USHORT16_0 = usDat;
            CommRequest req = new CommRequest();
            req.command = (int)ENUM_COMMAND_GIANT520.SET_WEIGHT_VSR;
            req.data.Add(defDat);
            commService.AddUserRequest(req);

            return;
        }

        private void buttonGetVST_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else
            {
                GetVST();
            }
            return;
        }

        private void buttonSetVST_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else
            {
                SetVST();
            }
            return;
        }


        /// <summary>
        /// Queues the VST read.
        /// </summary>
        private void GetVST()
        {
            CommRequest req = new CommRequest();
            req.command = (int)ENUM_COMMAND_GIANT520.GET_WEIGHT_VST;
            commService.AddUserRequest(req);
            return;
        }

        /// <summary>
        /// Sends the selected VST Value as one word.
        /// </summary>
        private void SetVST()
        {
            ushort usDat = 0;
            usDat = (ushort)(int)comboBoxVST.SelectedValue;

            DataUnion defDat = new DataUnion();
            defDat.USHORT16_0 = usDat;
            CommRequest req = new CommRequest();
            req.command = (int)ENUM_COMMAND_GIANT520.SET_WEIGHT_VST;
            req.data.Add(defDat);
            commService.AddUserRequest(req);

            return;
        }


        #region -- COMMON --

        /// <summary>
        /// Builds the one-line settings summary. Each lookup is a linear search for the matching
        /// value, and di keeps the last entry examined, so a value with no match shows the last
        /// entry's name. deviceCommParams must be non-null here.
        /// </summary>
        private void setCommParams()
        {
            //显示通讯参数详细信息
            Byte devAddr = (Byte)deviceCommParams.modbusAddress;
            string commPort = deviceCommParams.commPort;
            DataItem di = null;
            //in bps, such as 300 600 1200 2400 4800 9600 19200 38400， 波特率
            
            for (int pos = 0; pos < Constant.commBaudrate.Count; pos++)
            {
                di = (DataItem)Constant.commBaudrate[pos];
                if (di.value == deviceCommParams.commBaudrate)
                {
                    break;
                }
            }
            string baudrate = di.name;

            //通讯协议
            for (int pos = 0; pos < Constant.commProtocol.Count; pos++)
            {
                di = (DataItem)Constant.commProtocol[pos];
                if (di.value == deviceCommParams.commProtocol)
                {
                    break;
                }
            }
            string commProtocol = di.name;

            //数据格式
            //数据位
            for (int pos = 0; pos < Constant.commDatabits.Count; pos++)
            {
                di = (DataItem)Constant.commDatabits[pos];
                if (di.value == deviceCommParams.commDatabits)
                {
                    break;
                }
            }
            string dataBits = di.name;

            //校验位；no/odd/even/mark/space,
            for (int pos = 0; pos < Constant.commParity.Count; pos++)
            {
                di = (DataItem)Constant.commParity[pos];
                // Parity and stop bits are cast to int before comparison with DataItem.value.
                if (di.value == (int)deviceCommParams.commParity)
                {
                    break;
                }
            }
            string parity = di.name;

            //停止位 one/one.five/two
            for (int pos = 0; pos < Constant.commStopbits.Count; pos++)
            {
                di = (DataItem)Constant.commStopbits[pos];
                if (di.value == (int)deviceCommParams.commStopbits)
                {
                    break;
                }
            }
            string stopBits = di.name;

            // The resource format takes seven arguments in this order: address, protocol, port,
            // baud, data bits, parity and stop bits.
            string deviceCommInfo = string.Format(Resources.ResourceManager.GetString("INFO_DEVICE_COMM_INFO"),
                                                                 devAddr,
                                                                 commProtocol,
                                                                 commPort,
                                                                 baudrate,
                                                                 dataBits,
                                                                 parity,
                                                                 stopBits);

            textBoxCommParams.Text = deviceCommInfo;
        }

        /// <summary>
        /// Reads the product name and version. Unlike the other handlers, it returns straight from
        /// the failed guard.
        /// </summary>
        private void buttonGetDeviceInfo_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
                return;
            }
            else
            {
                GetDeviceInfo();
            }
            return;
        }

        /// <summary>
        /// Queues the name/version read. The reply is decoded in the GET_DEVICE_NAMEVERSION case.
        /// </summary>
        private void GetDeviceInfo()
        {
            CommRequest req = new CommRequest();
            req.command = (int)ENUM_COMMAND_GIANT520.GET_DEVICE_NAMEVERSION;
            commService.AddUserRequest(req);
        }

        private void buttonGetModInfo_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else
            {
                GetModInfo();
            }
            return;
        }

        /// <summary>
        /// Queues the manufacture data read. The reply fills the date, time and serial boxes.
        /// </summary>
        private void GetModInfo()
        {
            CommRequest req = new CommRequest();
            req.command = (int)ENUM_COMMAND_GIANT520.GET_MODINFO;
            commService.AddUserRequest(req);
        }

        /// <summary>
        /// Reads the port settings and the switch address together, as the SET_USART reply also
        /// does.
        /// </summary>
        private void buttonGetUsart_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else
            {
                GetUsart();
                GetUsartAddressSwitch();
            }
            return;
        }

        private void GetUsart()
        {
            CommRequest req = new CommRequest();
            req.command = (int)ENUM_COMMAND_GIANT520.GET_USART;
            commService.AddUserRequest(req);
        }

        /// <summary>
        /// The switch address goes through AddCommonRequest, as GetMSV does.
        /// </summary>
        private void GetUsartAddressSwitch()
        {
            CommRequest req = new CommRequest();
            req.command = (int)ENUM_COMMAND_GIANT520.GET_USARTADDRESSSWITCH;
            commService.AddCommonRequest(req);
        }

        /// <summary>
        /// Builds the eight words in the order that the GET_USART case decodes. The address and the
        /// two timings must parse as ushort (0–65535), otherwise nothing is sent. All five combos
        /// need a selection, and three of them start blank after load until a GET_USART reply fills
        /// them.
        /// </summary>
        private void buttonSetUsart_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else
            {
                CommRequest req = new CommRequest();
                req.command = (int)ENUM_COMMAND_GIANT520.SET_USART;
                IList<DataUnion> datas = req.data;
                ushort tmp;

                //设备地址
                try
                {
                    tmp = ushort.Parse(textBoxUsartAddress.Text.Trim());
                }
                catch (Exception ex)
                {
                    MessageBox.Show(Resources.ResourceManager.GetString("INFO_VALUE_INCORRECT"));
                    return;
                }

                DataUnion dat = new DataUnion();
                dat.USHORT16_0 = tmp;
                datas.Add(dat);

                // The second word is the baud combo's Value, truncated to 16 bits.
                tmp = (ushort)(int)comboBoxUsartBaudrate.SelectedValue;

                dat = new DataUnion();
                dat.USHORT16_0 = tmp;
                datas.Add(dat);

                //通讯协议
                tmp = (ushort)(int)comboBoxUsartProtocol.SelectedValue;
                
                dat = new DataUnion();
                dat.USHORT16_0 = tmp;
                datas.Add(dat);

                //校验位
                tmp = (ushort)(int)comboBoxUsartParity.SelectedValue;

                dat = new DataUnion();
                dat.USHORT16_0 = tmp;
                datas.Add(dat);

                //数据位
                tmp = (ushort)(int)comboBoxUsartDataBits.SelectedValue;

                dat = new DataUnion();
                dat.USHORT16_0 = tmp;
                datas.Add(dat);

                //停止位
                tmp = (ushort)(int)comboBoxUsartStopBits.SelectedValue;

                dat = new DataUnion();
                dat.USHORT16_0 = tmp;
                datas.Add(dat);

                //响应延时
                try
                {
                    tmp = ushort.Parse(textBoxUsartResponseDelay.Text.Trim());
                }
                catch (Exception ex)
                {
                    MessageBox.Show(Resources.ResourceManager.GetString("INFO_VALUE_INCORRECT"));
                    return;
                }

                dat = new DataUnion();
                dat.USHORT16_0 = tmp;
                datas.Add(dat);

                //主动输出间隔设置
                try
                {
                    tmp = ushort.Parse(textBoxUsartActiveOutputInterval.Text.Trim());
                }
                catch (Exception ex)
                {
                    MessageBox.Show(Resources.ResourceManager.GetString("INFO_VALUE_INCORRECT"));
                    return;
                }
                
                dat = new DataUnion();
                dat.USHORT16_0 = tmp;
                datas.Add(dat);

                // The request is queued only after all eight words have been built, so a parse
                // failure on a later field sends nothing at all.
                commService.AddUserRequest(req);
            }
            return;
        }

        /// <summary>
        /// Queues one weight reading. Its reply drives msv, the extremes and the stability timing.
        /// </summary>
        private void GetMSV()
        {
            CommRequest req = new CommRequest();
            req.command = (int)ENUM_COMMAND_GIANT520.GET_MEASVALUE;
            commService.AddCommonRequest(req);
            return;
        }

        /// <summary>
        /// Fills the date and time with now, in the same unpadded forms that the GET_MODINFO case
        /// writes. The serial is parsed as ushort and incremented: empty text becomes 1068 and then
        /// 1069, 1234 becomes 1235, and unparsable text resets to 1068 without incrementing. Since
        /// the sum is an int, 65535 becomes 65536, which ushort.Parse in buttonSetModInfo_Click
        /// then rejects.
        /// </summary>
        private void buttonFillModInfo_Click(object sender, EventArgs e)
        {
            DateTime dt = System.DateTime.Now;

            textBoxDeviceManuDate.Text = string.Format("{0}-{1}-{2}", dt.Year, dt.Month, dt.Day);
            textBoxDeviceManuTime.Text = string.Format("{0}:{1}", dt.Hour, dt.Minute);

            string info = textBoxDeviceSerNo.Text.Trim();

            if (info.Equals(""))
            {
                //if SerNo is empty then fill with 1068
                textBoxDeviceSerNo.Text = "1068";
                info = "1068";
            }

            try
            {
                int ser = ushort.Parse(info);
                ser += 1;
                textBoxDeviceSerNo.Text = ser.ToString();
            }
            catch (Exception exe)
            {
                textBoxDeviceSerNo.Text = "1068";
                info = "1068";
            }
            return;
        }

        /// <summary>
        /// Packs four words: the year, month*256+day, hour*256+min and the serial. For example,
        /// month 3 and day 7 give 775, and hour 14 and minute 5 give 3589. The parts are not
        /// range-checked, so a day above 255 carries into the month byte.
        /// </summary>
        private void buttonSetModInfo_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else
            {
                CommRequest req = new CommRequest();
                req.command = (int)ENUM_COMMAND_GIANT520.SET_MODINFO;
                IList<DataUnion> datas = req.data;

                ushort year;
                ushort month;
                ushort day;

                ushort hour;
                ushort min;
                ushort serNo;
                try
                {
                    string info = textBoxDeviceManuDate.Text.Trim();
                    string[] strs = info.Split('-');
                    // This expects text in the year-month-day and hour:minute forms that
                    // buttonFillModInfo_Click and the GET_MODINFO handler write. Other text shows
                    // the incorrect-value message and sends nothing.
                    year= ushort.Parse(strs[0]);
                    month = ushort.Parse(strs[1]);
                    day = ushort.Parse(strs[2]);

                    info = textBoxDeviceManuTime.Text.Trim();
                    strs = info.Split(':');
                    hour = ushort.Parse(strs[0]);
                    min = ushort.Parse(strs[1]);

                    serNo= ushort.Parse(textBoxDeviceSerNo.Text.Trim());
                }
                catch (Exception)
                {
                    MessageBox.Show(Resources.ResourceManager.GetString("INFO_VALUE_INCORRECT"));
                    return;
                }

                DataUnion dat = new DataUnion();
                dat.USHORT16_0=year;
                datas.Add(dat);
                dat = new DataUnion();
                // These are the inverse of the GET_MODINFO decode, which splits the word with /256
                // and %256.
                dat.USHORT16_0 = (ushort)(month*256+day);
                datas.Add(dat);

                dat = new DataUnion();
                dat.USHORT16_0 = (ushort)(hour*256+min);
                datas.Add(dat);

                dat = new DataUnion();
                dat.USHORT16_0 = serNo;
                datas.Add(dat);

                commService.AddUserRequest(req);
            }
            return;
        }

        /// <summary>
        /// Runs the same full refresh as the refresh button. The selection in comboBoxWeightChnl is
        /// not read or sent.
        /// </summary>
        private void buttonGetChnlParams_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            else
            {
                RefreshDeviceParams();
            }
            return;
        }
        
        /// <summary>
        /// Asks the worker to stop and then drops the reference, so IsRunning turns false and every
        /// device button shows the not-started message. Settings are cleared, so the next start
        /// prompts for them unless they are supplied again. With the timer off, the curve freezes.
        /// When no session is open, the null check skips RequestStop.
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
            // Clearing the settings is why buttonStartComm_Click saves and restores them around
            // StopAllCommController.
            deviceCommParams = null;

            progressBar.Style = ProgressBarStyle.Blocks;
            commService = null;
            timerRealtime.Enabled = false;
        }

        /// <summary>
        /// The only running test in this control is whether commService is set.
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
        #endregion

        /// <summary>
        /// Moves the panel to the top-left corner and toggles its visibility. The caption is
        /// replaced with fixed Chinese text that does not follow the language setting.
        /// </summary>
        private void buttonShowRealtimeCurve_Click(object sender, EventArgs e)
        {
            groupBoxRealtimeCurve.Location = new Point(0, 0);
            groupBoxRealtimeCurve.Visible = !groupBoxRealtimeCurve.Visible;
            buttonShowRealtimeCurve.Text = "实时曲线隐藏/显示";
            return;
        }

        private void buttonGetCEN_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            return;
        }

        private void buttonSetCEN_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show(Resources.ResourceManager.GetString("INFO_COMM_NOT_STARTED"));
            }
            return;
        }

        /// <summary>
        /// Hides the panel without touching the timer, so plotting continues while the panel is out
        /// of view.
        /// </summary>
        private void buttonHideRealtimeCurve_Click(object sender, EventArgs e)
        {
            groupBoxRealtimeCurve.Visible = false;
        }

        /// <summary>
        /// Restores the seed values so that the next reading sets both extremes. The boxes keep
        /// their old numbers until that reading arrives.
        /// </summary>
        private void buttonResetMSVMaxMin_Click(object sender, EventArgs e)
        {
            msvMax = int.MinValue;
            msvMin = int.MaxValue;
        }

        /// <summary>
        /// There is no running check here. The button is enabled only between start and Stop, which
        /// is what keeps commService non-null for these calls.
        /// </summary>
        private void buttonRefreshParam_Click(object sender, EventArgs e)
        {
            RefreshDeviceParams();
            return;
        }
    }
}
