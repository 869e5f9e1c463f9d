/*
 * Lists serial-port Modbus devices in a tree, and opens a device-specific tab for the device the
 * user double-clicks. On load it adds one user control to each device tab. It also builds a tree
 * whose root "USART" holds a node for each available port. A toolbar search stops all
 * communication, clears found devices and reads search settings from a dialog. It hands those
 * settings through the deviceSearchParams field to a BackgroundWorker, which probes every
 * combination and posts each answering device back to the UI thread, where it is added under its
 * port node. Progress shows in a modal progress form that closes when the worker completes, and
 * closing it earlier cancels the search.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;

using System.IO.Ports;

using Com.DrasaRen.GiantOneSet.Common;
using Com.DrasaRen.GiantOneSet.Utils;

using Com.DrasaRen.GiantOneSet.GUI.Giant204;
using Com.DrasaRen.GiantOneSet.GUI.Giant520;
using Com.DrasaRen.GiantOneSet.GUI.Giant521;
using Com.DrasaRen.GiantOneSet.GUI.Giant522;
using Com.DrasaRen.GiantOneSet.GUI.Giant622;
using Com.DrasaRen.GiantOneSet.GUI.DeviceInfo;
using Com.DrasaRen.GiantOneSet.GUI;

namespace Com.DrasaRen.GiantOneSet.GUI
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Set from the search dialog just before the worker starts and read only by the worker
        /// thread, so it must be assigned before RunWorkerAsync.
        /// </summary>
        DeviceSearchParams deviceSearchParams = null;
        /// <summary>
        /// One worker is reused for every search; its three handlers are wired once in the
        /// constructor.
        /// </summary>
        BackgroundWorker bkWorker = new BackgroundWorker();
        /// <summary>
        /// A new progress form is created for each search; the progress and completion handlers
        /// update and close whichever one is current.
        /// </summary>
        FormProgress notifyForm = null;

        public FormMain()
        {
            InitializeComponent();

            // Turns off the check that throws when a control is touched from a thread other than
            // the one that created it.
            Control.CheckForIllegalCrossThreadCalls = false;
            
            // The search uses both: the worker reports progress after each probed combination and
            // checks CancellationPending after each.
            bkWorker.WorkerReportsProgress = true;
            bkWorker.WorkerSupportsCancellation = true;

            bkWorker.DoWork += new DoWorkEventHandler(DoWork);
            bkWorker.ProgressChanged += new ProgressChangedEventHandler(ProgessChanged);
            bkWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(CompleteWork);
        }

        public void DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread; the returned value becomes
            // RunWorkerCompletedEventArgs.Result, which CompleteWork does not read.
            e.Result = ProcessProgress(bkWorker, e);
        }

        //extra code - progress bar required for this
        public void ProgessChanged(object sender, ProgressChangedEventArgs e)
        {
            // The label is the localized INFO_PROGRESS text, a colon, the percentage and a percent
            // sign, for example ending in ":25%" when 4 of 16 combinations are done.
            notifyForm.SetNotifyInfo(e.ProgressPercentage, Properties.Resources.ResourceManager.GetString("INFO_PROGRESS") + ":" + Convert.ToString(e.ProgressPercentage) + "%");
        }

        public void CompleteWork(object sender, RunWorkerCompletedEventArgs e)
        {
            // Closing the modal progress form lets toolStripButtonSearchDevices_Click return from
            // ShowDialog; the search button disabled there is enabled again here, after a finished
            // or a cancelled search alike.
            notifyForm.Close();
            toolStripButtonSearchDevices.Enabled = true;
        }

        /// <summary>
        /// Lets the worker call AddDevices through Invoke, so that tree nodes are added on the UI
        /// thread.
        /// </summary>
        private delegate void AddDevicesDelegate(DeviceCommParams deviceCommParams);

        /// <summary>
        /// Probes each combination of port, Modbus address, protocol, baud rate, data bits, stop
        /// bits and parity, nested in that order from outermost to innermost. It opens the port
        /// with those settings and reads the device identification registers. Each combination that
        /// answers produces a DeviceCommParams that is added to the tree. Both return paths give
        /// -1.
        /// </summary>
        private int ProcessProgress(object sender, DoWorkEventArgs e)
        {
            // Each list below holds DataItem entries; the loops use their Name for port and
            // protocol text and their Value for numeric settings.
            int modbusAddressFrom = deviceSearchParams.modbusAddressFrom;
            int modbusAddressTo = deviceSearchParams.modbusAddressTo;
            int commTimeout = deviceSearchParams.commTimeout; // milliseconds timeout
            int commRetryCount = deviceSearchParams.commRetryCount;
            IList commPort = deviceSearchParams.commPort;
            IList commProtocol = deviceSearchParams.commProtocol;
            IList commDatabits = deviceSearchParams.commDatabits;
            IList commStopbits = deviceSearchParams.commStopbits;
            IList commParity = deviceSearchParams.commParity;
            IList commBaudrate = deviceSearchParams.commBaudrate;

            // Total number of probes, used for the percentage. Addresses run from
            // modbusAddressFrom up to but not including modbusAddressTo. For example, 1 port, 2
            // protocols, 2 baud rates, one choice each of data bits, stop bits and parity, and
            // addresses 1 to 5 give 1*2*2*1*1*1*4 = 16. When To equals From, count is 0 and the
            // address loop never runs.
            int count = commPort.Count * commProtocol.Count * commDatabits.Count * commStopbits.Count * commParity.Count * commBaudrate.Count * (modbusAddressTo - modbusAddressFrom);
            int percent = 0;

            DataItem baudrate = null;
            string port = null;

            int address = 0;
            string protocol;
            int databit;
            StopBits stopbit;
            Parity parity;

            for (int m = 0; m < commPort.Count; m++)
            {
                DataItem port0 = (DataItem)commPort[m];
                port = port0.Name;

                for (address = modbusAddressFrom; address < modbusAddressTo; address++)
                {
                    for (int l = 0; l < commProtocol.Count; l++)
                    {
                        DataItem protocol0 = (DataItem)commProtocol[l];
                        protocol = protocol0.Name;

                        for (int k = 0; k < commBaudrate.Count; k++)
                        {
                            DataItem baudrate0 = (DataItem)commBaudrate[k];
                            baudrate = (DataItem)baudrate0;
                            for (int j = 0; j < commDatabits.Count; j++)
                            {
                                DataItem databits0 = (DataItem)commDatabits[j];
                                // The data bits, stop bits and parity items carry their port
                                // setting in Value, cast here to the type SerialPort expects.
                                databit = (int)databits0.Value;

                                for (int i = 0; i < commStopbits.Count; i++)
                                {
                                    DataItem stopbits0 = (DataItem)commStopbits[i];
                                    stopbit = (StopBits)stopbits0.Value;

                                    for (int h = 0; h < commParity.Count; h++)
                                    {
                                        DataItem parity0 = (DataItem)commParity[h];
                                        parity = (Parity)parity0.Value;

                                        // A fresh SerialPort is made for each combination and
                                        // closed after the probe, so every attempt uses only that
                                        // combination's settings.
                                        SerialPort serialPort = new SerialPort();
                                        serialPort.PortName = port;
                                        serialPort.BaudRate = baudrate.Value;
                                        serialPort.DataBits = databit;
                                        serialPort.Parity = parity;
                                        serialPort.StopBits = stopbit;

                                        Modbus.Device.IModbusSerialMaster masterTmp;
                                        // The master speaks the protocol the current item names.
                                        if (protocol0.Value == (int)UsartProtocol.SER_PROTOCOL_MODBUS_ASCII)
                                        {
                                            // The ASCII and RTU masters both wrap the same port
                                            // object; the port is opened later, inside the try.
                                            masterTmp = Modbus.Device.ModbusSerialMaster.CreateAscii(serialPort);
                                        }
                                        else
                                        {
                                            masterTmp = Modbus.Device.ModbusSerialMaster.CreateRtu(serialPort);
                                        }
                                        (masterTmp.Transport).ReadTimeout = commTimeout;
                                        (masterTmp.Transport).Retries = commRetryCount;
                                        (masterTmp.Transport).WaitToRetryMilliseconds = 0;

                                        try
                                        {
                                            // A port that cannot be opened, for example because it
                                            // is in use or gone, throws here, and so does a unit
                                            // that does not answer within the timeout and retries.
                                            // The empty catch turns that into "no device at this
                                            // address with these settings" and moves on.
                                            serialPort.Open();
                                            ushort[] senddata = null;
                                            // Reads MBR_DEVICE_NAMEVERSION_NUM holding registers
                                            // starting at MBR_DEVICE_MODULENAME1_EX from the unit
                                            // at this address, cast to the byte slave id the call
                                            // takes. The first four words are then taken as
                                            // series, device code, code type and manufacturer
                                            // code.
                                            senddata = masterTmp.ReadHoldingRegisters((byte)address,
                                                DeviceDatamodelCommon.MBR_DEVICE_MODULENAME1_EX,
                                                DeviceDatamodelCommon.MBR_DEVICE_NAMEVERSION_NUM);

                                            // Records the exact settings that got an answer,
                                            // together with timeout and retry count, so a device
                                            // tab can be given the same settings later.
                                            DeviceCommParams deviceCommParams = new DeviceCommParams();
                                            deviceCommParams.commBaudrate = baudrate.Value;
                                            deviceCommParams.commPort = port;
                                            deviceCommParams.commDatabits = databit;
                                            deviceCommParams.commParity = parity;
                                            deviceCommParams.commProtocol = protocol0.Value;
                                            deviceCommParams.modbusAddress = address;
                                            deviceCommParams.commStopbits = stopbit;
                                            deviceCommParams.commTimeout = commTimeout;
                                            deviceCommParams.commRetryCount = commRetryCount;

                                            int deviceSeries = senddata[0];
                                            int deviceCode = senddata[1];
                                            int deviceCodeType = senddata[2];
                                            int manufacturerCode = senddata[3];
                                            // Only a device reporting the Giant520 product series
                                            // is named by its code. For example, a matching series
                                            // with code 524 gives the Giant204 name, while code
                                            // 523, or any other series, gives the unknown name.
                                            // Every answering unit is listed, whether named or
                                            // not.
                                            if (deviceSeries == Giant520.Giant520DataModel.MODULEINFO_PRODUCT_SERIES)
                                            {
                                                if (deviceCode == 520)
                                                {
                                                    deviceCommParams.deviceName = Constant.CONST_DEVICE_GIANT520;
                                                }
                                                else if (deviceCode == 521)
                                                {
                                                    deviceCommParams.deviceName = Constant.CONST_DEVICE_GIANT521;
                                                }
                                                else if (deviceCode == 522)
                                                {
                                                    deviceCommParams.deviceName = Constant.CONST_DEVICE_GIANT522;
                                                }
                                                else if (deviceCode == 524)
                                                {
                                                    deviceCommParams.deviceName = Constant.CONST_DEVICE_GIANT204;
                                                }
                                                else if (deviceCode == 622)
                                                {
                                                    deviceCommParams.deviceName = Constant.CONST_DEVICE_GIANT622;
                                                }
                                                else
                                                {
                                                    deviceCommParams.deviceName = Constant.CONST_DEVICE_UNKLNOWN;
                                                }
                                            }
                                            else
                                            {
                                                deviceCommParams.deviceName = Constant.CONST_DEVICE_UNKLNOWN;
                                            }
                                            // Invoke runs AddDevices on the UI thread and blocks
                                            // the worker until the node has been added.
                                            this.Invoke(new AddDevicesDelegate(AddDevices), deviceCommParams);
                                        }
                                        catch (Exception)
                                        {
                                        }

                                        // Reached after success and after failure alike, because
                                        // the catch swallows every exception, so the port is
                                        // closed before the next combination.
                                        serialPort.Close();

                                        //extra code - progress bar required
                                        percent++;
                                        // Share of probes done as a whole percentage; with 16
                                        // probes the fourth one reports 25.
                                        int progess = (int)(100.0 * ((float)percent / (float)count));
                                        bkWorker.ReportProgress(progess++);
                                        Thread.Sleep(1);

                                        // Cancellation is seen only between probes, so a search
                                        // cancelled during a probe first finishes that port open
                                        // and read.
                                        if (bkWorker.CancellationPending == true)
                                        {
                                            return -1;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return -1;
        }


        //means onload
        private void FormMain_Load(object sender, EventArgs e)
        {
            //add tab page
            //Giant520
            UCGiant520 usercontrol520 = new UCGiant520();
            // Each device tab gets one user control here; the double-click handler later finds it
            // by type among the tab's controls.
            this.tabPageGiant520.Controls.Add(usercontrol520);

            //Giant521
            UCGiant521 usercontrol521 = new UCGiant521();
            this.tabPageGiant521.Controls.Add(usercontrol521);

            //Giant522
            UCGiant522 usercontrol522 = new UCGiant522();
            this.tabPageGiant522.Controls.Add(usercontrol522);

            //Giant204
            UCGiant204 usercontrol204 = new UCGiant204();
            this.tabPageGiant204.Controls.Add(usercontrol204);

            //Giant622
            UCGiant622 usercontrol622 = new UCGiant622();
            this.tabPageGiant622.Controls.Add(usercontrol622);

            // Create the node.
            TreeNode usart = new TreeNode();
            // Root for all serial ports; devices found by a search go under its port children.
            usart.Text = "USART";

            // Add the node.  
            treeViewDevices.Nodes.Add(usart);

            //add available ports
            string[] listPort = UsartUtils.GetAvaiablePorts();
            // Ports are listed once, at load; a port that appears later gets no node, and
            // AddDevices needs the port node to exist.
            for (int index = 0; index < listPort.Length; index++)
            {
                string port = listPort[index];
                TreeNode portTreeNode = new TreeNode();
                portTreeNode.Text = port;
                usart.Nodes.Add(portTreeNode);
            }

            treeViewDevices.ExpandAll();
        }

        /// <summary>
        /// Searches depth-first and pre-order from tnParent, including tnParent itself, for the
        /// first node whose Text equals portName exactly. Returns null when none matches or when
        /// tnParent is null.
        /// </summary>
        private TreeNode FindTreeNode(string portName, TreeNode tnParent)
        {
            if (tnParent == null) return null;
            if (tnParent.Text == portName) return tnParent;

            TreeNode tnRet = null;
            foreach (TreeNode tn in tnParent.Nodes)
            {
                tnRet = FindTreeNode(portName, tn);
                if (tnRet != null)
                {
                    break;
                }
            }
            return tnRet;
        }

        /// <summary>
        /// Places a found device under the node of its port, with text made of the device name, two
        /// dashes and the settings summary from GetCommParams. The port node must already be in the
        /// tree; none is created for an unknown port.
        /// </summary>
        private void AddDevices(DeviceCommParams deviceCommParams)
        {
            string port = deviceCommParams.commPort;
            TreeNode tnMatch = null;

            //searc port
            TreeNodeCollection tnc = this.treeViewDevices.Nodes;
            foreach (TreeNode tn in tnc)
            {
                // Roots are searched in turn and the first node with matching text wins, so only
                // that node receives the device.
                TreeNode tnSearch = FindTreeNode(port, tn);
                if (tnSearch != null)
                {
                    tnMatch = tnSearch;
                    break;
                }
            }

            TreeNode deviceTreeNode = new TreeNode();
            deviceTreeNode.Text = string.Format("{0}--{1}",
                                                deviceCommParams.deviceName, GetCommParams(deviceCommParams));
            // treeViewDevices_MouseDoubleClick reads this Tag back to learn the device and its
            // settings.
            deviceTreeNode.Tag = deviceCommParams;
            tnMatch.Nodes.Add(deviceTreeNode);

            this.treeViewDevices.ExpandAll();
        }

        /// <summary>
        /// Turns the stored numeric settings back into display names by a linear search of each
        /// Constant list. It then fills the localized INFO_DEVICE_COMM_INFO format with address,
        /// protocol, port, baud rate, data bits, parity and stop bits as arguments 0 to 6.
        /// </summary>
        private string GetCommParams(DeviceCommParams deviceCommParams)
        {
            byte modbusAddress = (byte)deviceCommParams.modbusAddress;
            string port = deviceCommParams.commPort;

            //baudrate
            DataItem item = null;
            // If no entry matches, the loop ends with item on the list's last entry, so that
            // entry's name is shown; the same holds for each list below.
            for (int index = 0; index < Constant.commBaudrate.Count; index++)
            {
                item = (DataItem)Constant.commBaudrate[index];
                if (item.value == deviceCommParams.commBaudrate)
                {
                    break;
                }
            }
            string baudrate = item.name;

            //protocol
            for (int index = 0; index < Constant.commProtocol.Count; index++)
            {
                item = (DataItem)Constant.commProtocol[index];
                if (item.value == deviceCommParams.commProtocol)
                {
                    break;
                }
            }
            string protocol = item.name;

            //databits
            for (int index = 0; index < Constant.commDatabits.Count; index++)
            {
                item = (DataItem)Constant.commDatabits[index];
                if (item.value == deviceCommParams.commDatabits)
                {
                    break;
                }
            }
            string databits = item.name;

            //parity
            for (int index = 0; index < Constant.commParity.Count; index++)
            {
                item = (DataItem)Constant.commParity[index];
                if (item.value == (int)deviceCommParams.commParity)
                {
                    break;
                }
            }
            string parity = item.name;

            //stopbits
            for (int index = 0; index < Constant.commStopbits.Count; index++)
            {
                item = (DataItem)Constant.commStopbits[index];
                if (item.value == (int)deviceCommParams.commStopbits)
                {
                    break;
                }
            }
            string stopbits = item.name;

            string result = string.Format(Properties.Resources.ResourceManager.GetString("INFO_DEVICE_COMM_INFO"),
                                                       modbusAddress, protocol, port, baudrate,
                                                       databits, parity, stopbits);
            return result;
        }

        /// <summary>
        /// Removes device nodes but keeps the port nodes: FindCom clears the children of each node
        /// whose text starts with "COM". Devices under a port whose name does not start with "COM"
        /// stay.
        /// </summary>
        private void RemoveAllDevices()
        {
            string port = "COM";

            TreeNodeCollection tnc = this.treeViewDevices.Nodes;
            foreach (TreeNode tn in tnc)
            {
                // The return value is not used; the call is made for its clearing effect.
                TreeNode tnSearch = FindCom(port, tn);
            }

            this.treeViewDevices.ExpandAll();
        }

        /// <summary>
        /// Walks the tree from tnParent. A node whose text starts with portName loses all its
        /// children, and the walk does not go below it. Other nodes are searched recursively. Every
        /// path returns null, so each root's whole subtree is visited.
        /// </summary>
        private TreeNode FindCom(string portName, TreeNode tnParent)
        {
            if (tnParent == null) return null;
            if (tnParent.Text.StartsWith(portName))
            {
                tnParent.Nodes.Clear();
                return null;
            }

            TreeNode tnRet = null;
            foreach (TreeNode tn in tnParent.Nodes)
            {
                tnRet = FindCom(portName, tn);
                if (tnRet != null)
                {
                    break;
                }
            }
            return tnRet;
        }

        private void StopComm()
        {
            // Stops every communication controller through the shared CommPortManager instance;
            // called before a search, on exit and when the window closes.
            CommPortManager.GetInstance().StopAllCommController();
        }

        //search device,.
        private void toolStripButtonSearchDevices_Click(object sender, EventArgs e)
        {
            // A search starts only after the user confirms stopping communication here; any other
            // answer returns and leaves devices and connections as they are.
            FormStopComm forStopComm = new FormStopComm();
            forStopComm.StartPosition = FormStartPosition.CenterParent; //central
            if (forStopComm.ShowDialog() == DialogResult.OK)
            {
                StopComm();
            }
            else
            {
                return;
            }

            //clean all device info
            RemoveAllDevices();

            //search device
            FormDeviceSearchParams formDeviceSearchParams = new FormDeviceSearchParams();
            if (DialogResult.OK == formDeviceSearchParams.ShowDialog())
            {
                // Stored in the field before the worker starts, because ProcessProgress reads it
                // on the worker thread.
                deviceSearchParams = formDeviceSearchParams.deviceSearchParams;

                notifyForm = new FormProgress();
                notifyForm.StartPosition = FormStartPosition.CenterParent; //central
                bkWorker.WorkerReportsProgress = true;
                // No other search starts until this one has completed, even when its dialog is
                // closed early.
                toolStripButtonSearchDevices.Enabled = false;
                bkWorker.RunWorkerAsync();
                // Blocks here until the progress form closes, either from CompleteWork when the
                // search ends or by the user.
                notifyForm.ShowDialog();
                // If the user closed the form early, this sets CancellationPending and the worker
                // stops after its current probe; after a finished search it has no effect on the
                // loop.
                bkWorker.CancelAsync();
            }

            this.treeViewDevices.ExpandAll();
        }

        private void treeViewDevices_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The double-clicked node is taken to be the selected node.
            TreeNode tn = this.treeViewDevices.SelectedNode;
            if (tn != null)
            {
                // Only device nodes carry DeviceCommParams in Tag; the root and port nodes have a
                // null Tag and are passed over by the check below.
                DeviceCommParams deviceCommParams = (DeviceCommParams)(tn.Tag);

                if (deviceCommParams != null)
                {
                    // Only these five device names switch the tab. Other names, including unknown
                    // ones, leave the current tab unchanged.
                    if (deviceCommParams.deviceName.Equals(Constant.CONST_DEVICE_GIANT522))
                    {
                        // Selects the tab first, then hands the settings to each control of the
                        // matching type in it, of which FormMain_Load added one.
                        this.tabControlDevices.SelectedTab = this.tabPageGiant522;

                        foreach (Control control in this.tabPageGiant522.Controls)
                        {
                            if (control is UCGiant522)
                            {
                                UCGiant522 usercontrol = (UCGiant522)control;
                                usercontrol.DeviceCommParams = deviceCommParams;
                            }
                        }
                    }

                    if (deviceCommParams.deviceName.Equals(Constant.CONST_DEVICE_GIANT520))
                    {
                        this.tabControlDevices.SelectedTab = this.tabPageGiant520;

                        foreach (Control control in this.tabPageGiant520.Controls)
                        {
                            if (control is UCGiant520)
                            {
                                UCGiant520 usercontrol = (UCGiant520)control;
                                usercontrol.DeviceCommParams = deviceCommParams;
                            }
                        }
                    }

                    if (deviceCommParams.deviceName.Equals(Constant.CONST_DEVICE_GIANT204))
                    {
                        this.tabControlDevices.SelectedTab = this.tabPageGiant204;

                        foreach (Control control in this.tabPageGiant204.Controls)
                        {
                            if (control is UCGiant204)
                            {
                                UCGiant204 usercontrol = (UCGiant204)control;
                                usercontrol.DeviceCommParams = deviceCommParams;
                            }
                        }
                    }

                    if (deviceCommParams.deviceName.Equals(Constant.CONST_DEVICE_GIANT521))
                    {
                        this.tabControlDevices.SelectedTab = this.tabPageGiant521;

                        foreach (Control control in this.tabPageGiant521.Controls)
                        {
                            if (control is UCGiant521)
                            {
                                UCGiant521 usercontrol = (UCGiant521)control;
                                usercontrol.DeviceCommParams = deviceCommParams;
                            }
                        }
                    }

                    if (deviceCommParams.deviceName.Equals(Constant.CONST_DEVICE_GIANT622))
                    {
                        this.tabControlDevices.SelectedTab = this.tabPageGiant622;

                        foreach (Control control in this.tabPageGiant622.Controls)
                        {
                            if (control is UCGiant622)
                            {
                                UCGiant622 usercontrol = (UCGiant622)control;
                                usercontrol.DeviceCommParams = deviceCommParams;
                            }
                        }
                    }
                }
            }
        }

        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops communication whenever the main window closes.
            this.StopComm();
        }

        //===================================================================================================
        // ToolBar event
        //===================================================================================================
        private void toolStripButtonExit_Click(object sender, EventArgs e)
        {
            // Both texts of the confirmation come from the localized resources.
            string confirmtitle = global::Com.DrasaRen.GiantOneSet.Properties.Resources.ResourceManager.GetString("DLG_TITLE_CONFIRM");
            string confirmtext = global::Com.DrasaRen.GiantOneSet.Properties.Resources.ResourceManager.GetString("INFO_APPLICATION_CONFIRM_EXIT");
            FormConfirm forConfirm = new FormConfirm(confirmtitle, confirmtext);
            if (forConfirm.ShowDialog() == DialogResult.OK)
            {
                this.StopComm();
            }
            else
            {
                return;
            }

            // Ends the process at once, after communication has been stopped; declining the
            // confirmation returns before reaching this.
            System.Environment.Exit(0);
        }

        private void toolStripButtonAboutUs_Click(object sender, EventArgs e)
        {
            FormAboutUs formAboutUs = new FormAboutUs();
            formAboutUs.ShowDialog();
        }

        private void toolStripButtonLanguage_Click(object sender, EventArgs e)
        {
            FormLanguageSelect formLanguageSelect = new FormLanguageSelect();
            // Shown modally and centered on this window; nothing here acts on its result.
            formLanguageSelect.StartPosition = FormStartPosition.CenterParent;
            formLanguageSelect.ShowDialog();
        }
        
    }
}
