/*
 * Prepares the weighing control's screen when it loads, drives two real-time weight plots, and
 * passes background-thread messages to the UI thread. The load handler sets up the two-row channel
 * table and binds every parameter combo box to a list from Giant622DataModel, showing "Name" and
 * using "Value". It enables only the start button, then calls InitZedGraph. InitZedGraph gives
 * each channel pane one rolling curve and starts timerRealtime from tickStart, but the load
 * handler then disables the timer and hides the curve panel again. While the timer is enabled,
 * each tick adds msv[0] and msv[1] at the elapsed seconds and scrolls both X axes.
 * _subthread_MessageSend uses Invoke to run Message on the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Com.DrasaRen.GiantOneSet.Common;
using System.IO.Ports;
using ZedGraph;
using System.Drawing;

namespace Com.DrasaRen.GiantOneSet.GUI.Giant622
{
    /// <summary>
    /// 控制重量采集卡的控件
    /// </summary>
    public partial class UCGiant622 : UserControl, ICommController
    {
        /// <summary>
        /// 窗体加载时的事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UCGiant622_Load(object sender, EventArgs e)
        {
            //设置表格控件
            this.listView.Columns.Add("通道", 50);
            this.listView.Columns.Add("显示值", 85);
            this.listView.Columns.Add("毛重", 85);
            this.listView.Columns.Add("净重", 85);
            this.listView.Columns.Add("皮重", 85);
            this.listView.Columns.Add("AD值", 85);
            this.listView.Columns.Add("mV值", 85);
            this.listView.Columns.Add("稳定", 50);
            // Two rows are added, one for channel 0 and one for channel 1. Each row's string array
            // has eight entries, one for each of the eight columns added above, and "---" fills
            // every cell after the channel number.
            ListViewItem[] lvi = new ListViewItem[2];
            lvi[0] = new ListViewItem(new string[8] { "0", "---", "---", "---", "---", "---", "---", "---" });
            lvi[1] = new ListViewItem(new string[8] { "1", "---", "---", "---", "---", "---", "---", "---" });
            this.listView.Items.AddRange(lvi);

            #region 界面控件根据需要是否需要支持设备信息的初始化代码
            // The device date, time and serial-number boxes are disabled, so the user cannot edit
            // them. The buttons that fill and write device information are hidden, so this screen
            // offers no way to change device data.
            textBoxDeviceManuDate.Enabled = false;
            textBoxDeviceManuTime.Enabled = false;
            textBoxDeviceSerNo.Enabled = false;
            buttonFillModInfo.Visible = false;
            buttonSetModInfo.Visible = false;
            #endregion
            #region 界面控件根据需要是否需要支持线性化信息的初始化代码
            buttonShowLI.Visible = false;
            #endregion
            #region 界面控件初始化代码
            // Each combo box shows its element's "Name" property and returns its "Value" property
            // through SelectedValue, so the Giant622DataModel lists must expose both properties.
            // These weight-parameter boxes keep the selection that binding gives them, which is
            // the first item of a non-empty list. None is cleared to -1.
            this.comboBoxGAIN.DataSource = Giant622DataModel.weightGAIN;
            this.comboBoxGAIN.DisplayMember = "Name";
            this.comboBoxGAIN.ValueMember = "Value";
            this.comboBoxCEN.DataSource = Giant622DataModel.weightCEN;
            this.comboBoxCEN.DisplayMember = "Name";
            this.comboBoxCEN.ValueMember = "Value";
            this.comboBoxWeightChnl.DataSource = Giant622DataModel.weightCHNL;
            this.comboBoxWeightChnl.DisplayMember = "Name";
            this.comboBoxWeightChnl.ValueMember = "Value";
            this.comboBoxUBS.DataSource = Giant622DataModel.weightUBS;
            this.comboBoxUBS.DisplayMember = "Name";
            this.comboBoxUBS.ValueMember = "Value";
            this.comboBoxICR.DataSource = Giant622DataModel.weightICR;
            this.comboBoxICR.DisplayMember = "Name";
            this.comboBoxICR.ValueMember = "Value";
            this.comboBoxFMD.DataSource = Giant622DataModel.weightFMD;
            this.comboBoxFMD.DisplayMember = "Name";
            this.comboBoxFMD.ValueMember = "Value";
            this.comboBoxFILTER1.DataSource = Giant622DataModel.weightFILTER1;
            this.comboBoxFILTER1.DisplayMember = "Name";
            this.comboBoxFILTER1.ValueMember = "Value";
            this.comboBoxFILTER2.DataSource = Giant622DataModel.weightFILTER2;
            this.comboBoxFILTER2.DisplayMember = "Name";
            this.comboBoxFILTER2.ValueMember = "Value";
            this.comboBoxCOC.DataSource = Giant622DataModel.weightCOC;
            this.comboBoxCOC.DisplayMember = "Name";
            this.comboBoxCOC.ValueMember = "Value";
            this.comboBoxDIV.DataSource = Giant622DataModel.weightDIV;
            this.comboBoxDIV.DisplayMember = "Name";
            this.comboBoxDIV.ValueMember = "Value";
            this.comboBoxZSE.DataSource = Giant622DataModel.weightZSE;
            this.comboBoxZSE.DisplayMember = "Name";
            this.comboBoxZSE.ValueMember = "Value";
            this.comboBoxZCR.DataSource = Giant622DataModel.weightZCR;
            this.comboBoxZCR.DisplayMember = "Name";
            this.comboBoxZCR.ValueMember = "Value";
            this.comboBoxZTR.DataSource = Giant622DataModel.weightZTR;
            this.comboBoxZTR.DisplayMember = "Name";
            this.comboBoxZTR.ValueMember = "Value";
            this.comboBoxZTS.DataSource = Giant622DataModel.weightZTS;
            this.comboBoxZTS.DisplayMember = "Name";
            this.comboBoxZTS.ValueMember = "Value";
            this.comboBoxTAS.DataSource = Giant622DataModel.weightTAS;
            this.comboBoxTAS.DisplayMember = "Name";
            this.comboBoxTAS.ValueMember = "Value";
            this.comboBoxVSR.DataSource = Giant622DataModel.weightVSR;
            this.comboBoxVSR.DisplayMember = "Name";
            this.comboBoxVSR.ValueMember = "Value";
            this.comboBoxVST.DataSource = Giant622DataModel.weightVST;
            this.comboBoxVST.DisplayMember = "Name";
            this.comboBoxVST.ValueMember = "Value";
            this.comboBoxTDD.DataSource = Giant622DataModel.weightTDD;
            this.comboBoxTDD.DisplayMember = "Name";
            this.comboBoxTDD.ValueMember = "Value";
            this.comboBoxLIE.DataSource = Giant622DataModel.weightLIE;
            this.comboBoxLIE.DisplayMember = "Name";
            this.comboBoxLIE.ValueMember = "Value";
            this.comboBoxLIN.DataSource = Giant622DataModel.weightLIN;
            this.comboBoxLIN.DisplayMember = "Name";
            this.comboBoxLIN.ValueMember = "Value";

            #region 初始化通讯参数设置
            // Protocol and baud rate keep the selection that binding gives them. Data bits, parity
            // and stop bits are cleared to -1 below, so those three show nothing selected until a
            // value is set.
            comboBoxUsartProtocol.DataSource = Giant622DataModel.commProtocol;
            comboBoxUsartProtocol.DisplayMember = "Name";
            comboBoxUsartProtocol.ValueMember = "Value";

            comboBoxUsartBaudrate.DataSource = Giant622DataModel.commBaudrate;
            comboBoxUsartBaudrate.DisplayMember = "Name";
            comboBoxUsartBaudrate.ValueMember = "Value";

            comboBoxUsartDataBits.DataSource = Giant622DataModel.commDatabits;
            comboBoxUsartDataBits.DisplayMember = "Name";
            comboBoxUsartDataBits.ValueMember = "Value";
            // SelectedIndex is set to -1 only after DataSource is assigned, because binding itself
            // selects the first item. Setting -1 earlier would be undone by the binding.
            comboBoxUsartDataBits.SelectedIndex = -1;

            comboBoxUsartParity.DataSource = Giant622DataModel.commParity;
            comboBoxUsartParity.DisplayMember = "Name";
            comboBoxUsartParity.ValueMember = "Value";
            comboBoxUsartParity.SelectedIndex = -1;

            comboBoxUsartStopBits.DataSource = Giant622DataModel.commStopbits;
            comboBoxUsartStopBits.DisplayMember = "Name";
            comboBoxUsartStopBits.ValueMember = "Value";
            comboBoxUsartStopBits.SelectedIndex = -1;
            #endregion

            #region 初始化数字量参数设置
            // Each of these combo boxes is bound to the result of Clone() rather than to the
            // shared dqCfg list. In WinForms, combo boxes on one form that are bound to the same
            // source object share a CurrencyManager, so picking an entry in one would move the
            // selection in the other three.
            comboBoxDQ0Cfg.DataSource = Giant622DataModel.dqCfg.Clone();
            comboBoxDQ0Cfg.DisplayMember = "Name";
            comboBoxDQ0Cfg.ValueMember = "Value";
            comboBoxDQ0Cfg.SelectedIndex = -1;

            comboBoxDQ1Cfg.DataSource = Giant622DataModel.dqCfg.Clone();
            comboBoxDQ1Cfg.DisplayMember = "Name";
            comboBoxDQ1Cfg.ValueMember = "Value";
            comboBoxDQ1Cfg.SelectedIndex = -1;

            comboBoxDQ2Cfg.DataSource = Giant622DataModel.dqCfg.Clone();
            comboBoxDQ2Cfg.DisplayMember = "Name";
            comboBoxDQ2Cfg.ValueMember = "Value";
            comboBoxDQ2Cfg.SelectedIndex = -1;

            comboBoxDQ3Cfg.DataSource = Giant622DataModel.dqCfg.Clone();
            comboBoxDQ3Cfg.DisplayMember = "Name";
            comboBoxDQ3Cfg.ValueMember = "Value";
            comboBoxDQ3Cfg.SelectedIndex = -1;

            // The channel, valve-type, logic and input combo boxes below follow the same pattern:
            // a Clone() per box, then SelectedIndex -1. This keeps the four DQ or DI slots
            // independent and empty at start.
            comboBoxDQ0Chnl.DataSource = Giant622DataModel.dqChnl.Clone();
            comboBoxDQ0Chnl.DisplayMember = "Name";
            comboBoxDQ0Chnl.ValueMember = "Value";
            comboBoxDQ0Chnl.SelectedIndex = -1;

            comboBoxDQ1Chnl.DataSource = Giant622DataModel.dqChnl.Clone();
            comboBoxDQ1Chnl.DisplayMember = "Name";
            comboBoxDQ1Chnl.ValueMember = "Value";
            comboBoxDQ1Chnl.SelectedIndex = -1;

            comboBoxDQ2Chnl.DataSource = Giant622DataModel.dqChnl.Clone();
            comboBoxDQ2Chnl.DisplayMember = "Name";
            comboBoxDQ2Chnl.ValueMember = "Value";
            comboBoxDQ2Chnl.SelectedIndex = -1;

            comboBoxDQ3Chnl.DataSource = Giant622DataModel.dqChnl.Clone();
            comboBoxDQ3Chnl.DisplayMember = "Name";
            comboBoxDQ3Chnl.ValueMember = "Value";
            comboBoxDQ3Chnl.SelectedIndex = -1;

            comboBoxDQ0ValueType.DataSource = Giant622DataModel.dqValveType.Clone();
            comboBoxDQ0ValueType.DisplayMember = "Name";
            comboBoxDQ0ValueType.ValueMember = "Value";
            comboBoxDQ0ValueType.SelectedIndex = -1;

            comboBoxDQ1ValueType.DataSource = Giant622DataModel.dqValveType.Clone();
            comboBoxDQ1ValueType.DisplayMember = "Name";
            comboBoxDQ1ValueType.ValueMember = "Value";
            comboBoxDQ1ValueType.SelectedIndex = -1;

            comboBoxDQ2ValueType.DataSource = Giant622DataModel.dqValveType.Clone();
            comboBoxDQ2ValueType.DisplayMember = "Name";
            comboBoxDQ2ValueType.ValueMember = "Value";
            comboBoxDQ2ValueType.SelectedIndex = -1;

            comboBoxDQ3ValueType.DataSource = Giant622DataModel.dqValveType.Clone();
            comboBoxDQ3ValueType.DisplayMember = "Name";
            comboBoxDQ3ValueType.ValueMember = "Value";
            comboBoxDQ3ValueType.SelectedIndex = -1;

            comboBoxDICtrlLogic0.DataSource = Giant622DataModel.dqCtrlLogic.Clone();
            comboBoxDICtrlLogic0.DisplayMember = "Name";
            comboBoxDICtrlLogic0.ValueMember = "Value";
            comboBoxDICtrlLogic0.SelectedIndex = -1;

            comboBoxDICtrlLogic1.DataSource = Giant622DataModel.dqCtrlLogic.Clone();
            comboBoxDICtrlLogic1.DisplayMember = "Name";
            comboBoxDICtrlLogic1.ValueMember = "Value";
            comboBoxDICtrlLogic1.SelectedIndex = -1;

            comboBoxDICtrlLogic2.DataSource = Giant622DataModel.dqCtrlLogic.Clone();
            comboBoxDICtrlLogic2.DisplayMember = "Name";
            comboBoxDICtrlLogic2.ValueMember = "Value";
            comboBoxDICtrlLogic2.SelectedIndex = -1;

            comboBoxDICtrlLogic3.DataSource = Giant622DataModel.dqCtrlLogic.Clone();
            comboBoxDICtrlLogic3.DisplayMember = "Name";
            comboBoxDICtrlLogic3.ValueMember = "Value";
            comboBoxDICtrlLogic3.SelectedIndex = -1;

            comboBoxDICtrlInput0.DataSource = Giant622DataModel.dqCtrlInput.Clone();
            comboBoxDICtrlInput0.DisplayMember = "Name";
            comboBoxDICtrlInput0.ValueMember = "Value";
            comboBoxDICtrlInput0.SelectedIndex = -1;
            comboBoxDICtrlInput1.DataSource = Giant622DataModel.dqCtrlInput.Clone();
            comboBoxDICtrlInput1.DisplayMember = "Name";
            comboBoxDICtrlInput1.ValueMember = "Value";
            comboBoxDICtrlInput1.SelectedIndex = -1;
            comboBoxDICtrlInput2.DataSource = Giant622DataModel.dqCtrlInput.Clone();
            comboBoxDICtrlInput2.DisplayMember = "Name";
            comboBoxDICtrlInput2.ValueMember = "Value";
            comboBoxDICtrlInput2.SelectedIndex = -1;
            comboBoxDICtrlInput3.DataSource = Giant622DataModel.dqCtrlInput.Clone();
            comboBoxDICtrlInput3.DisplayMember = "Name";
            comboBoxDICtrlInput3.ValueMember = "Value";
            comboBoxDICtrlInput3.SelectedIndex = -1;
            #endregion 

            // These are the controls' starting states: only the start button is enabled, while
            // stop and parameter refresh stay disabled.
            this.buttonStartComm.Enabled = true;
            this.buttonStopComm.Enabled = false;
            this.buttonRefreshParam.Enabled = false;
            this.progressBar.Style = System.Windows.Forms.ProgressBarStyle.Blocks; 

            #endregion

            #region 注册其它补充界面控件
            // InitZedGraph must run before timerRealtime is disabled below, because it enables and
            // starts the timer and records tickStart. The ControlMoveResize objects are built from
            // each group box and this control and are kept only in locals.
            InitZedGraph();
            ControlMoveResize _cmr_LI = new ControlMoveResize(this.groupBoxLI, this);
            ControlMoveResize _cmr_RealtimeCurve = new ControlMoveResize(this.groupBoxRealtimeCurve, this);
            ControlMoveResize _cmr_DQ = new ControlMoveResize(this.groupBoxDQ, this);
            #endregion 

            // Plotting is switched off again here after InitZedGraph enabled it, and the curve and
            // linearization panels and their buttons are hidden.
            this.timerRealtime.Enabled = false;
            this.groupBoxRealtimeCurve.Visible = false;
            this.groupBoxLI.Visible = false;
            this.buttonShowRealtimeCurve.Visible = false;
            this.buttonShowLI.Visible = false;
        }
        /// <summary>
        /// 定时显示常规称重曲线
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timerRealtime_Tick(object sender, EventArgs e)
        {
            #region 更新通道0 
            // Channel 0 is updated first and channel 1 second. Any early return in the channel 0
            // block also skips channel 1 for this tick.
            GraphPane gPaneChnl0 = zedGraphControlChnl0.GraphPane;
            // If the pane has no curve yet, the tick does nothing.
            if (gPaneChnl0.CurveList.Count <= 0)
                return;

            // InitZedGraph adds exactly one curve per pane, so index 0 is the weight curve; adding
            // another curve before it would redirect these points.
            LineItem curve = gPaneChnl0.CurveList[0] as LineItem;
            if (curve == null)
                return;

            // Points are added through IPointListEdit, which the RollingPointPairList created in
            // InitZedGraph provides; a plain read-only point list would make this return and
            // freeze the plot.
            IPointListEdit list = curve.Points as IPointListEdit;
            if (list == null)
                return;

            // Seconds since InitZedGraph set tickStart; Environment.TickCount is a signed
            // millisecond count, so the difference is divided by 1000.0 to get a double, e.g.
            // 12500 ms gives 12.5. Both channels use this one time value so their curves stay
            // aligned.
            double time = (Environment.TickCount - tickStart) / 1000.0;
            // msv[0] is plotted against the shared time value. The RollingPointPairList from
            // InitZedGraph holds 300 points. At the 50 ms interval that is about 15 seconds of
            // data, which is more than the 10-second visible window.
            list.Add(time, msv[0]);
            Scale xScale = gPaneChnl0.XAxis.Scale;
            // The axis scrolls once the newest point enters the last major step. With Max 10 and
            // MajorStep 1, a point at time 9.2 exceeds 9, so Max becomes 10.2 and Min becomes 0.2.
            // Points at 9 or below leave the axis unchanged.
            if (time > xScale.Max - xScale.MajorStep)
            {
                xScale.Max = time + xScale.MajorStep;
                // The 10.0 window width matches the 0..10 range set in InitZedGraph; changing one
                // without the other makes the first scroll jump.
                xScale.Min = xScale.Max - 10.0;
            }
            // AxisChange recalculates the axes, including the Y range for the new point, and
            // Invalidate queues a repaint. Without these calls the added point would not appear
            // until something else redrew the control.
            zedGraphControlChnl0.AxisChange();
            zedGraphControlChnl0.Invalidate();
            #endregion 
            #region 更新通道1
            // Channel 1 repeats the channel 0 steps with msv[1], reusing the curve, list and
            // xScale variables and the same time value. Its scale is separate from channel 0's, so
            // each pane scrolls on its own.
            GraphPane gPaneChnl1 = zedGraphControlChnl1.GraphPane;
            if (gPaneChnl1.CurveList.Count <= 0)
                return;

            curve = gPaneChnl1.CurveList[0] as LineItem;
            if (curve == null)
                return;

            list = curve.Points as IPointListEdit;
            if (list == null)
                return;

            list.Add(time, msv[1]);
            xScale = gPaneChnl1.XAxis.Scale;
            if (time > xScale.Max - xScale.MajorStep)
            {
                xScale.Max = time + xScale.MajorStep;
                xScale.Min = xScale.Max - 10.0;
            }
            zedGraphControlChnl1.AxisChange();
            zedGraphControlChnl1.Invalidate();
            #endregion 
        }
        /// <summary>
        /// 为显示实时切向曲线做的初始化
        /// </summary>
        private void InitZedGraph()
        {
            //通道0
            GraphPane myPane = this.zedGraphControlChnl0.GraphPane;
            myPane.Title.Text = "实时曲线";
            myPane.XAxis.Title.Text = "时间(秒)";
            myPane.XAxis.MajorGrid.IsVisible = true;
            myPane.YAxis.Title.Text = "称重值";
            myPane.YAxis.MajorGrid.IsVisible = true;
            // The rolling list holds 300 points and drops the oldest point once it is full, so
            // memory stays bounded while the timer runs.
            RollingPointPairList list = new RollingPointPairList(300);
            // Exactly one curve is added per pane, and timerRealtime_Tick reads it as
            // CurveList[0]. The returned LineItem does not need to be kept, because the tick
            // handler gets it from the pane.
            LineItem myCurve = myPane.AddCurve("称重值",list  , Color.Blue, SymbolType.None);
            // Assigning Min and Max fixes the X range at 0 to 10 seconds, instead of letting
            // ZedGraph auto-scale it. The 1-second major step also sets how early
            // timerRealtime_Tick starts scrolling.
            myPane.XAxis.Scale.Min = 0;
            myPane.XAxis.Scale.Max = 10;
            myPane.XAxis.Scale.MinorStep = 1;
            myPane.XAxis.Scale.MajorStep = 1;
            zedGraphControlChnl0.AxisChange();
            //通道1
            myPane = this.zedGraphControlChnl1.GraphPane;
            // Channel 1's pane gets the same titles, grid, 300-point curve and 0 to 10 second axis
            // as channel 0, so the two plots line up.
            myPane.Title.Text = "实时曲线";
            myPane.XAxis.Title.Text = "时间(秒)";
            myPane.XAxis.MajorGrid.IsVisible = true;
            myPane.YAxis.Title.Text = "称重值";
            myPane.YAxis.MajorGrid.IsVisible = true;
            list = new RollingPointPairList(300);
            myCurve = myPane.AddCurve("称重值", list, Color.Blue, SymbolType.None);
            myPane.XAxis.Scale.Min = 0;
            myPane.XAxis.Scale.Max = 10;
            myPane.XAxis.Scale.MinorStep = 1;
            myPane.XAxis.Scale.MajorStep = 1;
            zedGraphControlChnl1.AxisChange();
            //整体
            timerRealtime.Interval = 50;
            timerRealtime.Enabled = true;
            timerRealtime.Start();
            // tickStart is the zero point for every X value. Environment.TickCount is a signed int
            // that wraps after about 24.9 days. In C#'s default unchecked context, the subtraction
            // in the tick handler still gives the correct elapsed milliseconds across that wrap.
            tickStart = Environment.TickCount;

        }
        /// <summary>
        /// 消息处理
        /// </summary>
        /// <param name="sender">消息来源</param>
        /// <param name="e">消息内容</param>
        private void _subthread_MessageSend(object sender, MessageEventArgs e)
        {
            // The handler may be called from a worker thread, so it does not touch controls
            // itself. Any exception from Invoke or from Message is caught and dropped, for example
            // when the control is already disposed, so the sending thread carries on.
            try
            {
                // Message is wrapped in a MessageHandler delegate and run through Invoke. Invoke
                // blocks the calling thread until Message has finished on the UI thread. The
                // object array passes e as Message's single argument.
                MessageHandler mh = new MessageHandler(Message);
                this.Invoke(mh, new object[] { e });
            }
            catch (Exception ex)
            { }
        }
        /// <summary>
        /// 设置状态显示明细
        /// </summary>
        /// <param name="message">消息内容</param>
        private void SetCurrentStatus(string message)
        {
            // Each call replaces the previous status text rather than appending to it.
            // DateTime.Now is formatted with the current culture's default date and time pattern.
            // The method writes to a control, so callers on other threads must marshal to the UI
            // thread first.
            textBoxCurrentStatus.Text = DateTime.Now + ": " + message;
        }
    }

}
