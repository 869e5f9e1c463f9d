/*
 * Runs Modbus holding-register traffic for one device over a serial port on a single worker
 * thread. It turns each queued CommRequest into a read or write and each outcome into a
 * CommResponse. Other threads hand work in through AddUserRequest and AddCommonRequest, which
 * append to two lists under their SyncRoot locks. DoWork takes the oldest entry from the first
 * list and cycles through the second, reporting results and failures through the MessageSend event
 * on the worker's thread. Requests added before DoWork starts wait in the lists until the loop
 * reaches them. RequestStop ends the loop once the request in progress is done, and the port is
 * then closed.
 */
using Com.DrasaRen.GiantOneSet.Common;
using Com.DrasaRen.GiantOneSet.Properties;
using Modbus.Device;
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Threading;

namespace Com.DrasaRen.GiantOneSet.GUI.Giant520
{
    /// <summary>
    /// Owns one serial Modbus link to a single device and runs all traffic on the thread that
    /// calls DoWork. User commands are served one at a time, oldest first. Polling commands are
    /// repeated in turn whenever no user command is waiting. Every handled command is reported
    /// through MessageSend.
    /// </summary>
    public class CommSrviceGiant520{

        public Thread sendthread;
        /// <summary>
        /// Set by RequestStop from another thread and read by the DoWork loop on each pass.
        /// Volatile makes the loop see the new value instead of a cached one, so the stop is
        /// noticed between requests.
        /// </summary>
        private volatile bool _shouldStop;

        /// <summary>
        /// Signature for MessageSend handlers; e is built from the CommResponse prepared for one
        /// request.
        /// </summary>
        public delegate void MessageEventHandler(object sender, MessageEventArgs e);

        /// <summary>
        /// Holds the port name, line settings, protocol choice, timeout, retry count and slave
        /// address. Only DoWork reads it: the line and transport settings once at start-up, and
        /// modbusAddress again for every request.
        /// </summary>
        private DeviceCommParams deviceCommParams = null;
        /// <summary>
        /// Pending one-shot requests, served oldest first and removed once taken. It is guarded by
        /// its own SyncRoot because AddUserRequest runs on other threads while DoWork removes
        /// entries.
        /// </summary>
        private List<CommRequest> listUserRequest = new List<CommRequest>();
        /// <summary>
        /// Polling requests, which DoWork reads but never removes. It walks them in a ring using
        /// cIndex, so each entry stays in rotation for the life of the service. This class only
        /// ever appends to this private list, which keeps cIndex below Count.
        /// </summary>
        private List<CommRequest> listCommonRequest = new List<CommRequest>();

        /// <summary>
        /// Keeps the settings reference only; no port is opened until DoWork runs.
        /// </summary>
        public CommSrviceGiant520(DeviceCommParams deviceCommParams) {
            this.deviceCommParams = deviceCommParams;
        }

        /// <summary>
        /// Queues a request for the worker's next free pass. It is taken before any polling
        /// request, and requests added from several threads are served in the order their calls got
        /// the lock.
        /// </summary>
        public void AddUserRequest(CommRequest commRequest) {
            lock (((System.Collections.ICollection)listUserRequest).SyncRoot) {
                listUserRequest.Add(commRequest);
            }
        }

        /// <summary>
        /// Adds a request to the polling ring. The list allows duplicates, so a request added twice
        /// is polled twice per round. A newly added entry joins the round when cIndex reaches its
        /// position.
        /// </summary>
        public void AddCommonRequest(CommRequest commRequest) {
            lock (((System.Collections.ICollection)listCommonRequest).SyncRoot) {
                listCommonRequest.Add(commRequest);
            }
        }

        /// <summary>
        /// Raised once for each request that matches a case in DoWork, and once if the port fails
        /// to open. Handlers run on the DoWork thread, not on the thread that queued the request.
        /// </summary>
        public event MessageEventHandler MessageSend;

        /// <summary>
        /// Public, so callers can push a response through the same event. With no subscribers the
        /// response is dropped. A handler that updates Windows Forms controls has to marshal to the
        /// control's thread itself, since nothing here does.
        /// </summary>
        public void OnMessageSend(object sender, MessageEventArgs e) {
            if (MessageSend != null) {
                MessageSend(sender, e);
            }
        }

        /// <summary>
        /// Blocking loop meant to be the body of a worker thread. It opens the port, builds the
        /// Modbus master, then serves at most one request per pass until RequestStop is called.
        /// </summary>
        public void DoWork()
        {
            // Declared outside the try so the catch can dispose a port object that was created but
            // could not be opened.
            SerialPort sp = null;
            try
            {
                // Line settings come straight from deviceCommParams; other SerialPort properties
                // such as handshake keep their defaults.
                sp = new System.IO.Ports.SerialPort(deviceCommParams.commPort);
                sp.BaudRate = deviceCommParams.commBaudrate;
                sp.DataBits = deviceCommParams.commDatabits;
                sp.Parity = deviceCommParams.commParity;
                sp.StopBits = deviceCommParams.commStopbits;
                // Open throws if the port name is unknown or the port is already in use, and that
                // lands in the catch below.
                sp.Open();
            }
            catch (Exception ex)
            {
                // The port could not be opened, so the failure is reported once and the worker
                // ends instead of running requests on a port that is not open.
                CommResponse openResponse = new CommResponse();
                openResponse.errorCode = -1;
                openResponse.errorText = Resources.INFO_COMM_EXCEPTION + ex.Message;
                OnMessageSend(this, new MessageEventArgs(openResponse));
                if (sp != null)
                {
                    sp.Dispose();
                }
                return;
            }

            // RTU or ASCII framing, as the settings name, over the opened port. The master is used
            // only from this thread.
            IModbusSerialMaster master = deviceCommParams.commProtocol == (int)UsartProtocol.SER_PROTOCOL_MODBUS_ASCII
                ? ModbusSerialMaster.CreateAscii(sp) : ModbusSerialMaster.CreateRtu(sp);
            // The timeout and retry count come from the settings. ReadTimeout is the value the
            // SET_TDD, SET_USART and SET_MODINFO cases save and put back around their longer
            // waits.
            master.Transport.ReadTimeout = deviceCommParams.commTimeout;
            master.Transport.Retries = deviceCommParams.commRetryCount;
            master.Transport.WaitToRetryMilliseconds = 50;
            // Position in listCommonRequest of the next polling request. It lives outside the loop
            // so that a user request only interrupts the round, and polling resumes at the same
            // place afterwards.
            int cIndex = 0;
            // The stop flag is checked only here. RequestStop therefore takes effect only after
            // the current request has finished, including any Modbus timeouts and retries.
            while (!_shouldStop)
            {
                ushort[] data = null;
                CommRequest cmdreq = null;
                // User requests come first. The head of the list is read and removed under the
                // same lock that AddUserRequest takes, so an entry is handed out once and an Add
                // cannot interleave with the removal.
                lock (((System.Collections.ICollection)listUserRequest).SyncRoot) {
                    if (listUserRequest.Count > 0) {
                        cmdreq = listUserRequest[0];
                        listUserRequest.RemoveAt(0);
                    }
                }

                // Reached only when no user request was waiting. The polling entry is read but not
                // removed; cIndex advances and wraps, so with three entries the picks run 0, 1, 2,
                // 0, 1 and so on.
                if (cmdreq == null) {
                    lock (((System.Collections.ICollection)listCommonRequest).SyncRoot) {
                        if (listCommonRequest.Count > 0) {
                            cmdreq = listCommonRequest[cIndex++];
                            // The wrap check uses the current Count, so an entry appended
                            // mid-round is reached before the wrap. With entries A and B, after A
                            // is picked cIndex is 1; if C is added, B is picked next, cIndex
                            // becomes 2, which is below Count 3, and C follows.
                            if (cIndex >= listCommonRequest.Count) {
                                cIndex = 0;
                            }
                        }
                    }
                }
                // With both lists empty the pass ends without a request, and the loop goes
                // straight round to check the stop flag and the lists again.
                if (cmdreq == null)
                    continue;

                // Starts as a failure with the command echoed, so the catch blocks can send it as
                // it is. Each case sets errorCode 0 only after its Modbus call returns.
                CommResponse resp = new CommResponse();
                resp.command = cmdreq.command;
                resp.errorCode = -1;

                try
                {
                    // cmdreq.command is cast to the enum. A value with no case below leaves the
                    // switch without sending any message; a user request with such a value is
                    // simply gone from its list.
                    switch ((ENUM_COMMAND_GIANT520)(cmdreq.command))
                    {
                        case ENUM_COMMAND_GIANT520.GET_MEASVALUE:
                            // Reads three consecutive registers from MBR_WEIGHT0_VALUE_MSV0. The
                            // first two go into one DataUnion and the third alone into a second,
                            // so handlers find them as resp.data[0] and resp.data[1].
                            data = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Giant520DataModel.MBR_WEIGHT0_VALUE_MSV0, 3);
                            DataUnion datau;
                            datau = new DataUnion();
                            // data[0] goes into USHORT16_1 and data[1] into USHORT16_0. For
                            // registers {0x0001, 0x86A0}, USHORT16_1 is 0x0001 and USHORT16_0 is
                            // 0x86A0; every two-register read below uses this order.
                            datau.USHORT16_1 = data[0];
                            datau.USHORT16_0 = data[1];
                            resp.data.Add(datau);

                            // Only USHORT16_0 of this second union is set from the third register;
                            // its other fields keep whatever a new DataUnion holds.
                            ushort u16_2 = (ushort)(data[2]);
                            datau = new DataUnion();
                            datau.USHORT16_0 = u16_2;
                            resp.data.Add(datau);

                            resp.errorText = Resources.INFO_READ_SUCCESS;
                            resp.errorCode = 0;
                            // Sent from inside the try, so a failed read skips this line and the
                            // catch sends the response with errorCode still -1.
                            OnMessageSend(this, new MessageEventArgs(resp));
                            break;
                        case ENUM_COMMAND_GIANT520.GET_WEIGHT_LDW:
                            // Two registers at MBR_WEIGHT0_USERCALIB_LDW0, joined into one union
                            // in the same order as the measured value.
                            data = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Giant520DataModel.MBR_WEIGHT0_USERCALIB_LDW0, 2);
                            datau = new DataUnion();
                            datau.USHORT16_1 = data[0];
                            datau.USHORT16_0 = data[1];
                            resp.data.Add(datau);

                            resp.errorText = Resources.INFO_READ_SUCCESS;
                            resp.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(resp));
                            break;
                        case ENUM_COMMAND_GIANT520.SET_WEIGHT_LDW:
                            // The write mirrors the read: USHORT16_1 goes to the first register
                            // and USHORT16_0 to the second, so a value read with GET_WEIGHT_LDW
                            // and sent back unchanged lands in the same registers. cmdreq.data
                            // must have an entry 0; otherwise the general catch reports the
                            // failure before anything is sent.
                            ushort[] setVal = new ushort[2];
                            setVal[0] = (ushort)cmdreq.data[0].USHORT16_1;
                            setVal[1] = (ushort)cmdreq.data[0].USHORT16_0;
                            ushort mbr = Giant520DataModel.MBR_WEIGHT0_USERCALIB_LDW0;
                            // Function 16, write multiple registers, is used here and for the
                            // single-register writes below, each with an array of the needed
                            // length.
                            master.WriteMultipleRegisters((byte)(deviceCommParams.modbusAddress), mbr, setVal);

                            resp.errorText = Resources.INFO_WRITE_SUCCESS;
                            resp.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(resp));
                            break;
                        case ENUM_COMMAND_GIANT520.GET_WEIGHT_LWT:
                            // The LWT, NOV and FUS pairs below repeat the LDW read and write
                            // pattern, each on its own base register.
                            data = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Giant520DataModel.MBR_WEIGHT0_USERCALIB_LWT0, 2);
                            datau = new DataUnion();
                            datau.USHORT16_1 = data[0];
                            datau.USHORT16_0 = data[1];
                            resp.data.Add(datau);

                            resp.errorText = Resources.INFO_READ_SUCCESS;
                            resp.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(resp));
                            break;
                        case ENUM_COMMAND_GIANT520.SET_WEIGHT_LWT:
                            setVal = new ushort[2];
                            setVal[0] = (ushort)cmdreq.data[0].USHORT16_1;
                            setVal[1] = (ushort)cmdreq.data[0].USHORT16_0;
                            mbr = Giant520DataModel.MBR_WEIGHT0_USERCALIB_LWT0;
                            master.WriteMultipleRegisters((byte)(deviceCommParams.modbusAddress), mbr, setVal);

                            resp.errorText = Resources.INFO_WRITE_SUCCESS;
                            resp.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(resp));
                            break;
                        case ENUM_COMMAND_GIANT520.GET_WEIGHT_NOV:
                            data = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Giant520DataModel.MBR_WEIGHT0_USERCALIB_NOV0, 2);
                            datau = new DataUnion();
                            datau.USHORT16_1 = data[0];
                            datau.USHORT16_0 = data[1];
                            resp.data.Add(datau);

                            resp.errorText = Resources.INFO_READ_SUCCESS;
                            resp.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(resp));
                            break;
                        case ENUM_COMMAND_GIANT520.SET_WEIGHT_NOV:
                            setVal = new ushort[2];
                            setVal[0] = (ushort)cmdreq.data[0].USHORT16_1;
                            setVal[1] = (ushort)cmdreq.data[0].USHORT16_0;
                            mbr = Giant520DataModel.MBR_WEIGHT0_USERCALIB_NOV0;
                            master.WriteMultipleRegisters((byte)(deviceCommParams.modbusAddress), mbr, setVal);

                            resp.errorText = Resources.INFO_WRITE_SUCCESS;
                            resp.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(resp));
                            break;
                        case ENUM_COMMAND_GIANT520.GET_WEIGHT_FUS:
                            data = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Giant520DataModel.MBR_WEIGHT0_USERCALIB_FUS0, 2);
                            datau = new DataUnion();
                            datau.USHORT16_1 = data[0];
                            datau.USHORT16_0 = data[1];
                            resp.data.Add(datau);

                            resp.errorText = Resources.INFO_READ_SUCCESS;
                            resp.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(resp));
                            break;
                        case ENUM_COMMAND_GIANT520.SET_WEIGHT_FUS:
                            setVal = new ushort[2];
                            setVal[0] = (ushort)cmdreq.data[0].USHORT16_1;
                            setVal[1] = (ushort)cmdreq.data[0].USHORT16_0;
                            mbr = Giant520DataModel.MBR_WEIGHT0_USERCALIB_FUS0;
                            master.WriteMultipleRegisters((byte)(deviceCommParams.modbusAddress), mbr, setVal);

                            resp.errorText = Resources.INFO_WRITE_SUCCESS;
                            resp.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(resp));
                            break;
                        case ENUM_COMMAND_GIANT520.GET_WEIGHT_GAIN:
                            // From here on, single-register reads put the one value into
                            // USHORT16_0 of a fresh union and leave USHORT16_1 unset.
                            data = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Giant520DataModel.MBR_WEIGHT0_ADCCFG_GAIN, 1);
                            datau = new DataUnion();
                            datau.USHORT16_0 = data[0];
                            resp.data.Add(datau);

                            resp.errorText = Resources.INFO_READ_SUCCESS;
                            resp.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(resp));
                            break;
                        case ENUM_COMMAND_GIANT520.SET_WEIGHT_GAIN:
                            // Single-register writes take only USHORT16_0 of the first request
                            // entry; any other fields or entries in cmdreq.data are ignored.
                            setVal = new ushort[1];
                            setVal[0] = (ushort)cmdreq.data[0].USHORT16_0;
                            mbr = Giant520DataModel.MBR_WEIGHT0_ADCCFG_GAIN;
                            master.WriteMultipleRegisters((byte)(deviceCommParams.modbusAddress), mbr, setVal);

                            resp.errorText = Resources.INFO_WRITE_SUCCESS;
                            resp.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(resp));
                            break;
                        case ENUM_COMMAND_GIANT520.GET_WEIGHT_UBS:
                            data = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Giant520DataModel.MBR_WEIGHT0_ADCCFG_UBS, 1);
                            datau = new DataUnion();
                            datau.USHORT16_0 = data[0];
                            resp.data.Add(datau);

                            resp.errorText = Resources.INFO_READ_SUCCESS;
                            resp.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(resp));
                            break;
                        case ENUM_COMMAND_GIANT520.SET_WEIGHT_UBS:
                            setVal = new ushort[1];
                            setVal[0] = (ushort)cmdreq.data[0].USHORT16_0;
                            mbr = Giant520DataModel.MBR_WEIGHT0_ADCCFG_UBS;
                            master.WriteMultipleRegisters((byte)(deviceCommParams.modbusAddress), mbr, setVal);

                            resp.errorText = Resources.INFO_WRITE_SUCCESS;
                            resp.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(resp));
                            break;
                        case ENUM_COMMAND_GIANT520.GET_WEIGHT_ICR:
                            data = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Giant520DataModel.MBR_WEIGHT0_ADCCFG_ICR, 1);
                            datau = new DataUnion();
                            datau.USHORT16_0 = data[0];
                            resp.data.Add(datau);

                            resp.errorText = Resources.INFO_READ_SUCCESS;
                            resp.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(resp));
                            break;
                        case ENUM_COMMAND_GIANT520.SET_WEIGHT_ICR:
                            setVal = new ushort[1];
                            setVal[0] = (ushort)cmdreq.data[0].USHORT16_0;
                            mbr = Giant520DataModel.MBR_WEIGHT0_ADCCFG_ICR;
                            master.WriteMultipleRegisters((byte)(deviceCommParams.modbusAddress), mbr, setVal);

                            resp.errorText = Resources.INFO_WRITE_SUCCESS;
                            resp.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(resp));
                            break;
                        case ENUM_COMMAND_GIANT520.GET_WEIGHT_FMD:
                            // FMD, ASF and ADI are STAT registers read and written one at a time
                            // with the same pattern as GAIN.
                            data = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Giant520DataModel.MBR_WEIGHT0_STAT_FMD, 1);
                            datau = new DataUnion();
                            datau.USHORT16_0 = data[0];
                            resp.data.Add(datau);

                            resp.errorText = Resources.INFO_READ_SUCCESS;
                            resp.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(resp));
                            break;
                        case ENUM_COMMAND_GIANT520.SET_WEIGHT_FMD:
                            setVal = new ushort[1];
                            setVal[0] = (ushort)cmdreq.data[0].USHORT16_0;
                            mbr = Giant520DataModel.MBR_WEIGHT0_STAT_FMD;
                            master.WriteMultipleRegisters((byte)(deviceCommParams.modbusAddress), mbr, setVal);

                            resp.errorText = Resources.INFO_WRITE_SUCCESS;
                            resp.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(resp));
                            break;
                        case ENUM_COMMAND_GIANT520.GET_WEIGHT_ASF:
                            data = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Giant520DataModel.MBR_WEIGHT0_STAT_ASF, 1);
                            datau = new DataUnion();
                            datau.USHORT16_0 = data[0];
                            resp.data.Add(datau);

                            resp.errorText = Resources.INFO_READ_SUCCESS;
                            resp.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(resp));
                            break;
                        case ENUM_COMMAND_GIANT520.SET_WEIGHT_ASF:
                            setVal = new ushort[1];
                            setVal[0] = (ushort)cmdreq.data[0].USHORT16_0;
                            mbr = Giant520DataModel.MBR_WEIGHT0_STAT_ASF;
                            master.WriteMultipleRegisters((byte)(deviceCommParams.modbusAddress), mbr, setVal);

                            resp.errorText = Resources.INFO_WRITE_SUCCESS;
                            resp.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(resp));
                            break;
                        case ENUM_COMMAND_GIANT520.GET_WEIGHT_ADI:
                            data = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Giant520DataModel.MBR_WEIGHT0_STAT_ADI, 1);
                            datau = new DataUnion();
                            datau.USHORT16_0 = data[0];
                            resp.data.Add(datau);

                            resp.errorText = Resources.INFO_READ_SUCCESS;
                            resp.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(resp));
                            break;
                        case ENUM_COMMAND_GIANT520.SET_WEIGHT_ADI:
                            setVal = new ushort[1];
                            setVal[0] = (ushort)cmdreq.data[0].USHORT16_0;
                            mbr = Giant520DataModel.MBR_WEIGHT0_STAT_ADI;
                            master.WriteMultipleRegisters((byte)(deviceCommParams.modbusAddress), mbr, setVal);

                            resp.errorText = Resources.INFO_WRITE_SUCCESS;
                            resp.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(resp));
                            break;
                        // TDD has only a write case; this switch has no matching read.
                        case ENUM_COMMAND_GIANT520.SET_WEIGHT_TDD:
                            setVal = new ushort[1];
                            setVal[0] = (ushort)cmdreq.data[0].USHORT16_0;
                            mbr = Giant520DataModel.MBR_WEIGHT0_TDD;
                            // This write runs with 1000 ms write and read timeouts instead of the
                            // configured ones. The previous values are saved first and put back
                            // once the write returns, so later requests go on using commTimeout.
                            int oldWriteTimeout = master.Transport.WriteTimeout;
                            int oldReadTimeout = master.Transport.ReadTimeout;
                            master.Transport.WriteTimeout = 1000;
                            master.Transport.ReadTimeout = 1000;
                            master.WriteMultipleRegisters((byte)(deviceCommParams.modbusAddress), mbr, setVal);
                            master.Transport.WriteTimeout = oldWriteTimeout;
                            master.Transport.ReadTimeout = oldReadTimeout;

                            resp.errorText = Resources.INFO_WRITE_SUCCESS;
                            resp.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(resp));
                            break;
                        case ENUM_COMMAND_GIANT520.GET_WEIGHT_COC:
                            data = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Giant520DataModel.MBR_WEIGHT0_STAT_COC, 1);
                            datau = new DataUnion();
                            datau.USHORT16_0 = data[0];
                            resp.data.Add(datau);

                            resp.errorText = Resources.INFO_READ_SUCCESS;
                            resp.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(resp));
                            break;
                        case ENUM_COMMAND_GIANT520.SET_WEIGHT_COC:
                            setVal = new ushort[1];
                            setVal[0] = (ushort)cmdreq.data[0].USHORT16_0;
                            mbr = Giant520DataModel.MBR_WEIGHT0_STAT_COC;
                            master.WriteMultipleRegisters((byte)(deviceCommParams.modbusAddress), mbr, setVal);

                            resp.errorText = Resources.INFO_WRITE_SUCCESS;
                            resp.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(resp));
                            break;
                        case ENUM_COMMAND_GIANT520.GET_WEIGHT_DIV:
                            // DIV, ZSE, ZCR, ZTR and ZTS below are ZEROOPER registers, each read
                            // and written as a single value, with one register constant shared by
                            // each GET and SET pair.
                            data = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Giant520DataModel.MBR_WEIGHT0_ZEROOPER_DIV, 1);
                            datau = new DataUnion();
                            datau.USHORT16_0 = data[0];
                            resp.data.Add(datau);

                            resp.errorText = Resources.INFO_READ_SUCCESS;
                            resp.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(resp));
                            break;
                        case ENUM_COMMAND_GIANT520.SET_WEIGHT_DIV:
                            setVal = new ushort[1];
                            setVal[0] = (ushort)cmdreq.data[0].USHORT16_0;
                            mbr = Giant520DataModel.MBR_WEIGHT0_ZEROOPER_DIV;
                            master.WriteMultipleRegisters((byte)(deviceCommParams.modbusAddress), mbr, setVal);

                            resp.errorText = Resources.INFO_WRITE_SUCCESS;
                            resp.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(resp));
                            break;
                        case ENUM_COMMAND_GIANT520.GET_WEIGHT_ZSE:
                            data = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Giant520DataModel.MBR_WEIGHT0_ZEROOPER_ZSE, 1);
                            datau = new DataUnion();
                            datau.USHORT16_0 = data[0];
                            resp.data.Add(datau);

                            resp.errorText = Resources.INFO_READ_SUCCESS;
                            resp.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(resp));
                            break;
                        case ENUM_COMMAND_GIANT520.SET_WEIGHT_ZSE:
                            setVal = new ushort[1];
                            setVal[0] = (ushort)cmdreq.data[0].USHORT16_0;
                            mbr = Giant520DataModel.MBR_WEIGHT0_ZEROOPER_ZSE;
                            master.WriteMultipleRegisters((byte)(deviceCommParams.modbusAddress), mbr, setVal);

                            resp.errorText = Resources.INFO_WRITE_SUCCESS;
                            resp.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(resp));
                            break;
                        case ENUM_COMMAND_GIANT520.GET_WEIGHT_ZCR:
                            data = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Giant520DataModel.MBR_WEIGHT0_ZEROOPER_ZCR, 1);
                            datau = new DataUnion();
                            datau.USHORT16_0 = data[0];
                            resp.data.Add(datau);

                            resp.errorText = Resources.INFO_READ_SUCCESS;
                            resp.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(resp));
                            break;
                        case ENUM_COMMAND_GIANT520.SET_WEIGHT_ZCR:
                            setVal = new ushort[1];
                            setVal[0] = (ushort)cmdreq.data[0].USHORT16_0;
                            mbr = Giant520DataModel.MBR_WEIGHT0_ZEROOPER_ZCR;
                            master.WriteMultipleRegisters((byte)(deviceCommParams.modbusAddress), mbr, setVal);

                            resp.errorText = Resources.INFO_WRITE_SUCCESS;
                            resp.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(resp));
                            break;
                        case ENUM_COMMAND_GIANT520.GET_WEIGHT_ZTR:
                            data = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Giant520DataModel.MBR_WEIGHT0_ZEROOPER_ZTR, 1);
                            datau = new DataUnion();
                            datau.USHORT16_0 = data[0];
                            resp.data.Add(datau);

                            resp.errorText = Resources.INFO_READ_SUCCESS;
                            resp.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(resp));
                            break;
                        case ENUM_COMMAND_GIANT520.SET_WEIGHT_ZTR:
                            setVal = new ushort[1];
                            setVal[0] = (ushort)cmdreq.data[0].USHORT16_0;
                            mbr = Giant520DataModel.MBR_WEIGHT0_ZEROOPER_ZTR;
                            master.WriteMultipleRegisters((byte)(deviceCommParams.modbusAddress), mbr, setVal);

                            resp.errorText = Resources.INFO_WRITE_SUCCESS;
                            resp.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(resp));
                            break;
                        case ENUM_COMMAND_GIANT520.GET_WEIGHT_ZTS:
                            data = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Giant520DataModel.MBR_WEIGHT0_ZEROOPER_ZTS, 1);
                            datau = new DataUnion();
                            datau.USHORT16_0 = data[0];
                            resp.data.Add(datau);

                            resp.errorText = Resources.INFO_READ_SUCCESS;
                            resp.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(resp));
                            break;
                        case ENUM_COMMAND_GIANT520.SET_WEIGHT_ZTS:
                            setVal = new ushort[1];
                            setVal[0] = (ushort)cmdreq.data[0].USHORT16_0;
                            mbr = Giant520DataModel.MBR_WEIGHT0_ZEROOPER_ZTS;
                            master.WriteMultipleRegisters((byte)(deviceCommParams.modbusAddress), mbr, setVal);

                            resp.errorText = Resources.INFO_WRITE_SUCCESS;
                            resp.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(resp));
                            break;
                        case ENUM_COMMAND_GIANT520.GET_WEIGHT_TAS:
                            data = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Giant520DataModel.MBR_WEIGHT0_STAT_TAS, 1);
                            datau = new DataUnion();
                            datau.USHORT16_0 = data[0];
                            resp.data.Add(datau);

                            resp.errorText = Resources.INFO_READ_SUCCESS;
                            resp.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(resp));
                            break;
                        case ENUM_COMMAND_GIANT520.SET_WEIGHT_TAS:
                            setVal = new ushort[1];
                            setVal[0] = (ushort)cmdreq.data[0].USHORT16_0;
                            mbr = Giant520DataModel.MBR_WEIGHT0_STAT_TAS;
                            master.WriteMultipleRegisters((byte)(deviceCommParams.modbusAddress), mbr, setVal);

                            resp.errorText = Resources.INFO_WRITE_SUCCESS;
                            resp.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(resp));
                            break;
                        case ENUM_COMMAND_GIANT520.GET_WEIGHT_TAV:
                            // TAV is the one two-register value outside the user-calibration
                            // block; it uses the same word order as LDW.
                            data = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Giant520DataModel.MBR_WEIGHT0_TAV_TAV0, 2);
                            datau = new DataUnion();
                            datau.USHORT16_1 = data[0];
                            datau.USHORT16_0 = data[1];
                            resp.data.Add(datau);

                            resp.errorText = Resources.INFO_READ_SUCCESS;
                            resp.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(resp));
                            break;
                        case ENUM_COMMAND_GIANT520.SET_WEIGHT_TAV:
                            setVal = new ushort[2];
                            // Copies the whole first entry before splitting it; the resulting
                            // register order matches the other two-register writes.
                            datau = cmdreq.data[0];
                            setVal[0] = (ushort)(datau.USHORT16_1);
                            setVal[1] = (ushort)(datau.USHORT16_0);
                            mbr = Giant520DataModel.MBR_WEIGHT0_TAV_TAV0;
                            master.WriteMultipleRegisters((byte)(deviceCommParams.modbusAddress), mbr, setVal);

                            resp.errorText = Resources.INFO_WRITE_SUCCESS;
                            resp.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(resp));
                            break;
                        case ENUM_COMMAND_GIANT520.SET_WEIGHT_UNTARTAR:
                            setVal = new ushort[1];
                            setVal[0] = (ushort)(cmdreq.data[0].USHORT16_0);
                            // Writes one register, MBR_WEIGHT0_STAT_TAR, from USHORT16_0. No case
                            // reads that register, so the caller learns only whether the write
                            // succeeded.
                            mbr = Giant520DataModel.MBR_WEIGHT0_STAT_TAR;
                            master.WriteMultipleRegisters((byte)(deviceCommParams.modbusAddress), mbr, setVal);

                            resp.errorText = Resources.INFO_WRITE_SUCCESS;
                            resp.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(resp));
                            break;
                        case ENUM_COMMAND_GIANT520.GET_WEIGHT_VST:
                            // VST and VSR pair up like the other ZEROOPER single registers.
                            data = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Giant520DataModel.MBR_WEIGHT0_ZEROOPER_VST, 1);
                            datau = new DataUnion();
                            datau.USHORT16_0 = data[0];
                            resp.data.Add(datau);

                            resp.errorText = Resources.INFO_READ_SUCCESS;
                            resp.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(resp));
                            break;
                        case ENUM_COMMAND_GIANT520.SET_WEIGHT_VST:
                            setVal = new ushort[1];
                            setVal[0] = (ushort)(cmdreq.data[0].USHORT16_0);
                            mbr = Giant520DataModel.MBR_WEIGHT0_ZEROOPER_VST;
                            master.WriteMultipleRegisters((byte)(deviceCommParams.modbusAddress), mbr, setVal);

                            resp.errorText = Resources.INFO_WRITE_SUCCESS;
                            resp.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(resp));
                            break;
                        case ENUM_COMMAND_GIANT520.GET_WEIGHT_VSR:
                            data = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Giant520DataModel.MBR_WEIGHT0_ZEROOPER_VSR, 1);
                            datau = new DataUnion();
                            datau.USHORT16_0 = data[0];
                            resp.data.Add(datau);

                            resp.errorText = Resources.INFO_READ_SUCCESS;
                            resp.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(resp));
                            break;
                        case ENUM_COMMAND_GIANT520.SET_WEIGHT_VSR:
                            setVal = new ushort[1];
                            setVal[0] = (ushort)(cmdreq.data[0].USHORT16_0);
                            mbr = Giant520DataModel.MBR_WEIGHT0_ZEROOPER_VSR;
                            master.WriteMultipleRegisters((byte)(deviceCommParams.modbusAddress), mbr, setVal);

                            resp.errorText = Resources.INFO_WRITE_SUCCESS;
                            resp.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(resp));
                            break;
                        case ENUM_COMMAND_GIANT520.GET_USART:
                            // Reads MBR_USART_NUM consecutive registers starting at
                            // MBR_USART_ADDRESS in one request, then emits one union per register
                            // in the same order.
                            data = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Giant520DataModel.MBR_USART_ADDRESS, Giant520DataModel.MBR_USART_NUM);
                            for (int i = 0; i < Giant520DataModel.MBR_USART_NUM; i++)
                            {
                                datau = new DataUnion();
                                // Stored as signed: the cast keeps the 16 bits, so a register
                                // holding 0xFFFF arrives as -1 and one holding 40000 arrives as
                                // -25536.
                                datau.SHORT16_0 = (short)(data[i]);
                                resp.data.Add(datau);
                            }

                            resp.errorText = Resources.INFO_READ_SUCCESS;
                            resp.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(resp));
                            break;
                        case ENUM_COMMAND_GIANT520.SET_USART:
                            setVal = new ushort[Giant520DataModel.MBR_USART_NUM];
                            // Needs at least MBR_USART_NUM entries in cmdreq.data; a shorter list
                            // throws before anything goes on the wire and is reported through the
                            // general catch. Entry i goes to register MBR_USART_ADDRESS + i.
                            for (int i = 0; i < Giant520DataModel.MBR_USART_NUM; i++)
                            {
                                datau = cmdreq.data[i];
                                setVal[i] = datau.USHORT16_0;
                            }
                            mbr = Giant520DataModel.MBR_USART_ADDRESS;
                            // Uses the same 1000 ms timeouts as the TDD write, saved and put back
                            // around the call.
                            oldWriteTimeout = master.Transport.WriteTimeout;
                            oldReadTimeout = master.Transport.ReadTimeout;
                            master.Transport.WriteTimeout = 1000;
                            master.Transport.ReadTimeout = 1000;
                            master.WriteMultipleRegisters((byte)(deviceCommParams.modbusAddress), mbr, setVal);
                            master.Transport.WriteTimeout = oldWriteTimeout;
                            master.Transport.ReadTimeout = oldReadTimeout;

                            resp.errorText = Resources.INFO_WRITE_SUCCESS;
                            resp.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(resp));
                            break;
                        case ENUM_COMMAND_GIANT520.GET_USARTADDRESSSWITCH:
                            // One register read as signed into SHORT16_0. This register is
                            // read-only here; no case writes it.
                            data = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Giant520DataModel.MBR_USART_SWITCHADDRESS, 1);
                            datau = new DataUnion();
                            datau.SHORT16_0 = (short)(data[0]);
                            resp.data.Add(datau);

                            resp.errorText = Resources.INFO_READ_SUCCESS;
                            resp.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(resp));
                            break;
                        case ENUM_COMMAND_GIANT520.GET_DEVICE_NAMEVERSION:
                            // Reads MBR_DEVICE_NAMEVERSION_NUM registers from
                            // MBR_DEVICE_MODULENAME1 and passes them on raw, one signed value per
                            // union; turning them into text is left to the handler.
                            data = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Giant520DataModel.MBR_DEVICE_MODULENAME1, Giant520DataModel.MBR_DEVICE_NAMEVERSION_NUM);
                            for (int i = 0; i < Giant520DataModel.MBR_DEVICE_NAMEVERSION_NUM; i++)
                            {
                                datau = new DataUnion();
                                datau.SHORT16_0 = (short)(data[i]);
                                resp.data.Add(datau);
                            }

                            resp.errorText = Resources.INFO_READ_SUCCESS;
                            resp.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(resp));
                            break;
                        case ENUM_COMMAND_GIANT520.GET_MODINFO:
                            // Reads the block from MBR_D_MODINFO_YYYY in one request; SET_MODINFO
                            // below writes the same block, register for register.
                            data = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Giant520DataModel.MBR_D_MODINFO_YYYY, Giant520DataModel.MBR_D_MODINFO_NUM);
                            for (int i = 0; i < Giant520DataModel.MBR_D_MODINFO_NUM; i++)
                            {
                                datau = new DataUnion();
                                datau.SHORT16_0 = (short)(data[i]);
                                resp.data.Add(datau);
                            }

                            resp.errorText = Resources.INFO_READ_SUCCESS;
                            resp.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(resp));
                            break;
                        case ENUM_COMMAND_GIANT520.SET_MODINFO:
                            // Needs MBR_D_MODINFO_NUM entries in cmdreq.data. Entry i goes to
                            // register MBR_D_MODINFO_YYYY + i, and all of them are written in a
                            // single request.
                            setVal = new ushort[Giant520DataModel.MBR_D_MODINFO_NUM];
                            for (int i = 0; i < Giant520DataModel.MBR_D_MODINFO_NUM; i++)
                            {
                                datau = cmdreq.data[i];
                                setVal[i] = datau.USHORT16_0;
                            }
                            mbr = Giant520DataModel.MBR_D_MODINFO_YYYY;
                            // Uses the same saved and restored 1000 ms timeouts as TDD and
                            // SET_USART.
                            oldWriteTimeout = master.Transport.WriteTimeout;
                            oldReadTimeout = master.Transport.ReadTimeout;
                            master.Transport.WriteTimeout = 1000;
                            master.Transport.ReadTimeout = 1000;
                            master.WriteMultipleRegisters((byte)(deviceCommParams.modbusAddress), mbr, setVal);
                            master.Transport.WriteTimeout = oldWriteTimeout;
                            master.Transport.ReadTimeout = oldReadTimeout;

                            resp.errorText = Resources.INFO_WRITE_SUCCESS;
                            resp.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(resp));
                            break;
                    }
                }
                catch (System.TimeoutException ex)
                {
                    // Raised when the device does not answer in time. errorCode stays -1, and the
                    // text is the timeout prefix followed by the exception message.
                    resp.errorText = Resources.INFO_COMM_TIMEOUT + ex.Message;
                    OnMessageSend(this, new MessageEventArgs(resp));
                }
                catch (Exception ex)
                {
                    // Any other failure, such as an error reply from the device, a port error or a
                    // request with too few data entries, is reported the same way with the general
                    // prefix. The loop then moves on to the next request.
                    resp.errorText = Resources.INFO_COMM_EXCEPTION + ex.Message;
                    OnMessageSend(this, new MessageEventArgs(resp));
                }

            }
            // Reached only after RequestStop; closes the port opened at the start of DoWork.
            sp.Close();
        }
        /// <summary>
        /// Can be called from any thread. It only sets the flag and returns without waiting for
        /// DoWork to end, so the port stays open until the request in progress finishes.
        /// </summary>
        public void RequestStop()
        {
            _shouldStop = true;
        }

    }
}
