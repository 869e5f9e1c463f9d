/*
 * Owns one serial port and one Modbus master for a single device, and turns queued CommRequest
 * commands into holding-register reads and writes. Other threads enqueue work through
 * AddUserRequest and AddCommonRequest, while DoWork, run on its own thread, takes one request per
 * loop pass from the two lock-guarded lists. Per-channel commands address a register as a base
 * constant plus CHANNEL_MBR_INTERVAL times the request's channel. Each outcome is packed into a
 * CommResponse and raised through MessageSend on the worker thread. RequestStop sets a flag that
 * ends the loop after the current transaction, and DoWork then closes the port.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using Modbus;
using Modbus.Device;
using Com.DrasaRen.GiantOneSet.Common;

namespace Com.DrasaRen.GiantOneSet.GUI.Giant521
{
    /// <summary>
    /// Runs one serial Modbus session on a worker thread. Operator requests are served first,
    /// in arrival order, and cyclic polls rotate in between. Every handled command raises
    /// MessageSend once with a localized text, on success or on error.
    /// </summary>
    public class CommSrviceGiant521
    {
        /// <summary>
        /// Handlers receive a MessageEventArgs built around the CommResponse of one finished
        /// command, or around the error raised when the port could not be opened.
        /// </summary>
        public delegate void MessageEventHandler(object sender, MessageEventArgs e);

        /// <summary>
        /// Read in DoWork for the port name, line settings, protocol, timeout and retry count, and
        /// read again on every transaction for the slave address. The object is held by reference,
        /// so a later change to modbusAddress reaches the next transaction.
        /// </summary>
        DeviceCommParams deviceCommParams = null;
        /// <summary>
        /// Public slot for the worker thread. Nothing in this class assigns or starts it; DoWork is
        /// the method meant to run on such a thread.
        /// </summary>
        public Thread sendthread;
        /// <summary>
        /// Volatile so the worker loop sees a true written by RequestStop from another thread,
        /// instead of a value cached in a register.
        /// </summary>
        private volatile bool _shouldStop;
        /// <summary>
        /// One-shot queue. DoWork removes each entry as it takes it, so each user request runs
        /// once, in the order it was added, whether it succeeds or fails.
        /// </summary>
        List<CommRequest> listUserRequest = new List<CommRequest>();
        /// <summary>
        /// Cyclic poll list. DoWork never removes entries from it, so every entry here is repeated
        /// for the whole session.
        /// </summary>
        List<CommRequest> listCommonRequest = new List<CommRequest>();

        /// <summary>
        /// True selects the single block read for GET_MEASVALUE; false reads every sensor channel
        /// separately. The layout of the response data differs between the two.
        /// </summary>
        bool fastRead = true;

        /// <summary>
        /// Can be called while DoWork runs; the new value is used the next time a GET_MEASVALUE
        /// request is served.
        /// </summary>
        public void SetFastRead(bool fastRead)
        {
            this.fastRead = fastRead;
        }

        /// <summary>
        /// Only stores the settings. No port is opened and no thread is started until DoWork runs.
        /// </summary>
        public CommSrviceGiant521(DeviceCommParams deviceCommParams)
        {
            this.deviceCommParams = deviceCommParams;
        }

        //用户发送的请求，进入高优先级请求队列
        public void AddUserRequest(CommRequest commRequest)
        {
            // Locks the same SyncRoot object that DoWork locks before it takes from this list, so
            // an add and a removal never run on the list at the same time.
            lock (((System.Collections.ICollection)listUserRequest).SyncRoot)
            {
                // Appended at the tail while DoWork takes index 0, which gives first-in, first-out
                // order.
                listUserRequest.Add(commRequest);
            }
        }

        //公共请求
        public void AddCommonRequest(CommRequest commRequest)
        {
            // Guarded by the poll list's own SyncRoot, which DoWork also locks while it picks the
            // next poll entry.
            lock (((System.Collections.ICollection)listCommonRequest).SyncRoot)
            {
                // An entry added while DoWork runs joins the rotation and is reached when the
                // rotation index gets to the end of the list.
                listCommonRequest.Add(commRequest);
            }
        }

        //通讯返回
        public event MessageEventHandler MessageSend;
        /// <summary>
        /// Invokes the subscribers synchronously on the calling thread, which is the worker thread
        /// when DoWork calls it, so a Windows Forms handler has to marshal to the UI thread before
        /// it touches controls. With no subscriber the response is dropped.
        /// </summary>
        public void OnMessageSend(object sender, MessageEventArgs e)
        {
            if (MessageSend != null)
                MessageSend(sender, e);
        }

        //通讯任务
        public void DoWork()
        {
            // Declared outside the try so the catch block can dispose a port that was created but
            // failed during configuration or Open.
            SerialPort port = null;
            try
            {
                // A failure anywhere here, in construction, in a property setter or in Open, lands
                // in the catch below.
                port = new SerialPort(deviceCommParams.commPort);
                port.BaudRate = deviceCommParams.commBaudrate;
                port.DataBits = deviceCommParams.commDatabits;
                port.Parity = deviceCommParams.commParity;
                port.StopBits = deviceCommParams.commStopbits;
                port.Open();
            }
            catch (Exception e)
            {
                // The exception message is appended to the localized INFO_COMM_EXCEPTION text so
                // the user sees why the port could not be opened.
                string s = e.Message;
                CommResponse openResponse = new CommResponse();
                // Error code -1 marks failure here as in the request loop. No command is set on
                // this response, because no request was being served.
                openResponse.errorCode = -1;
                openResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_COMM_EXCEPTION") + s;
                OnMessageSend(this, new MessageEventArgs(openResponse));
                if (port != null)
                    port.Dispose();
                // Leaves DoWork before the loop, so requests already queued are never served and
                // raise no event for this session.
                return;
            }

            // The RTU or ASCII master, as the settings name, wraps the port for the whole session,
            // and the transport settings below apply to every transaction.
            IModbusSerialMaster master = deviceCommParams.commProtocol == (int)UsartProtocol.SER_PROTOCOL_MODBUS_ASCII
                ? ModbusSerialMaster.CreateAscii(port) : ModbusSerialMaster.CreateRtu(port);
            // Reply timeout for every transaction of the session. SET_WEIGHT_TDD, SET_USART and
            // SET_MODINFO replace it for a single write and restore it afterwards.
            master.Transport.ReadTimeout = deviceCommParams.commTimeout;
            // The NModbus transport repeats a failed transaction this many times before it throws,
            // and it waits 50 ms between attempts. The worst case for one request is therefore
            // about the timeout times one plus the retries.
            master.Transport.Retries = deviceCommParams.commRetryCount;
            master.Transport.WaitToRetryMilliseconds = 50;

            // Rotation index into the poll list, kept across loop passes. With three poll entries
            // it takes 0, 1, 2 and wraps back to 0. A user request served in between does not
            // advance it.
            int cnt = 0;

            // The stop flag is checked only here. A stop requested during a slow or retried
            // transaction takes effect once that transaction and its event have finished.
            while (!_shouldStop)
            {
                // Reset on every pass so nothing from the previous request carries over.
                ushort[] response = null;
                CommRequest commRequest = null;

                 //查看用户请求
                lock (((System.Collections.ICollection)listUserRequest).SyncRoot)
                {
                    // Always takes the head first, so user requests are served in the order
                    // AddUserRequest received them.
                    if (listUserRequest.Count > 0)
                    {
                        commRequest = listUserRequest[0];
                        listUserRequest.RemoveAt(0);
                    }
                }

                //若没有用户请求，查看轮训请求
                if (commRequest == null)
                {
                    lock (((System.Collections.ICollection)listCommonRequest).SyncRoot)
                    {
                        if (listCommonRequest.Count > 0)
                        {
                            // Reads the entry at cnt and then advances cnt. For a list of 2,
                            // successive passes take entries 0, 1, 0, 1 and so on. The wrap check
                            // right after keeps cnt below Count, because entries are only ever
                            // appended.
                            commRequest = listCommonRequest[cnt++];
                            if (cnt >= listCommonRequest.Count)
                                cnt = 0;
                        }
                    }
                }
                // With both lists empty the loop starts over at once and checks the stop flag
                // again.
                if (commRequest == null)
                    continue;

                // Created before the try so both catch blocks can fill in and raise the same
                // response.
                CommResponse commResponse = new CommResponse();
                // The command is copied so subscribers can tell which request a response answers.
                // The request's channel is not copied; only some cases set commResponse.channel.
                commResponse.command = commRequest.command;
                // Starts at -1 and becomes 0 only after a transaction has returned, so every path
                // through the catch blocks reports -1.
                commResponse.errorCode = -1;
                // Multiplies CHANNEL_MBR_INTERVAL in every per-channel address. For channel 2 the
                // register is base + 2 × CHANNEL_MBR_INTERVAL. The (ushort) casts below wrap the
                // sum modulo 65536.
                int channel = commRequest.channel;
                try
                {
                    // A command value that matches no case leaves the switch without a transaction
                    // and without any MessageSend event.
                    switch ((ENUM_COMMAND_GIANT521)commRequest.command)
                    {

                        case ENUM_COMMAND_GIANT521.GET_MEASVALUE:
                            // Block read of all measured values in one transaction.
                            if (fastRead)
                            {
                                // Reads MBR_WEIGHT_VALUEINTG_NUM registers from one start address.
                                // The code then indexes registers 0, 1 and 2, so a shorter reply
                                // throws and is reported through the catch.
                                response = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Giant521DataModel.MBR_WEIGHT0_VALUEINTG_MSV0, Giant521DataModel.MBR_WEIGHT_VALUEINTG_NUM);
                                DataUnion data1 = new DataUnion();
                                // Register 0 goes into USHORT16_1 and register 1 into USHORT16_0.
                                // Every two-register read below uses this word order, and the
                                // two-register writes send the halves back in the same order.
                                data1.USHORT16_1 = response[0];
                                data1.USHORT16_0 = response[1];
                                commResponse.data.Add(data1);
                                // The third register becomes a second DataUnion entry with only
                                // USHORT16_0 set.
                                ushort t = response[2];
                                data1 = new DataUnion();
                                data1.USHORT16_0 = t;
                                commResponse.data.Add(data1);
                                commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_READ_SUCCESS");
                                commResponse.errorCode = 0;
                                // Channel 1 on this response and 0 on the per-channel read below
                                // let subscribers tell the two data layouts of GET_MEASVALUE
                                // apart.
                                commResponse.channel = 1;
                                OnMessageSend(this, new MessageEventArgs(commResponse));
                            }
                            else
                            {
                                // Reads each sensor channel's block in turn. Block k starts 256
                                // registers after block k-1: channel 0 at MBR_WEIGHT0_VALUE_DISP,
                                // channel 2 at MBR_WEIGHT0_VALUE_DISP + 512.
                                for ( int k = 0; k < Giant521DataModel.SENSOR_CHANNEL_NUM; k++)
                                { 
                                    response = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, (ushort)(Giant521DataModel.MBR_WEIGHT0_VALUE_DISP + 256*k), Giant521DataModel.MBR_WEIGHT0_VALUE_NUM);
                                    DataUnion data1;
                                    // Joins register pairs into one entry each, using the same
                                    // word order as above. Indexing j + 1 assumes an even
                                    // MBR_WEIGHT0_VALUE_NUM. If the count were 4, each channel
                                    // would add two entries and channel 1's second value would sit
                                    // at index 3.
                                    for (int j = 0; j < Giant521DataModel.MBR_WEIGHT0_VALUE_NUM; j=j+2)
                                    {
                                        data1 = new DataUnion();
                                        data1.USHORT16_1 = response[j];
                                        data1.USHORT16_0 = response[j + 1];
                                        commResponse.data.Add(data1);

                                    }

                                }
                                // One event covers all channels. If a later channel's read throws,
                                // the catch raises this same response with error code -1, still
                                // holding the entries added for the earlier channels.
                                commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_READ_SUCCESS");
                                commResponse.errorCode = 0;
                                commResponse.channel = 0;
                                OnMessageSend(this, new MessageEventArgs(commResponse));
                            }
                            break;

                         case ENUM_COMMAND_GIANT521.GET_DIAG:
                            // Reads MBR_D_SYSTEMSTATUS_NUM registers but keeps only the first two,
                            // joined into one entry.
                            response = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Giant521DataModel.MBR_D_SYSTEMSTATUS_AD0FAILCNT0, Giant521DataModel.MBR_D_SYSTEMSTATUS_NUM);
                            
                            DataUnion data2 = new DataUnion();
                            data2.USHORT16_1 = response[0];
                            data2.USHORT16_0 = response[1];
                            commResponse.data.Add(data2);
                            commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_READ_SUCCESS");
                            commResponse.errorCode = 0;
                            commResponse.channel = 1;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        case ENUM_COMMAND_GIANT521.GET_SYSTEMSTATUS:
                            // Each register of the block becomes its own entry, in address order,
                            // with only USHORT16_0 set.
                            response = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Giant521DataModel.MBR_D_SYSTEMSTATUS1_RS485_OR_CTR, Giant521DataModel.MBR_D_SYSTEMSTATUS1_NUM);

                            DataUnion data9;
                            for (int j = 0; j < Giant521DataModel.MBR_D_SYSTEMSTATUS1_NUM; j++)
                            {
                                data9 = new DataUnion();
                                data9.USHORT16_0 = response[j];
                                commResponse.data.Add(data9);
                            }
                            commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_READ_SUCCESS");
                            commResponse.errorCode = 0;
                            commResponse.channel = 1;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        case ENUM_COMMAND_GIANT521.GET_WEIGHT_LDW:
                           // Two-register per-channel value at MBR_WEIGHT0_USERCALIB_LDW0 plus the
                           // channel offset.
                           ushort addr0 = (ushort)(Giant521DataModel.MBR_WEIGHT0_USERCALIB_LDW0 + Giant521DataModel.CHANNEL_MBR_INTERVAL * channel);
                            response = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, addr0 , 2);

                            DataUnion data3 = new DataUnion();
                            data3.USHORT16_1 = response[0];
                            data3.USHORT16_0 = response[1];
                            commResponse.data.Add(data3);
                            commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_READ_SUCCESS");
                            commResponse.errorCode = 0;

                            // No channel is set on this response. Subscribers get the value in
                            // data[0] and match it by command alone.
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        case ENUM_COMMAND_GIANT521.SET_WEIGHT_LDW:

                            // Uses only data[0] of the request. Its USHORT16_1 is written to the
                            // lower address, mirroring GET_WEIGHT_LDW, so a value read there can
                            // be written back unchanged. An empty request data throws before
                            // anything is written.
                            ushort[] data4 = new ushort[2];
                            data4[0] = commRequest.data[0].USHORT16_1;
                            data4[1] = commRequest.data[0].USHORT16_0;
                            ushort addr1 = (ushort)(Giant521DataModel.MBR_WEIGHT0_USERCALIB_LDW0 + Giant521DataModel.CHANNEL_MBR_INTERVAL * channel);
                            // The write goes to the same address GET_WEIGHT_LDW reads from for
                            // that channel.
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, addr1, data4);


                            // Set only after WriteMultipleRegisters returns without throwing.
                            commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_WRITE_SUCCESS");
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        // Same two-register read pattern as LDW, at the MBR_WEIGHT0_USERCALIB_LWT0
                        // base.
                        case ENUM_COMMAND_GIANT521.GET_WEIGHT_LWT:
                            ushort addr2 = (ushort)(Giant521DataModel.MBR_WEIGHT0_USERCALIB_LWT0 + Giant521DataModel.CHANNEL_MBR_INTERVAL * channel);
                            response = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, addr2, 2);

                            DataUnion data5 = new DataUnion();
                            data5.USHORT16_1 = response[0];
                            data5.USHORT16_0 = response[1];
                            commResponse.data.Add(data5);
                            commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_READ_SUCCESS");
                            commResponse.errorCode = 0;

                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        // Two-register write to the register pair GET_WEIGHT_LWT reads, with the
                        // same word order.
                        case ENUM_COMMAND_GIANT521.SET_WEIGHT_LWT:

                            ushort[] data6 = new ushort[2];
                            data6[0] = commRequest.data[0].USHORT16_1;
                            data6[1] = commRequest.data[0].USHORT16_0;
                            ushort addr3 = (ushort)(Giant521DataModel.MBR_WEIGHT0_USERCALIB_LWT0 + Giant521DataModel.CHANNEL_MBR_INTERVAL * channel);
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, addr3, data6);

                            commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_WRITE_SUCCESS");
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        // Two-register read at the MBR_WEIGHT0_USERCALIB_NOV0 base plus the
                        // channel offset.
                        case ENUM_COMMAND_GIANT521.GET_WEIGHT_NOV:
                            ushort addr4 = (ushort)(Giant521DataModel.MBR_WEIGHT0_USERCALIB_NOV0 + Giant521DataModel.CHANNEL_MBR_INTERVAL * channel);
                            response = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, addr4, 2);

                            DataUnion data7 = new DataUnion();
                            data7.USHORT16_1 = response[0];
                            data7.USHORT16_0 = response[1];
                            commResponse.data.Add(data7);
                            commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_READ_SUCCESS");
                            commResponse.errorCode = 0;

                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        // Two-register write for NOV, taken from data[0] of the request.
                        case ENUM_COMMAND_GIANT521.SET_WEIGHT_NOV:

                            ushort[] data8 = new ushort[2];
                            data8[0] = commRequest.data[0].USHORT16_1;
                            data8[1] = commRequest.data[0].USHORT16_0;
                            ushort addr5 = (ushort)(Giant521DataModel.MBR_WEIGHT0_USERCALIB_NOV0 + Giant521DataModel.CHANNEL_MBR_INTERVAL * channel);
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, addr5, data8);

                            commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_WRITE_SUCCESS");
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        // Two-register read at the MBR_WEIGHT0_USERCALIB_FUS0 base.
                        case ENUM_COMMAND_GIANT521.GET_WEIGHT_FUS:
                            ushort addr6 = (ushort)(Giant521DataModel.MBR_WEIGHT0_USERCALIB_FUS0 + Giant521DataModel.CHANNEL_MBR_INTERVAL * channel);
                            response = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, addr6, 2);

                            DataUnion data10 = new DataUnion();
                            data10.USHORT16_1 = response[0];
                            data10.USHORT16_0 = response[1];
                            commResponse.data.Add(data10);
                            commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_READ_SUCCESS");
                            commResponse.errorCode = 0;

                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        // Two-register write for FUS with the same word order as its read.
                        case ENUM_COMMAND_GIANT521.SET_WEIGHT_FUS:

                            ushort[] data11 = new ushort[2];
                            data11[0] = commRequest.data[0].USHORT16_1;
                            data11[1] = commRequest.data[0].USHORT16_0;
                            ushort addr7 = (ushort)(Giant521DataModel.MBR_WEIGHT0_USERCALIB_FUS0 + Giant521DataModel.CHANNEL_MBR_INTERVAL * channel);
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, addr7, data11);

                            commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_WRITE_SUCCESS");
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;


                        // From here on many settings occupy a single register. The reply's only
                        // register goes into USHORT16_0.
                        case ENUM_COMMAND_GIANT521.GET_WEIGHT_GAIN:
                            ushort addr8 = (ushort)(Giant521DataModel.MBR_WEIGHT0_ADCCFG_GAIN + Giant521DataModel.CHANNEL_MBR_INTERVAL * channel);
                            response = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, addr8, 1);

                            DataUnion data12 = new DataUnion();
                            data12.USHORT16_0 = response[0];
                            commResponse.data.Add(data12);
                            commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_READ_SUCCESS");
                            commResponse.errorCode = 0;

                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        // A single-register value is still sent with WriteMultipleRegisters, as a
                        // one-element array. Only USHORT16_0 of data[0] is used.
                        case ENUM_COMMAND_GIANT521.SET_WEIGHT_GAIN:

                            ushort[] data13 = new ushort[1];
                            data13[0] = commRequest.data[0].USHORT16_0;
                            ushort addr9 = (ushort)(Giant521DataModel.MBR_WEIGHT0_ADCCFG_GAIN + Giant521DataModel.CHANNEL_MBR_INTERVAL * channel);
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, addr9, data13);

                            commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_WRITE_SUCCESS");
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        // One-register read at the MBR_WEIGHT0_ADCCFG_UBS base plus the channel
                        // offset.
                        case ENUM_COMMAND_GIANT521.GET_WEIGHT_UBS:
                            ushort addr10 = (ushort)(Giant521DataModel.MBR_WEIGHT0_ADCCFG_UBS + Giant521DataModel.CHANNEL_MBR_INTERVAL * channel);
                            response = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, addr10, 1);

                            DataUnion data14 = new DataUnion();
                            data14.USHORT16_0 = response[0];
                            commResponse.data.Add(data14);
                            commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_READ_SUCCESS");
                            commResponse.errorCode = 0;

                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        // One-register write to the UBS register that GET_WEIGHT_UBS reads.
                        case ENUM_COMMAND_GIANT521.SET_WEIGHT_UBS:

                            ushort[] data15 = new ushort[1];
                            data15[0] = commRequest.data[0].USHORT16_0;
                            ushort addr11 = (ushort)(Giant521DataModel.MBR_WEIGHT0_ADCCFG_UBS + Giant521DataModel.CHANNEL_MBR_INTERVAL * channel);
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, addr11, data15);

                            commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_WRITE_SUCCESS");
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        // One-register read at the MBR_WEIGHT0_ADCCFG_ICR base.
                        case ENUM_COMMAND_GIANT521.GET_WEIGHT_ICR:
                            ushort addr12 = (ushort)(Giant521DataModel.MBR_WEIGHT0_ADCCFG_ICR + Giant521DataModel.CHANNEL_MBR_INTERVAL * channel);
                            response = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, addr12, 1);

                            DataUnion data16 = new DataUnion();
                            data16.USHORT16_0 = response[0];
                            commResponse.data.Add(data16);
                            commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_READ_SUCCESS");
                            commResponse.errorCode = 0;

                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        // One-register write for ICR, taken from USHORT16_0 of the first request
                        // entry.
                        case ENUM_COMMAND_GIANT521.SET_WEIGHT_ICR:

                            ushort[] data17 = new ushort[1];
                            data17[0] = commRequest.data[0].USHORT16_0;
                            ushort addr13 = (ushort)(Giant521DataModel.MBR_WEIGHT0_ADCCFG_ICR + Giant521DataModel.CHANNEL_MBR_INTERVAL * channel);
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, addr13, data17);

                            commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_WRITE_SUCCESS");
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        // One-register read at the MBR_WEIGHT0_STAT_FMD base plus the channel
                        // offset.
                        case ENUM_COMMAND_GIANT521.GET_WEIGHT_FMD:
                            ushort addr16 = (ushort)(Giant521DataModel.MBR_WEIGHT0_STAT_FMD + Giant521DataModel.CHANNEL_MBR_INTERVAL * channel);
                            response = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, addr16, 1);

                            DataUnion data21 = new DataUnion();
                            data21.USHORT16_0 = response[0];
                            commResponse.data.Add(data21);
                            commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_READ_SUCCESS");
                            commResponse.errorCode = 0;

                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        // One-register write for FMD to the same address as its read.
                        case ENUM_COMMAND_GIANT521.SET_WEIGHT_FMD:


                            ushort[] data22 = new ushort[1];
                            data22[0] = commRequest.data[0].USHORT16_0;
                            ushort addr17 = (ushort)(Giant521DataModel.MBR_WEIGHT0_STAT_FMD + Giant521DataModel.CHANNEL_MBR_INTERVAL * channel);
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, addr17, data22);

                            commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_WRITE_SUCCESS");
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        // FILTER1 and FILTER2 are separate registers, each with its own base and
                        // the same channel offset.
                        case ENUM_COMMAND_GIANT521.GET_WEIGHT_FILTER1:
                            ushort addr18 = (ushort)(Giant521DataModel.MBR_WEIGHT0_STAT_FILTER1 + Giant521DataModel.CHANNEL_MBR_INTERVAL * channel);
                            response = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, addr18, 1);

                            DataUnion data23 = new DataUnion();
                            data23.USHORT16_0 = response[0];
                            commResponse.data.Add(data23);
                            commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_READ_SUCCESS");
                            commResponse.errorCode = 0;

                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        case ENUM_COMMAND_GIANT521.SET_WEIGHT_FILTER1:


                            ushort[] data24 = new ushort[1];
                            data24[0] = commRequest.data[0].USHORT16_0;
                            ushort addr19 = (ushort)(Giant521DataModel.MBR_WEIGHT0_STAT_FILTER1 + Giant521DataModel.CHANNEL_MBR_INTERVAL * channel);
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, addr19, data24);

                            commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_WRITE_SUCCESS");
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        case ENUM_COMMAND_GIANT521.GET_WEIGHT_FILTER2:
                            ushort addr20 = (ushort)(Giant521DataModel.MBR_WEIGHT0_STAT_FILTER2 + Giant521DataModel.CHANNEL_MBR_INTERVAL * channel);
                            response = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, addr20, 1);

                            DataUnion data25 = new DataUnion();
                            data25.USHORT16_0 = response[0];
                            commResponse.data.Add(data25);
                            commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_READ_SUCCESS");
                            commResponse.errorCode = 0;

                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        case ENUM_COMMAND_GIANT521.SET_WEIGHT_FILTER2:


                            ushort[] data26 = new ushort[1];
                            data26[0] = commRequest.data[0].USHORT16_0;
                            ushort addr21 = (ushort)(Giant521DataModel.MBR_WEIGHT0_STAT_FILTER2 + Giant521DataModel.CHANNEL_MBR_INTERVAL * channel);
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, addr21, data26);

                            commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_WRITE_SUCCESS");
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        // Write-only command in this switch. It writes one register at
                        // MBR_WEIGHT0_TDD plus the channel offset.
                        case ENUM_COMMAND_GIANT521.SET_WEIGHT_TDD:

                            ushort[] data35 = new ushort[1];
                            data35[0] = commRequest.data[0].USHORT16_0;
                            ushort addr30 = (ushort)(Giant521DataModel.MBR_WEIGHT0_TDD + Giant521DataModel.CHANNEL_MBR_INTERVAL * channel);

                            // Saves both transport timeouts so the 1000 ms values below apply to
                            // this one write only, and the next request runs with the session
                            // settings again.
                            int old_wTimeout = master.Transport.WriteTimeout;
                            int old_rTimeout = master.Transport.ReadTimeout;
                            master.Transport.WriteTimeout = 1000;
                            master.Transport.ReadTimeout = 1000;
                            // Retries and the 50 ms retry wait still apply, so a failing write can
                            // take about 1000 ms per attempt.
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, addr30, data35);
                            master.Transport.WriteTimeout = old_wTimeout;
                            master.Transport.ReadTimeout = old_rTimeout;

                            commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_WRITE_SUCCESS");
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        // One-register read at the MBR_WEIGHT0_STAT_COC base.
                        case ENUM_COMMAND_GIANT521.GET_WEIGHT_COC:
                            ushort addr22 = (ushort)(Giant521DataModel.MBR_WEIGHT0_STAT_COC + Giant521DataModel.CHANNEL_MBR_INTERVAL * channel);
                            response = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, addr22, 1);

                            DataUnion data27 = new DataUnion();
                            data27.USHORT16_0 = response[0];
                            commResponse.data.Add(data27);
                            commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_READ_SUCCESS");
                            commResponse.errorCode = 0;

                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        case ENUM_COMMAND_GIANT521.SET_WEIGHT_COC:


                            ushort[] data28 = new ushort[1];
                            data28[0] = commRequest.data[0].USHORT16_0;
                            ushort addr23 = (ushort)(Giant521DataModel.MBR_WEIGHT0_STAT_COC + Giant521DataModel.CHANNEL_MBR_INTERVAL * channel);
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, addr23, data28);

                            commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_WRITE_SUCCESS");
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        // The ZEROOPER group (DIV, ZSE, ZCR, ZTR, ZTS, VST, VSR) uses the same
                        // one-register read and write pattern, each with its own base constant.
                        case ENUM_COMMAND_GIANT521.GET_WEIGHT_DIV:
                            ushort addr24 = (ushort)(Giant521DataModel.MBR_WEIGHT0_ZEROOPER_DIV + Giant521DataModel.CHANNEL_MBR_INTERVAL * channel);
                            response = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, addr24, 1);

                            DataUnion data29 = new DataUnion();
                            data29.USHORT16_0 = response[0];
                            commResponse.data.Add(data29);
                            commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_READ_SUCCESS");
                            commResponse.errorCode = 0;

                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        // One-register write for DIV, to the address GET_WEIGHT_DIV reads.
                        case ENUM_COMMAND_GIANT521.SET_WEIGHT_DIV:


                            ushort[] data30 = new ushort[1];
                            data30[0] = commRequest.data[0].USHORT16_0;
                            ushort addr25 = (ushort)(Giant521DataModel.MBR_WEIGHT0_ZEROOPER_DIV + Giant521DataModel.CHANNEL_MBR_INTERVAL * channel);
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, addr25, data30);

                            commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_WRITE_SUCCESS");
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        // One-register read at the MBR_WEIGHT0_ZEROOPER_ZSE base.
                        case ENUM_COMMAND_GIANT521.GET_WEIGHT_ZSE:
                            ushort addr26 = (ushort)(Giant521DataModel.MBR_WEIGHT0_ZEROOPER_ZSE + Giant521DataModel.CHANNEL_MBR_INTERVAL * channel);
                            response = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, addr26, 1);

                            DataUnion data31 = new DataUnion();
                            data31.USHORT16_0 = response[0];
                            commResponse.data.Add(data31);
                            commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_READ_SUCCESS");
                            commResponse.errorCode = 0;

                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        case ENUM_COMMAND_GIANT521.SET_WEIGHT_ZSE:

                            ushort[] data32 = new ushort[1];
                            data32[0] = commRequest.data[0].USHORT16_0;
                            ushort addr27 = (ushort)(Giant521DataModel.MBR_WEIGHT0_ZEROOPER_ZSE + Giant521DataModel.CHANNEL_MBR_INTERVAL * channel);
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, addr27, data32);

                            commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_WRITE_SUCCESS");
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        // One-register read at the MBR_WEIGHT0_ZEROOPER_ZCR base.
                        case ENUM_COMMAND_GIANT521.GET_WEIGHT_ZCR:
                            ushort addr28 = (ushort)(Giant521DataModel.MBR_WEIGHT0_ZEROOPER_ZCR + Giant521DataModel.CHANNEL_MBR_INTERVAL * channel);
                            response = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, addr28, 1);

                            DataUnion data33 = new DataUnion();
                            data33.USHORT16_0 = response[0];
                            commResponse.data.Add(data33);
                            commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_READ_SUCCESS");
                            commResponse.errorCode = 0;

                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        case ENUM_COMMAND_GIANT521.SET_WEIGHT_ZCR:


                            ushort[] data34 = new ushort[1];
                            data34[0] = commRequest.data[0].USHORT16_0;
                            ushort addr29 = (ushort)(Giant521DataModel.MBR_WEIGHT0_ZEROOPER_ZCR + Giant521DataModel.CHANNEL_MBR_INTERVAL * channel);
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, addr29, data34);

                            commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_WRITE_SUCCESS");
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        // One-register read at the MBR_WEIGHT0_ZEROOPER_ZTR base.
                        case ENUM_COMMAND_GIANT521.GET_WEIGHT_ZTR:
                            ushort addr32 = (ushort)(Giant521DataModel.MBR_WEIGHT0_ZEROOPER_ZTR + Giant521DataModel.CHANNEL_MBR_INTERVAL * channel);
                            response = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, addr32, 1);

                            DataUnion data37 = new DataUnion();
                            data37.USHORT16_0 = response[0];
                            commResponse.data.Add(data37);
                            commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_READ_SUCCESS");
                            commResponse.errorCode = 0;

                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        case ENUM_COMMAND_GIANT521.SET_WEIGHT_ZTR:


                            ushort[] data38 = new ushort[1];
                            data38[0] = commRequest.data[0].USHORT16_0;
                            ushort addr33 = (ushort)(Giant521DataModel.MBR_WEIGHT0_ZEROOPER_ZTR + Giant521DataModel.CHANNEL_MBR_INTERVAL * channel);
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, addr33, data38);

                            commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_WRITE_SUCCESS");
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        // One-register read at the MBR_WEIGHT0_ZEROOPER_ZTS base.
                        case ENUM_COMMAND_GIANT521.GET_WEIGHT_ZTS:
                            ushort addr34 = (ushort)(Giant521DataModel.MBR_WEIGHT0_ZEROOPER_ZTS + Giant521DataModel.CHANNEL_MBR_INTERVAL * channel);
                            response = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, addr34, 1);

                            DataUnion data39 = new DataUnion();
                            data39.USHORT16_0 = response[0];
                            commResponse.data.Add(data39);
                            commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_READ_SUCCESS");
                            commResponse.errorCode = 0;

                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        case ENUM_COMMAND_GIANT521.SET_WEIGHT_ZTS:


                            ushort[] data40 = new ushort[1];
                            data40[0] = commRequest.data[0].USHORT16_0;
                            ushort addr35 = (ushort)(Giant521DataModel.MBR_WEIGHT0_ZEROOPER_ZTS + Giant521DataModel.CHANNEL_MBR_INTERVAL * channel);
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, addr35, data40);

                            commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_WRITE_SUCCESS");
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        // One-register read at the MBR_WEIGHT0_STAT_TAS base plus the channel
                        // offset.
                        case ENUM_COMMAND_GIANT521.GET_WEIGHT_TAS:
                            ushort addr36 = (ushort)(Giant521DataModel.MBR_WEIGHT0_STAT_TAS + Giant521DataModel.CHANNEL_MBR_INTERVAL * channel);
                            response = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, addr36, 1);

                            DataUnion data41 = new DataUnion();
                            data41.USHORT16_0 = response[0];
                            commResponse.data.Add(data41);
                            commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_READ_SUCCESS");
                            commResponse.errorCode = 0;

                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        case ENUM_COMMAND_GIANT521.SET_WEIGHT_TAS:


                            ushort[] data42 = new ushort[1];
                            data42[0] = commRequest.data[0].USHORT16_0;
                            ushort addr37 = (ushort)(Giant521DataModel.MBR_WEIGHT0_STAT_TAS + Giant521DataModel.CHANNEL_MBR_INTERVAL * channel);
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, addr37, data42);

                            commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_WRITE_SUCCESS");
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                         // Two-register read at MBR_WEIGHT0_TAV_TAV0, joined in the same word
                         // order as the other pairs.
                         case ENUM_COMMAND_GIANT521.GET_WEIGHT_TAV:
                            ushort addr38 = (ushort)(Giant521DataModel.MBR_WEIGHT0_TAV_TAV0 + Giant521DataModel.CHANNEL_MBR_INTERVAL * channel);
                            response = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, addr38, 2);

                            DataUnion data43 = new DataUnion();
                            data43.USHORT16_1 = response[0];
                            data43.USHORT16_0 = response[1];
                            commResponse.data.Add(data43);
                            commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_READ_SUCCESS");
                            commResponse.errorCode = 0;

                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        // Two-register write for TAV. data[0]'s USHORT16_1 is written first,
                        // mirroring GET_WEIGHT_TAV.
                        case ENUM_COMMAND_GIANT521.SET_WEIGHT_TAV:

                            ushort[] data44 = new ushort[2];
                            data44[0] = commRequest.data[0].USHORT16_1;
                            data44[1] = commRequest.data[0].USHORT16_0;
                            ushort addr39 = (ushort)(Giant521DataModel.MBR_WEIGHT0_TAV_TAV0 + Giant521DataModel.CHANNEL_MBR_INTERVAL * channel);

                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, addr39, data44);

                            commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_WRITE_SUCCESS");
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                       // Write-only here: one value written to the MBR_WEIGHT0_STAT_TAR register
                       // of the channel. No command in this switch reads that register.
                       case ENUM_COMMAND_GIANT521.SET_WEIGHT_UNTARTAR:

                            ushort[] data45 = new ushort[1];
                            data45[0] = commRequest.data[0].USHORT16_0;
                            ushort addr40 = (ushort)(Giant521DataModel.MBR_WEIGHT0_STAT_TAR + Giant521DataModel.CHANNEL_MBR_INTERVAL * channel);

                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, addr40, data45);

                            commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_WRITE_SUCCESS");
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        // One-register read at the MBR_WEIGHT0_ZEROOPER_VST base.
                        case ENUM_COMMAND_GIANT521.GET_WEIGHT_VST:
                            ushort addr41 = (ushort)(Giant521DataModel.MBR_WEIGHT0_ZEROOPER_VST + Giant521DataModel.CHANNEL_MBR_INTERVAL * channel);
                            response = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, addr41, 1);

                            DataUnion data46 = new DataUnion();
                            data46.USHORT16_0 = response[0];
                            commResponse.data.Add(data46);
                            commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_READ_SUCCESS");
                            commResponse.errorCode = 0;

                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        case ENUM_COMMAND_GIANT521.SET_WEIGHT_VST:


                            ushort[] data47 = new ushort[1];
                            data47[0] = commRequest.data[0].USHORT16_0;
                            ushort addr42 = (ushort)(Giant521DataModel.MBR_WEIGHT0_ZEROOPER_VST + Giant521DataModel.CHANNEL_MBR_INTERVAL * channel);
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, addr42, data47);

                            commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_WRITE_SUCCESS");
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        // One-register read at the MBR_WEIGHT0_ZEROOPER_VSR base.
                        case ENUM_COMMAND_GIANT521.GET_WEIGHT_VSR:
                            ushort addr43 = (ushort)(Giant521DataModel.MBR_WEIGHT0_ZEROOPER_VSR + Giant521DataModel.CHANNEL_MBR_INTERVAL * channel);
                            response = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, addr43, 1);

                            DataUnion data48 = new DataUnion();
                            data48.USHORT16_0 = response[0];
                            commResponse.data.Add(data48);
                            commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_READ_SUCCESS");
                            commResponse.errorCode = 0;

                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        case ENUM_COMMAND_GIANT521.SET_WEIGHT_VSR:


                            ushort[] data49 = new ushort[1];
                            data49[0] = commRequest.data[0].USHORT16_0;
                            ushort addr44 = (ushort)(Giant521DataModel.MBR_WEIGHT0_ZEROOPER_VSR + Giant521DataModel.CHANNEL_MBR_INTERVAL * channel);
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, addr44, data49);

                            commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_WRITE_SUCCESS");
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        // Device-wide block, not per channel: the request's channel is ignored and
                        // the fixed MBR_USART_ADDRESS is used.
                        case ENUM_COMMAND_GIANT521.GET_USART:
                            response = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Giant521DataModel.MBR_USART_ADDRESS, Giant521DataModel.MBR_USART_NUM);
                            for (int j = 0; j < Giant521DataModel.MBR_USART_NUM; j++)
                            {
                                DataUnion data50 = new DataUnion();
                                // Stored as signed. The cast keeps the bits, so 0x0005 stays 5,
                                // 0xFFFF becomes -1 and 0x8000 becomes -32768.
                                data50.SHORT16_0 = (short)response[j];
                                commResponse.data.Add(data50);
                            }
                            commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_READ_SUCCESS");
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        // Writes the whole MBR_USART_NUM block in one transaction.
                        case ENUM_COMMAND_GIANT521.SET_USART:

                            ushort[] data90 = new ushort[Giant521DataModel.MBR_USART_NUM];

                            for (int j = 0; j < Giant521DataModel.MBR_USART_NUM; j++)
                            {
                                // The request must carry at least MBR_USART_NUM entries. With
                                // fewer, indexing throws before the write, the catch reports it,
                                // and nothing is sent to the device.
                                data90[j] = commRequest.data[j].USHORT16_0;
                            }
                            ushort addr90 = Giant521DataModel.MBR_USART_ADDRESS;
                            // Same save-and-restore as SET_WEIGHT_TDD: the write gets 1000 ms
                            // write and read timeouts, and the session values come back right
                            // after it returns.
                            int old_wTimeout90 = master.Transport.WriteTimeout;
                            int old_rTimeout90 = master.Transport.ReadTimeout;
                            master.Transport.WriteTimeout = 1000;
                            master.Transport.ReadTimeout = 1000;
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, addr90, data90);
                            master.Transport.WriteTimeout = old_wTimeout90;
                            master.Transport.ReadTimeout = old_rTimeout90;

                            commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_WRITE_SUCCESS");
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        // Reads one device-wide register at MBR_USART_SWITCHADDRESS, cast to
                        // signed like the USART block.
                        case ENUM_COMMAND_GIANT521.GET_USARTADDRESSSWITCH:
                            response = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Giant521DataModel.MBR_USART_SWITCHADDRESS, 1);

                            DataUnion data51 = new DataUnion();
                            data51.SHORT16_0 = (short)response[0];
                            commResponse.data.Add(data51);
                            commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_READ_SUCCESS");
                            commResponse.errorCode = 0;

                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        // Reads MBR_DEVICE_NAMEVERSION_NUM registers from MBR_DEVICE_MODULENAME1
                        // and returns one signed entry per register, in address order. The entries
                        // are passed on as they are.
                        case ENUM_COMMAND_GIANT521.GET_DEVICE_NAMEVERSION:
                            response = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Giant521DataModel.MBR_DEVICE_MODULENAME1, Giant521DataModel.MBR_DEVICE_NAMEVERSION_NUM);
                            for (int j = 0; j < Giant521DataModel.MBR_DEVICE_NAMEVERSION_NUM; j++)
                            {
                                DataUnion data56 = new DataUnion();
                                data56.SHORT16_0 = (short)response[j];
                                commResponse.data.Add(data56);
                            }
                            commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_READ_SUCCESS");
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        // Reads MBR_D_MODINFO_NUM registers starting at MBR_D_MODINFO_YYYY, one
                        // signed entry per register. SET_MODINFO writes the same block back.
                        case ENUM_COMMAND_GIANT521.GET_MODINFO:
                            response = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Giant521DataModel.MBR_D_MODINFO_YYYY, Giant521DataModel.MBR_D_MODINFO_NUM);
                            for (int j = 0; j < Giant521DataModel.MBR_D_MODINFO_NUM; j++)
                            {
                                DataUnion data57 = new DataUnion();
                                data57.SHORT16_0 = (short)response[j];
                                commResponse.data.Add(data57);
                            }
                            commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_READ_SUCCESS");
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;


                        case ENUM_COMMAND_GIANT521.SET_MODINFO:

                            ushort[] data97 = new ushort[Giant521DataModel.MBR_D_MODINFO_NUM];

                            for (int j = 0; j < Giant521DataModel.MBR_D_MODINFO_NUM; j++)
                            {
                                // As with SET_USART, the request needs MBR_D_MODINFO_NUM entries,
                                // and only USHORT16_0 of each is sent.
                                data97[j] = commRequest.data[j].USHORT16_0;
                            }
                            ushort addr97 = Giant521DataModel.MBR_D_MODINFO_YYYY;
                            // Same temporary 1000 ms timeouts around the block write, restored
                            // once it returns.
                            int old_wTimeout97 = master.Transport.WriteTimeout;
                            int old_rTimeout97 = master.Transport.ReadTimeout;
                            master.Transport.WriteTimeout = 1000;
                            master.Transport.ReadTimeout = 1000;
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, addr97, data97);
                            master.Transport.WriteTimeout = old_wTimeout97;
                            master.Transport.ReadTimeout = old_rTimeout97;

                            commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_WRITE_SUCCESS");
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                    }
                }
                catch (TimeoutException e)
                {
                    // Listed before the general catch because TimeoutException is more specific.
                    // The response keeps error code -1 and the command, with the timeout text plus
                    // the exception message. The loop then goes on to the next request. A failed
                    // user request is not queued again, while a failed poll comes round again on
                    // its next turn.
                    commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_COMM_TIMEOUT") + e.Message;
                    OnMessageSend(this, new MessageEventArgs(commResponse));
                }
                catch (Exception e)
                {
                    // Catches every other failure: Modbus error replies from the slave, port I/O
                    // errors, index errors from short replies or request data, and exceptions
                    // thrown by a MessageSend handler on the success path. In the last case a
                    // second, error event is raised for the same command.
                    commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_COMM_EXCEPTION") + e.Message;
                    OnMessageSend(this, new MessageEventArgs(commResponse));
                }
                finally
                {
                }
            }
            // Reached once the stop flag ends the loop. Closing frees the port for a new session.
            // User requests still queued at that point raise no event.
            port.Close();
        }

        /// <summary>
        /// Returns at once without waiting. The worker finishes the transaction in progress and
        /// then leaves DoWork. A caller that must know the port is closed has to wait for the
        /// worker thread itself.
        /// </summary>
        public void RequestStop()
        {
            _shouldStop = true;
        }
    }
}
