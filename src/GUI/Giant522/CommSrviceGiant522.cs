/*
 * Runs a Modbus serial master loop for one Giant522 device and reports every finished request back
 * to the caller. DoWork opens the serial port described by DeviceCommParams and then, on each
 * pass, takes one CommRequest. It turns the request's command into a holding-register read or
 * write and publishes a CommResponse through the MessageSend event. Requests come from two lists
 * that other threads fill. User requests are taken once each and go first; common requests stay in
 * their list and are cycled round-robin whenever no user request is waiting. A response starts
 * with errorCode -1 and gets 0 only after its Modbus call and unpacking succeed, so timeouts and
 * other exceptions reach the receiver as -1 with a localized text. RequestStop ends the loop after
 * the current request, and the port is closed when the loop exits.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Text;
using System.Threading;
using System.IO.Ports;
using Modbus.Device;
using Com.DrasaRen.GiantOneSet.Common;

namespace Com.DrasaRen.GiantOneSet.GUI.Giant522
{
    /// <summary>
    /// The two request lists are shared between the adding methods and DoWork and are guarded by
    /// their own SyncRoot locks. The stop flag is volatile so a stop set from another thread
    /// reaches the loop. One instance drives exactly one port and one slave address taken from its
    /// DeviceCommParams.
    /// </summary>
    public class CommSrviceGiant522
    {

        /// <summary>
        /// Signature for MessageSend handlers; e carries the CommResponse for one request that
        /// finished, failed, or for a port that could not be opened.
        /// </summary>
        public delegate void MessageEventHandler(object sender, MessageEventArgs e);

        /// <summary>
        /// Public Thread field that nothing in this class assigns, starts or joins; the class works
        /// the same whether or not it is set.
        /// </summary>
        public Thread sendthread;
        /// <summary>
        /// Set only by RequestStop and tested at the top of every DoWork pass; volatile forces the
        /// loop to re-read it on each pass rather than keep a cached copy, which matters because
        /// the loop can spin without any lock when both lists are empty.
        /// </summary>
        private volatile bool _shouldStop;

        /// <summary>
        /// Port name, baud rate, framing, protocol, timeout and retry count are read once when
        /// DoWork starts, while modbusAddress is read again for every request, so changing it on
        /// this object redirects later requests without reopening the port.
        /// </summary>
        DeviceCommParams deviceCommParams = null;
        /// <summary>
        /// FIFO queue of one-shot requests: DoWork removes the head as it takes it, so each entry
        /// is sent exactly once, in the order it was added.
        /// </summary>
        List<CommRequest> listUserRequest = new List<CommRequest>();
        /// <summary>
        /// Polling list: DoWork reads entries by index and never removes them, so each entry is
        /// sent again every time the round-robin cursor comes back to it.
        /// </summary>
        List<CommRequest> listCommonRequest = new List<CommRequest>();

        /// <summary>
        /// Selects the GET_MEASVALUE layout: true reads one combined register block in a single
        /// transaction, false reads every sensor channel's block separately. Starts as true.
        /// </summary>
        bool fastRead = true;

        /// <summary>
        /// Takes effect at the next GET_MEASVALUE that DoWork handles; a measurement request
        /// already running keeps the layout it started with.
        /// </summary>
        public void SetFastRead(bool fastRead)
        {
            this.fastRead = fastRead;
        }

        /// <summary>
        /// Only stores the settings; no port is touched until DoWork runs, so construction cannot
        /// fail on a busy or missing port.
        /// </summary>
        public CommSrviceGiant522(DeviceCommParams deviceCommParams)
        {

            this.deviceCommParams = deviceCommParams;

        }

        /// <summary>
        /// Appends under the list's SyncRoot, the same lock DoWork takes to remove the head, so an
        /// add can never interleave with the take. Requests added from one thread run in their
        /// adding order, ahead of every common request.
        /// </summary>
        public void AddUserRequest(CommRequest commRequest)
        {

            lock (((ICollection)listUserRequest).SyncRoot)
            {
                listUserRequest.Add(commRequest);
            }
        }

        /// <summary>
        /// Appends under the common list's SyncRoot. Nothing here removes entries, so a request
        /// added twice is polled twice per round, and the rotation grows with every call.
        /// </summary>
        public void AddCommonRequest(CommRequest commRequest)
        {

            lock (((ICollection)listCommonRequest).SyncRoot)
            {
                listCommonRequest.Add(commRequest);
            }
        }

        /// <summary>
        /// 消息提示Event
        /// </summary>
        public event MessageEventHandler MessageSend;

        /// <summary>
        /// 事件触发MessageSend的触发函数
        /// </summary>
        public void OnMessageSend(object sender, MessageEventArgs e)
        {
            // Invoked on the thread running DoWork, so handlers run there and the request loop
            // waits until they return; with no subscriber the response is dropped and nothing else
            // records it.
            if (MessageSend != null)
                MessageSend(sender, e);
        }

        /// <summary>
        /// Blocks its caller until the port fails to open or until the loop ends after RequestStop.
        /// All serial traffic for this instance happens inside this method, so requests are
        /// strictly sequential.
        /// </summary>
        public void DoWork()
        {
            // Declared before the try so that the catch can close a port object that was
            // constructed but then failed to open or to accept a setting.
            SerialPort port = null;
            try
            {
                // The constructor, any of the property setters or Open can throw for a bad name,
                // unsupported settings or a port already in use; every such exception lands in the
                // catch below.
                port = new SerialPort(deviceCommParams.commPort);
                port.BaudRate = deviceCommParams.commBaudrate;
                port.DataBits = deviceCommParams.commDatabits;
                port.Parity = deviceCommParams.commParity;
                port.StopBits = deviceCommParams.commStopbits;
                port.Open();

            }
            catch (Exception ex)
            {
                string mes = ex.Message;
                // An open failure becomes a response with errorCode -1 and the localized
                // communication-error text followed by the exception message; its command field is
                // left unset because no request has been taken yet.
                CommResponse openResponse = new CommResponse();
                openResponse.errorCode = -1;
                openResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_COMM_EXCEPTION") + mes;
                OnMessageSend(this, new MessageEventArgs(openResponse));
                // port is still null only when the SerialPort constructor itself threw; otherwise
                // the half-configured port is closed before DoWork returns without entering the
                // loop.
                if (port != null)
                {
                    port.Close();
                }
                // No request is processed and the lists are left untouched, so queued requests
                // wait until DoWork is called again and succeeds.
                return;
            }


            // ASCII framing is chosen only when commProtocol equals SER_PROTOCOL_MODBUS_ASCII;
            // every other value, including unknown ones, gives an RTU master on the same open
            // port.
            IModbusSerialMaster devices = deviceCommParams.commProtocol == (int)UsartProtocol.SER_PROTOCOL_MODBUS_ASCII
                ? ModbusSerialMaster.CreateAscii(port) : ModbusSerialMaster.CreateRtu(port);
            // These transport settings apply to every request below; the TDD, USART and MODINFO
            // writes replace the timeouts for their one call and put these values back afterwards.
            devices.Transport.ReadTimeout = deviceCommParams.commTimeout;
            devices.Transport.Retries = deviceCommParams.commRetryCount;
            // The transport waits this many milliseconds before each retry it makes, so a failing
            // request costs its timeouts plus these waits before the exception reaches the catch
            // blocks.
            devices.Transport.WaitToRetryMilliseconds = 50;

            // Round-robin cursor into listCommonRequest; it lives across passes, advances by one
            // each time a common request is taken and goes back to 0 after the last entry.
            int userCmdCounter = 0;

            // Each pass handles at most one request, so a stop request is seen only after the
            // current Modbus transaction has completed or timed out.
            while (!_shouldStop)
            {

                ushort[] values = null;

                CommRequest commRequest = null;

                // User requests are checked first. The head is removed while the lock is held and
                // executed after it is released, so threads adding requests are not blocked during
                // the serial transaction.
                lock (((ICollection)listUserRequest).SyncRoot)
                {

                    if (listUserRequest.Count > 0)
                    {
                        commRequest = listUserRequest[0];
                        listUserRequest.RemoveAt(0);
                    }

                }

                // Common requests run only when the user queue was empty on this pass, so a steady
                // stream of user requests holds back polling until the queue drains.
                if (commRequest == null)
                {

                    lock (((ICollection)listCommonRequest).SyncRoot)
                    {

                        if (listCommonRequest.Count > 0)
                        {
                            // With common entries A, B, C the passes pick A (cursor 0 to 1), B (1
                            // to 2), then C (2 to 3, reset to 0), then A again; the picked entry
                            // stays in the list.
                            commRequest = listCommonRequest[userCmdCounter++];
                            // The check uses the current Count, so entries added during a round
                            // join the rotation as soon as the cursor reaches them.
                            if (userCmdCounter >= listCommonRequest.Count)
                            {
                                userCmdCounter = 0;
                            }

                        }

                    }
                }

                // Both lists were empty: the pass ends at once and the loop checks the stop flag
                // and the lists again straight away, with no wait in between.
                if (commRequest == null)
                {
                    continue;
                }

                CommResponse commResponse = new CommResponse();
                commResponse.command = commRequest.command;
                // Every case sets errorCode to 0 only after its Modbus call and its unpacking have
                // succeeded; if anything throws first, the catch blocks send this same object
                // still holding -1. A command that matches no case sends no response at all.
                commResponse.errorCode = -1; // 设定默认值为异常
                // Per-channel register addresses below are the channel-0 base plus
                // CHANNEL_MBR_INTERVAL times channel: channel 0 uses the base itself, channel 2
                // the base plus twice the interval. The sum is cast to ushort, so a result above
                // 65535 wraps around.
                int channel = commRequest.channel;

                try
                {
                    // The int command is cast to ENUM_COMMAND_GIANT522 with no range check; a
                    // value without a case falls through silently. All sections share one
                    // declaration scope, so names such as LDW, GAIN or tmp declared in one case
                    // are only reassigned in later cases, and removing the declaring case stops
                    // the others from compiling.
                    switch ((ENUM_COMMAND_GIANT522)commRequest.command)
                    {
                        #region 测量值
                        case ENUM_COMMAND_GIANT522.GET_MEASVALUE:
                            // fastRead is read here at execution time, so SetFastRead changes the
                            // layout of the next measurement response without touching requests
                            // already queued.
                            if (fastRead)
                            {
                                // One transaction reads the combined block. Registers 0 to 5 are
                                // unpacked into four entries in a fixed order, and any further
                                // registers in the block are ignored.
                                values = devices.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Giant522DataModel.MBR_WEIGHT0_VALUEINTG_MSV0, Giant522DataModel.MBR_WEIGHT_VALUEINTG_NUM);
                                DataUnion tmpDataUnion;

                                tmpDataUnion = new DataUnion();
                                // Registers 0 and 1 form the first entry: register 0 goes into
                                // USHORT16_1 and register 1 into USHORT16_0, the same pairing that
                                // every two-register value in this switch uses for both reading
                                // and writing.
                                tmpDataUnion.USHORT16_1 = values[0];
                                tmpDataUnion.USHORT16_0 = values[1];
                                commResponse.data.Add(tmpDataUnion);

                                // Register 2 is a one-register value: only USHORT16_0 of the
                                // second entry is filled and the other half keeps whatever a new
                                // DataUnion holds.
                                ushort tmpValue = values[2];

                                tmpDataUnion = new DataUnion();
                                tmpDataUnion.USHORT16_0 = tmpValue;
                                commResponse.data.Add(tmpDataUnion);


                                tmpDataUnion = new DataUnion();
                                // Registers 3 and 4 form the third entry in the same order as 0
                                // and 1, and register 5 alone fills the fourth, so the receiver
                                // always gets entries in the pattern pair, single, pair, single.
                                tmpDataUnion.USHORT16_1 = values[3];
                                tmpDataUnion.USHORT16_0 = values[4];
                                commResponse.data.Add(tmpDataUnion);

                                tmpValue = values[5];

                                tmpDataUnion = new DataUnion();
                                tmpDataUnion.USHORT16_0 = tmpValue;
                                commResponse.data.Add(tmpDataUnion);

                                commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_READ_SUCCESS");
                                commResponse.errorCode = 0;
                                // channel is 1 here and 0 in the per-channel branch, so responses
                                // from the two layouts differ in that field as well as in how many
                                // entries they carry.
                                commResponse.channel = 1;
                                OnMessageSend(this, new MessageEventArgs(commResponse));

                            }
                            else
                            {
                                // One read per sensor channel, with channel i's block starting 256
                                // registers after channel 0's. For example, i = 2 reads from
                                // MBR_WEIGHT0_VALUE_DISP + 512. All channels' results go into this
                                // one response in channel order.
                                for (int i = 0; i < Giant522DataModel.SENSOR_CHANNEL_NUM; i++)
                                {
                                    values = devices.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, (ushort)(Giant522DataModel.MBR_WEIGHT0_VALUE_DISP + 256 * i), Giant522DataModel.MBR_WEIGHT0_VALUE_NUM);

                                    DataUnion tmpDataUnion;
                                    // Each consecutive register pair becomes one entry with the
                                    // first register in USHORT16_1. With a count of 4 per channel,
                                    // a channel yields two entries and two channels yield four in
                                    // total.
                                    for (int j = 0; j < Giant522DataModel.MBR_WEIGHT0_VALUE_NUM; j += 2)
                                    {

                                        tmpDataUnion = new DataUnion();
                                        tmpDataUnion.USHORT16_1 = values[j];
                                        tmpDataUnion.USHORT16_0 = values[j + 1];
                                        commResponse.data.Add(tmpDataUnion);

                                    }

                                }

                                commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_READ_SUCCESS");
                                commResponse.errorCode = 0;
                                // If a later channel's read throws, the catch sends this response
                                // with errorCode -1 and with the entries already added for earlier
                                // channels still in data.
                                commResponse.channel = 0;
                                OnMessageSend(this, new MessageEventArgs(commResponse));
                            }



                            break;
                        #endregion

                        #region 诊断数据

                        case ENUM_COMMAND_GIANT522.GET_DIAG:

                            // Reads the diagnostic block and unpacks registers 0 to 3 as two
                            // two-register entries with the usual pairing; registers beyond the
                            // fourth are ignored.
                            values = devices.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Giant522DataModel.MBR_D_SYSTEMSTATUS_AD0FAILCNT0, Giant522DataModel.MBR_D_SYSTEMSTATUS_NUM);

                            DataUnion tmpDataUnion3;



                            tmpDataUnion3 = new DataUnion();
                            // First diagnostic entry from registers 0 and 1, second from 2 and 3;
                            // the response carries channel 1 like the other block reads.
                            tmpDataUnion3.USHORT16_1 = values[0];
                            tmpDataUnion3.USHORT16_0 = values[1];
                            commResponse.data.Add(tmpDataUnion3);

                            tmpDataUnion3 = new DataUnion();
                            tmpDataUnion3.USHORT16_1 = values[2];
                            tmpDataUnion3.USHORT16_0 = values[3];
                            commResponse.data.Add(tmpDataUnion3);

                            commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_READ_SUCCESS");
                            commResponse.errorCode = 0;
                            commResponse.channel = 1;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        case ENUM_COMMAND_GIANT522.GET_SYSTEMSTATUS:
                            // Each system-status register becomes its own entry holding only
                            // USHORT16_0, so the entry count equals MBR_D_SYSTEMSTATUS1_NUM and
                            // their order follows the register order.
                            values = devices.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Giant522DataModel.MBR_D_SYSTEMSTATUS1_RS485_OR_CTR, Giant522DataModel.MBR_D_SYSTEMSTATUS1_NUM);

                            DataUnion tmpDataUnion4;

                            for (int i = 0; i < Giant522DataModel.MBR_D_SYSTEMSTATUS1_NUM; i++)
                            {

                                tmpDataUnion4 = new DataUnion();
                                tmpDataUnion4.USHORT16_0 = values[i];
                                commResponse.data.Add(tmpDataUnion4);

                            }

                            commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_READ_SUCCESS");
                            commResponse.errorCode = 0;
                            commResponse.channel = 1;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                        #endregion

                        #region 用户标定

                        #region LDW零点数字值
                        case ENUM_COMMAND_GIANT522.GET_WEIGHT_LDW:
                            
                            // The channel comes from the request; this two-register read does not
                            // set channel on the response, so only command tells the receiver what
                            // the value belongs to.
                            ushort LDW = (ushort)(Giant522DataModel.MBR_WEIGHT0_USERCALIB_LDW0 + Giant522DataModel.CHANNEL_MBR_INTERVAL * channel);
                            values = devices.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, LDW, (ushort)2);

                            DataUnion tmpDataUnion5;
                            tmpDataUnion5 = new DataUnion();
                            // Register 0 into USHORT16_1 and register 1 into USHORT16_0, matching
                            // the order that the SET case sends back, so a value read and then
                            // written returns to the same registers unchanged.
                            tmpDataUnion5.USHORT16_1 = values[0];
                            tmpDataUnion5.USHORT16_0 = values[1];
                            commResponse.data.Add(tmpDataUnion5);


                            commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_READ_SUCCESS");
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                        // Only data[0] is used and extra entries are ignored; an empty data list
                        // makes the indexer throw, and the general catch reports that with
                        // errorCode -1 without any Modbus traffic.
                        case ENUM_COMMAND_GIANT522.SET_WEIGHT_LDW:

                            ushort[] LDW_Values = new ushort[2];

                            IList<DataUnion> LDW_DataUnion = commRequest.data;
                            DataUnion LDW_Insdata = LDW_DataUnion[0];
                            // USHORT16_1 is written to the lower register address and USHORT16_0
                            // to the next one, the exact reverse of the GET unpacking.
                            LDW_Values[0] = LDW_Insdata.USHORT16_1;
                            LDW_Values[1] = LDW_Insdata.USHORT16_0;

                            // The address is computed again because the GET case's assignment
                            // never runs on this path; the two cases share only the variable's
                            // scope, not its value.
                            LDW = (ushort)(Giant522DataModel.MBR_WEIGHT0_USERCALIB_LDW0 + Giant522DataModel.CHANNEL_MBR_INTERVAL * channel);

                            // Both registers go out in one function 16 transaction, so the device
                            // never sees only one half of the value updated.
                            devices.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, LDW, LDW_Values);

                            commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_WRITE_SUCCESS");
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                        #endregion

                        #region LWT满度参考值
                        case ENUM_COMMAND_GIANT522.GET_WEIGHT_LWT:

                            // Same two-register read as the LDW case, at the LWT base for the
                            // request's channel, returning one entry with the standard pairing.
                            ushort LWT = (ushort)(Giant522DataModel.MBR_WEIGHT0_USERCALIB_LWT0 + Giant522DataModel.CHANNEL_MBR_INTERVAL * channel);
                            values = devices.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, LWT, (ushort)2);

                            DataUnion tmpDataUnion6;
                            tmpDataUnion6 = new DataUnion();
                            tmpDataUnion6.USHORT16_1 = values[0];
                            tmpDataUnion6.USHORT16_0 = values[1];
                            commResponse.data.Add(tmpDataUnion6);


                            commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_READ_SUCCESS");
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                        // Same write layout as SET_WEIGHT_LDW: data[0] is split into USHORT16_1
                        // then USHORT16_0 and written to two registers in one transaction.
                        case ENUM_COMMAND_GIANT522.SET_WEIGHT_LWT:

                            ushort[] LWT_Values = new ushort[2];

                            IList<DataUnion> LWT_DataUnion = commRequest.data;
                            DataUnion LWT_Insdata = LWT_DataUnion[0];
                            LWT_Values[0] = LWT_Insdata.USHORT16_1;
                            LWT_Values[1] = LWT_Insdata.USHORT16_0;


                            LWT = (ushort)(Giant522DataModel.MBR_WEIGHT0_USERCALIB_LWT0 + Giant522DataModel.CHANNEL_MBR_INTERVAL * channel);

                            devices.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, LWT, LWT_Values);

                            commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_WRITE_SUCCESS");
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                        #endregion

                        #region NOV称重计量值
                        case ENUM_COMMAND_GIANT522.GET_WEIGHT_NOV:

                            // Two-register read at the channel's NOV address, returning one entry;
                            // like the other per-channel reads it sends INFO_READ_SUCCESS with
                            // errorCode 0.
                            ushort NOV = (ushort)(Giant522DataModel.MBR_WEIGHT0_USERCALIB_NOV0 + Giant522DataModel.CHANNEL_MBR_INTERVAL * channel);
                            values = devices.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, NOV, (ushort)2);

                            DataUnion tmpDataUnionNOV;
                            tmpDataUnionNOV = new DataUnion();
                            tmpDataUnionNOV.USHORT16_1 = values[0];
                            tmpDataUnionNOV.USHORT16_0 = values[1];
                            commResponse.data.Add(tmpDataUnionNOV);


                            commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_READ_SUCCESS");
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                        // Writes data[0] as two registers at the channel's NOV address, in the
                        // same order that GET_WEIGHT_NOV unpacks them.
                        case ENUM_COMMAND_GIANT522.SET_WEIGHT_NOV:

                            ushort[] NOV_Values = new ushort[2];

                            IList<DataUnion> NOV_DataUnion = commRequest.data;
                            DataUnion NOV_Insdata = NOV_DataUnion[0];
                            NOV_Values[0] = NOV_Insdata.USHORT16_1;
                            NOV_Values[1] = NOV_Insdata.USHORT16_0;

                            NOV = (ushort)(Giant522DataModel.MBR_WEIGHT0_USERCALIB_NOV0 + Giant522DataModel.CHANNEL_MBR_INTERVAL * channel);

                            devices.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, NOV, NOV_Values);

                            commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_WRITE_SUCCESS");
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                        #endregion

                        #region FUS满度称重计量值
                        case ENUM_COMMAND_GIANT522.GET_WEIGHT_FUS:

                            // Two-register read at the channel's FUS address, unpacked into one
                            // entry with the first register in USHORT16_1.
                            ushort FUS = (ushort)(Giant522DataModel.MBR_WEIGHT0_USERCALIB_FUS0 + Giant522DataModel.CHANNEL_MBR_INTERVAL * channel);
                            values = devices.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, FUS, (ushort)2);

                            DataUnion tmpDataUnionFUS;
                            tmpDataUnionFUS = new DataUnion();
                            tmpDataUnionFUS.USHORT16_1 = values[0];
                            tmpDataUnionFUS.USHORT16_0 = values[1];
                            commResponse.data.Add(tmpDataUnionFUS);


                            commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_READ_SUCCESS");
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                        // Writes data[0] to the FUS pair in one transaction; the register order
                        // mirrors GET_WEIGHT_FUS, so reading and rewriting leaves the value
                        // unchanged.
                        case ENUM_COMMAND_GIANT522.SET_WEIGHT_FUS:

                            ushort[] FUS_Values = new ushort[2];

                            IList<DataUnion> FUS_DataUnion = commRequest.data;
                            DataUnion FUS_Insdata = FUS_DataUnion[0];
                            FUS_Values[0] = FUS_Insdata.USHORT16_1;
                            FUS_Values[1] = FUS_Insdata.USHORT16_0;

                            FUS = (ushort)(Giant522DataModel.MBR_WEIGHT0_USERCALIB_FUS0 + Giant522DataModel.CHANNEL_MBR_INTERVAL * channel);

                            devices.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, FUS, FUS_Values);

                            commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_WRITE_SUCCESS");
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                        #endregion

                        #endregion

                        #region 传感器参数配置

                        #region GAIN

                        // One-register parameter: a single register is read and returned in
                        // USHORT16_0 of one entry; the ADC and filter settings below all follow
                        // this pattern.
                        case ENUM_COMMAND_GIANT522.GET_WEIGHT_GAIN:

                            ushort GAIN = (ushort)(Giant522DataModel.MBR_WEIGHT0_ADCCFG_GAIN + Giant522DataModel.CHANNEL_MBR_INTERVAL * channel);
                            values = devices.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, GAIN, (ushort)1);

                            DataUnion tmpDataUnion7;
                            tmpDataUnion7 = new DataUnion();
                            tmpDataUnion7.USHORT16_0 = values[0];
                            commResponse.data.Add(tmpDataUnion7);


                            commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_READ_SUCCESS");
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                        // Only data[0].USHORT16_0 is written; a single register still goes through
                        // WriteMultipleRegisters, as a one-element array.
                        case ENUM_COMMAND_GIANT522.SET_WEIGHT_GAIN:

                            ushort[] GAIN_Values = new ushort[1];

                            IList<DataUnion> GAIN_DataUnion = commRequest.data;
                            DataUnion GAIN_Insdata = GAIN_DataUnion[0];
                            GAIN_Values[0] = GAIN_Insdata.USHORT16_0;

                            GAIN = (ushort)(Giant522DataModel.MBR_WEIGHT0_ADCCFG_GAIN + Giant522DataModel.CHANNEL_MBR_INTERVAL * channel);

                            devices.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, GAIN, GAIN_Values);

                            commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_WRITE_SUCCESS");
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                        #endregion

                        #region UBS

                        case ENUM_COMMAND_GIANT522.GET_WEIGHT_UBS:
                            
                            // Reads the channel's one-register UBS setting into USHORT16_0 of a
                            // single entry.
                            ushort UBS = (ushort)(Giant522DataModel.MBR_WEIGHT0_ADCCFG_UBS + Giant522DataModel.CHANNEL_MBR_INTERVAL * channel);
                            values = devices.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, UBS, (ushort)1);

                            DataUnion tmpDataUnion8;
                            tmpDataUnion8 = new DataUnion();
                            tmpDataUnion8.USHORT16_0 = values[0];
                            commResponse.data.Add(tmpDataUnion8);


                            commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_READ_SUCCESS");
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                        // Writes data[0].USHORT16_0 to the channel's UBS register; anything stored
                        // in USHORT16_1 of that entry is ignored.
                        case ENUM_COMMAND_GIANT522.SET_WEIGHT_UBS:

                            ushort[] UBS_Values = new ushort[1];

                            IList<DataUnion> UBS_DataUnion = commRequest.data;
                            DataUnion UBS_Insdata = UBS_DataUnion[0];
                            UBS_Values[0] = UBS_Insdata.USHORT16_0;

                            UBS = (ushort)(Giant522DataModel.MBR_WEIGHT0_ADCCFG_UBS + Giant522DataModel.CHANNEL_MBR_INTERVAL * channel);

                            devices.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, UBS, UBS_Values);

                            commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_WRITE_SUCCESS");
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                        #endregion

                        #region ICR
                        case ENUM_COMMAND_GIANT522.GET_WEIGHT_ICR:

                            // One-register read of the channel's ICR setting, returned in
                            // USHORT16_0.
                            ushort ICR = (ushort)(Giant522DataModel.MBR_WEIGHT0_ADCCFG_ICR + Giant522DataModel.CHANNEL_MBR_INTERVAL * channel);
                            values = devices.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, ICR, (ushort)1);

                            DataUnion tmpDataUnion21;
                            tmpDataUnion21 = new DataUnion();
                            tmpDataUnion21.USHORT16_0 = values[0];
                            commResponse.data.Add(tmpDataUnion21);


                            commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_READ_SUCCESS");
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                        // Writes the low half of data[0] to the channel's ICR register in a
                        // one-register transaction.
                        case ENUM_COMMAND_GIANT522.SET_WEIGHT_ICR:

                            ushort[] ICR_Values = new ushort[1];

                            IList<DataUnion> ICR_DataUnion = commRequest.data;
                            DataUnion ICR_Insdata = ICR_DataUnion[0];
                            ICR_Values[0] = ICR_Insdata.USHORT16_0;

                            ICR = (ushort)(Giant522DataModel.MBR_WEIGHT0_ADCCFG_ICR + Giant522DataModel.CHANNEL_MBR_INTERVAL * channel);

                            devices.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, ICR, ICR_Values);

                            commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_WRITE_SUCCESS");
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                        #endregion

                        #region FMD数字显示更新门限
                        case ENUM_COMMAND_GIANT522.GET_WEIGHT_FMD:

                            // Reads the channel's FMD register into one entry's USHORT16_0.
                            ushort FMD = (ushort)(Giant522DataModel.MBR_WEIGHT0_STAT_FMD + Giant522DataModel.CHANNEL_MBR_INTERVAL * channel);
                            values = devices.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, FMD, (ushort)1);

                            DataUnion tmpDataUnion9;
                            tmpDataUnion9 = new DataUnion();
                            tmpDataUnion9.USHORT16_0 = values[0];
                            commResponse.data.Add(tmpDataUnion9);



                            commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_READ_SUCCESS");
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                        // Writes data[0].USHORT16_0 to the channel's FMD register; an empty data
                        // list is reported as a failed write with errorCode -1.
                        case ENUM_COMMAND_GIANT522.SET_WEIGHT_FMD:

                            ushort[] FMD_Values = new ushort[1];

                            IList<DataUnion> FMD_DataUnion = commRequest.data;
                            DataUnion FMD_Insdata = FMD_DataUnion[0];
                            FMD_Values[0] = FMD_Insdata.USHORT16_0;

                            FMD = (ushort)(Giant522DataModel.MBR_WEIGHT0_STAT_FMD + Giant522DataModel.CHANNEL_MBR_INTERVAL * channel);

                            devices.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, FMD, FMD_Values);

                            commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_WRITE_SUCCESS");
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                        #endregion

                        #region FILTER1

                        case ENUM_COMMAND_GIANT522.GET_WEIGHT_FILTER1:

                            // One-register read of the channel's FILTER1 setting.
                            ushort FILTER1 = (ushort)(Giant522DataModel.MBR_WEIGHT0_STAT_FILTER1 + Giant522DataModel.CHANNEL_MBR_INTERVAL * channel);
                            values = devices.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, FILTER1, (ushort)1);

                            DataUnion tmpDataUnion10;
                            tmpDataUnion10 = new DataUnion();
                            tmpDataUnion10.USHORT16_0 = values[0];
                            commResponse.data.Add(tmpDataUnion10);


                            commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_READ_SUCCESS");
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                        // Writes data[0].USHORT16_0 to the FILTER1 register; the array is named
                        // LP1_Values but the address used is FILTER1.
                        case ENUM_COMMAND_GIANT522.SET_WEIGHT_FILTER1:

                            ushort[] LP1_Values = new ushort[1];

                            IList<DataUnion> LP1_DataUnion = commRequest.data;
                            DataUnion LP1_Insdata = LP1_DataUnion[0];
                            LP1_Values[0] = LP1_Insdata.USHORT16_0;

                            FILTER1 = (ushort)(Giant522DataModel.MBR_WEIGHT0_STAT_FILTER1 + Giant522DataModel.CHANNEL_MBR_INTERVAL * channel);

                            devices.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, FILTER1, LP1_Values);

                            commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_WRITE_SUCCESS");
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                        #endregion

                        #region FILTER2
                        case ENUM_COMMAND_GIANT522.GET_WEIGHT_FILTER2:

                            // One-register read of the channel's FILTER2 setting.
                            ushort FILTER2 = (ushort)(Giant522DataModel.MBR_WEIGHT0_STAT_FILTER2 + Giant522DataModel.CHANNEL_MBR_INTERVAL * channel);
                            values = devices.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, FILTER2, (ushort)1);

                            DataUnion tmpDataUnion11;
                            tmpDataUnion11 = new DataUnion();
                            tmpDataUnion11.USHORT16_0 = values[0];
                            commResponse.data.Add(tmpDataUnion11);


                            commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_READ_SUCCESS");
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                        // Writes data[0].USHORT16_0 to the FILTER2 register; the array is named
                        // LP2_Values but the address used is FILTER2.
                        case ENUM_COMMAND_GIANT522.SET_WEIGHT_FILTER2:

                            ushort[] LP2_Values = new ushort[1];

                            IList<DataUnion> LP2_DataUnion = commRequest.data;
                            DataUnion LP2_Insdata = LP2_DataUnion[0];
                            LP2_Values[0] = LP2_Insdata.USHORT16_0;

                            FILTER2 = (ushort)(Giant522DataModel.MBR_WEIGHT0_STAT_FILTER2 + Giant522DataModel.CHANNEL_MBR_INTERVAL * channel);

                            devices.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, FILTER2, LP2_Values);

                            commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_WRITE_SUCCESS");
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                        #endregion

                        #region TDD总累计分度数
                        // Write-only command with no GET case in this switch: data[0].USHORT16_0
                        // goes to the channel's TDD register.
                        case ENUM_COMMAND_GIANT522.SET_WEIGHT_TDD:

                            ushort[] TDD_Values = new ushort[1];

                            IList<DataUnion> TDD_DataUnion = commRequest.data;
                            DataUnion TDD_Insdata = TDD_DataUnion[0];
                            TDD_Values[0] = TDD_Insdata.USHORT16_0;

                            ushort TDD = (ushort)(Giant522DataModel.MBR_WEIGHT0_TDD + Giant522DataModel.CHANNEL_MBR_INTERVAL * channel);

                            // The configured write and read timeouts are saved in tmp and tmp2 and
                            // replaced by 1000 for this one write, then put back so that later
                            // requests run with the configured values again.
                            int tmp = devices.Transport.WriteTimeout;
                            int tmp2 = devices.Transport.ReadTimeout;
                            devices.Transport.WriteTimeout = 1000;
                            devices.Transport.ReadTimeout = 1000;
                            devices.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, TDD, TDD_Values);
                            devices.Transport.WriteTimeout = tmp;
                            devices.Transport.ReadTimeout = tmp2;

                            commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_WRITE_SUCCESS");
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                        #endregion

                        #region COC净重值突变数值
                        case ENUM_COMMAND_GIANT522.GET_WEIGHT_COC:

                            // One-register read of the channel's COC setting into USHORT16_0.
                            ushort COC = (ushort)(Giant522DataModel.MBR_WEIGHT0_STAT_COC + Giant522DataModel.CHANNEL_MBR_INTERVAL * channel);
                            values = devices.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, COC, (ushort)1);

                            DataUnion tmpDataUnionCOC;
                            tmpDataUnionCOC = new DataUnion();
                            tmpDataUnionCOC.USHORT16_0 = values[0];
                            commResponse.data.Add(tmpDataUnionCOC);

                            commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_READ_SUCCESS");
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        // Writes data[0].USHORT16_0 to the channel's COC register with the
                        // configured timeouts.
                        case ENUM_COMMAND_GIANT522.SET_WEIGHT_COC:
                            ushort[] COC_Values = new ushort[1];

                            IList<DataUnion> COC_DataUnion = commRequest.data;
                            DataUnion COC_Insdata = COC_DataUnion[0];
                            COC_Values[0] = COC_Insdata.USHORT16_0;

                            COC = (ushort)(Giant522DataModel.MBR_WEIGHT0_STAT_COC + Giant522DataModel.CHANNEL_MBR_INTERVAL * channel);

                            devices.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, COC, COC_Values);

                            commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_WRITE_SUCCESS");
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                        #endregion

                        #region DIV零点运行范围
                        case ENUM_COMMAND_GIANT522.GET_WEIGHT_DIV:

                            // One-register read of the channel's DIV setting.
                            ushort DIV = (ushort)(Giant522DataModel.MBR_WEIGHT0_ZEROOPER_DIV + Giant522DataModel.CHANNEL_MBR_INTERVAL * channel);
                            values = devices.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, DIV, (ushort)1);

                            DataUnion tmpDataUnionDIV;
                            tmpDataUnionDIV = new DataUnion();
                            tmpDataUnionDIV.USHORT16_0 = values[0];
                            commResponse.data.Add(tmpDataUnionDIV);

                            commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_READ_SUCCESS");
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        // Writes data[0].USHORT16_0 to the channel's DIV register.
                        case ENUM_COMMAND_GIANT522.SET_WEIGHT_DIV:
                            ushort[] DIV_Values = new ushort[1];

                            IList<DataUnion> DIV_DataUnion = commRequest.data;
                            DataUnion DIV_Insdata = DIV_DataUnion[0];
                            DIV_Values[0] = DIV_Insdata.USHORT16_0;

                            DIV = (ushort)(Giant522DataModel.MBR_WEIGHT0_ZEROOPER_DIV + Giant522DataModel.CHANNEL_MBR_INTERVAL * channel);

                            devices.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, DIV, DIV_Values);

                            commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_WRITE_SUCCESS");
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                        #endregion

                        #region ZSE零位启动操作范围
                        case ENUM_COMMAND_GIANT522.GET_WEIGHT_ZSE:

                            // One-register read of the channel's ZSE setting.
                            ushort ZSE = (ushort)(Giant522DataModel.MBR_WEIGHT0_ZEROOPER_ZSE + Giant522DataModel.CHANNEL_MBR_INTERVAL * channel);
                            values = devices.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, ZSE, (ushort)1);

                            DataUnion tmpDataUnionZSE;
                            tmpDataUnionZSE = new DataUnion();
                            tmpDataUnionZSE.USHORT16_0 = values[0];
                            commResponse.data.Add(tmpDataUnionZSE);

                            commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_READ_SUCCESS");
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        // Writes data[0].USHORT16_0 to the channel's ZSE register.
                        case ENUM_COMMAND_GIANT522.SET_WEIGHT_ZSE:
                            ushort[] ZSE_Values = new ushort[1];

                            IList<DataUnion> ZSE_DataUnion = commRequest.data;
                            DataUnion ZSE_Insdata = ZSE_DataUnion[0];
                            ZSE_Values[0] = ZSE_Insdata.USHORT16_0;

                            ZSE = (ushort)(Giant522DataModel.MBR_WEIGHT0_ZEROOPER_ZSE + Giant522DataModel.CHANNEL_MBR_INTERVAL * channel);

                            devices.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, ZSE, ZSE_Values);

                            commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_WRITE_SUCCESS");
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                        #endregion

                        #region ZCR置零操作范围
                        case ENUM_COMMAND_GIANT522.GET_WEIGHT_ZCR:

                            // One-register read of the channel's ZCR setting.
                            ushort ZCR = (ushort)(Giant522DataModel.MBR_WEIGHT0_ZEROOPER_ZCR + Giant522DataModel.CHANNEL_MBR_INTERVAL * channel);
                            values = devices.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, ZCR, (ushort)1);

                            DataUnion tmpDataUnionZCR;
                            tmpDataUnionZCR = new DataUnion();
                            tmpDataUnionZCR.USHORT16_0 = values[0];
                            commResponse.data.Add(tmpDataUnionZCR);

                            commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_READ_SUCCESS");
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        // Writes data[0].USHORT16_0 to the channel's ZCR register.
                        case ENUM_COMMAND_GIANT522.SET_WEIGHT_ZCR:
                            ushort[] ZCR_Values = new ushort[1];

                            IList<DataUnion> ZCR_DataUnion = commRequest.data;
                            DataUnion ZCR_Insdata = ZCR_DataUnion[0];
                            ZCR_Values[0] = ZCR_Insdata.USHORT16_0;

                            ZCR = (ushort)(Giant522DataModel.MBR_WEIGHT0_ZEROOPER_ZCR + Giant522DataModel.CHANNEL_MBR_INTERVAL * channel);

                            devices.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, ZCR, ZCR_Values);

                            commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_WRITE_SUCCESS");
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                        #endregion

                        #region ZTR零点跟踪范围
                        case ENUM_COMMAND_GIANT522.GET_WEIGHT_ZTR:

                            // One-register read of the channel's ZTR setting.
                            ushort ZTR = (ushort)(Giant522DataModel.MBR_WEIGHT0_ZEROOPER_ZTR + Giant522DataModel.CHANNEL_MBR_INTERVAL * channel);
                            values = devices.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, ZTR, (ushort)1);

                            DataUnion tmpDataUnionZTR;
                            tmpDataUnionZTR = new DataUnion();
                            tmpDataUnionZTR.USHORT16_0 = values[0];
                            commResponse.data.Add(tmpDataUnionZTR);

                            commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_READ_SUCCESS");
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        // Writes data[0].USHORT16_0 to the channel's ZTR register.
                        case ENUM_COMMAND_GIANT522.SET_WEIGHT_ZTR:
                            ushort[] ZTR_Values = new ushort[1];

                            IList<DataUnion> ZTR_DataUnion = commRequest.data;
                            DataUnion ZTR_Insdata = ZTR_DataUnion[0];
                            ZTR_Values[0] = ZTR_Insdata.USHORT16_0;

                            ZTR = (ushort)(Giant522DataModel.MBR_WEIGHT0_ZEROOPER_ZTR + Giant522DataModel.CHANNEL_MBR_INTERVAL * channel);

                            devices.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, ZTR, ZTR_Values);

                            commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_WRITE_SUCCESS");
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                        #endregion

                        #region ZTS零点跟踪速率
                        case ENUM_COMMAND_GIANT522.GET_WEIGHT_ZTS:

                            // One-register read of the channel's ZTS setting.
                            ushort ZTS = (ushort)(Giant522DataModel.MBR_WEIGHT0_ZEROOPER_ZTS + Giant522DataModel.CHANNEL_MBR_INTERVAL * channel);
                            values = devices.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, ZTS, (ushort)1);

                            DataUnion tmpDataUnionZTS;
                            tmpDataUnionZTS = new DataUnion();
                            tmpDataUnionZTS.USHORT16_0 = values[0];
                            commResponse.data.Add(tmpDataUnionZTS);

                            commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_READ_SUCCESS");
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        // Writes data[0].USHORT16_0 to the channel's ZTS register.
                        case ENUM_COMMAND_GIANT522.SET_WEIGHT_ZTS:
                            ushort[] ZTS_Values = new ushort[1];

                            IList<DataUnion> ZTS_DataUnion = commRequest.data;
                            DataUnion ZTS_Insdata = ZTS_DataUnion[0];
                            ZTS_Values[0] = ZTS_Insdata.USHORT16_0;

                            ZTS = (ushort)(Giant522DataModel.MBR_WEIGHT0_ZEROOPER_ZTS + Giant522DataModel.CHANNEL_MBR_INTERVAL * channel);

                            devices.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, ZTS, ZTS_Values);

                            commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_WRITE_SUCCESS");
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                        #endregion

                        #region TAS皮重自动清零
                        case ENUM_COMMAND_GIANT522.GET_WEIGHT_TAS:

                            // One-register read of the channel's TAS setting.
                            ushort TAS = (ushort)(Giant522DataModel.MBR_WEIGHT0_STAT_TAS + Giant522DataModel.CHANNEL_MBR_INTERVAL * channel);
                            values = devices.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, TAS, (ushort)1);

                            DataUnion tmpDataUnionTAS;
                            tmpDataUnionTAS = new DataUnion();
                            tmpDataUnionTAS.USHORT16_0 = values[0];
                            commResponse.data.Add(tmpDataUnionTAS);

                            commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_READ_SUCCESS");
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        // Writes data[0].USHORT16_0 to the channel's TAS register.
                        case ENUM_COMMAND_GIANT522.SET_WEIGHT_TAS:
                            ushort[] TAS_Values = new ushort[1];

                            IList<DataUnion> TAS_DataUnion = commRequest.data;
                            DataUnion TAS_Insdata = TAS_DataUnion[0];
                            TAS_Values[0] = TAS_Insdata.USHORT16_0;

                            TAS = (ushort)(Giant522DataModel.MBR_WEIGHT0_STAT_TAS + Giant522DataModel.CHANNEL_MBR_INTERVAL * channel);

                            devices.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, TAS, TAS_Values);

                            commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_WRITE_SUCCESS");
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                        #endregion

                        #region TAV皮重值
                        case ENUM_COMMAND_GIANT522.GET_WEIGHT_TAV:

                            // TAV is a two-register value: it is read as one entry with the first
                            // register in USHORT16_1, like the calibration values.
                            ushort TAV = (ushort)(Giant522DataModel.MBR_WEIGHT0_TAV_TAV0 + Giant522DataModel.CHANNEL_MBR_INTERVAL * channel);
                            values = devices.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, TAV, (ushort)2);

                            DataUnion tmpDataUnionTAV;
                            tmpDataUnionTAV = new DataUnion();
                            tmpDataUnionTAV.USHORT16_1 = values[0];
                            tmpDataUnionTAV.USHORT16_0 = values[1];
                            commResponse.data.Add(tmpDataUnionTAV);

                            commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_READ_SUCCESS");
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        // Writes data[0] to the TAV pair as USHORT16_1 then USHORT16_0, mirroring
                        // GET_WEIGHT_TAV.
                        case ENUM_COMMAND_GIANT522.SET_WEIGHT_TAV:
                            ushort[] TAV_Values = new ushort[2];

                            IList<DataUnion> TAV_DataUnion = commRequest.data;
                            DataUnion TAV_Insdata = TAV_DataUnion[0];
                            TAV_Values[0] = TAV_Insdata.USHORT16_1;
                            TAV_Values[1] = TAV_Insdata.USHORT16_0;

                            TAV = (ushort)(Giant522DataModel.MBR_WEIGHT0_TAV_TAV0 + Giant522DataModel.CHANNEL_MBR_INTERVAL * channel);

                            devices.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, TAV, TAV_Values);

                            commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_WRITE_SUCCESS");
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                        #endregion

                        #region TAR皮重误差修正
                        // Write-only command: data[0].USHORT16_0 goes to the channel's TAR
                        // register; no case here reads TAR back.
                        case ENUM_COMMAND_GIANT522.SET_WEIGHT_UNTARTAR:

                            ushort[] TAR_Values = new ushort[1];

                            IList<DataUnion> TAR_DataUnion = commRequest.data;
                            DataUnion TAR_Insdata = TAR_DataUnion[0];
                            TAR_Values[0] = TAR_Insdata.USHORT16_0;

                            ushort TAR = (ushort)(Giant522DataModel.MBR_WEIGHT0_STAT_TAR + Giant522DataModel.CHANNEL_MBR_INTERVAL * channel);

                            devices.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, TAR, TAR_Values);
                            commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_WRITE_SUCCESS");
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                        #endregion

                        #region VST稳定判定范围和时间
                        case ENUM_COMMAND_GIANT522.GET_WEIGHT_VST:

                            // One-register read of the channel's VST setting.
                            ushort VST = (ushort)(Giant522DataModel.MBR_WEIGHT0_ZEROOPER_VST + Giant522DataModel.CHANNEL_MBR_INTERVAL * channel);
                            values = devices.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, VST, (ushort)1);

                            DataUnion tmpDataUnionVST;
                            tmpDataUnionVST = new DataUnion();
                            tmpDataUnionVST.USHORT16_0 = values[0];
                            commResponse.data.Add(tmpDataUnionVST);

                            commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_READ_SUCCESS");
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        // Writes data[0].USHORT16_0 to the channel's VST register.
                        case ENUM_COMMAND_GIANT522.SET_WEIGHT_VST:
                            ushort[] VST_Values = new ushort[1];

                            IList<DataUnion> VST_DataUnion = commRequest.data;
                            DataUnion VST_Insdata = VST_DataUnion[0];
                            VST_Values[0] = VST_Insdata.USHORT16_0;

                            VST = (ushort)(Giant522DataModel.MBR_WEIGHT0_ZEROOPER_VST + Giant522DataModel.CHANNEL_MBR_INTERVAL * channel);

                            devices.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, VST, VST_Values);

                            commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_WRITE_SUCCESS");
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                        #endregion

                        #region VSR零位跟踪范围和时间
                        case ENUM_COMMAND_GIANT522.GET_WEIGHT_VSR:
                            // One-register read of the channel's VSR setting.
                            ushort VSR = (ushort)(Giant522DataModel.MBR_WEIGHT0_ZEROOPER_VSR + Giant522DataModel.CHANNEL_MBR_INTERVAL * channel);
                            values = devices.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, VSR, (ushort)1);

                            DataUnion tmpDataUnionVSR;
                            tmpDataUnionVSR = new DataUnion();
                            tmpDataUnionVSR.USHORT16_0 = values[0];
                            commResponse.data.Add(tmpDataUnionVSR);

                            commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_READ_SUCCESS");
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        // Writes data[0].USHORT16_0 to the channel's VSR register.
                        case ENUM_COMMAND_GIANT522.SET_WEIGHT_VSR:
                            ushort[] VSR_Values = new ushort[1];

                            IList<DataUnion> VSR_DataUnion = commRequest.data;
                            DataUnion VSR_Insdata = VSR_DataUnion[0];
                            VSR_Values[0] = VSR_Insdata.USHORT16_0;

                            VSR = (ushort)(Giant522DataModel.MBR_WEIGHT0_ZEROOPER_VSR + Giant522DataModel.CHANNEL_MBR_INTERVAL * channel);

                            devices.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, VSR, VSR_Values);

                            commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_WRITE_SUCCESS");
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                        #endregion

                        #endregion

                        #region 写码配置

                        #region USART

                        case ENUM_COMMAND_GIANT522.GET_USART:

                            // The USART block starts at a fixed address that is not offset by
                            // channel, so the request's channel has no effect here; each register
                            // becomes one entry.
                            values = devices.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Giant522DataModel.MBR_USART_ADDRESS, Giant522DataModel.MBR_USART_NUM);

                            for (int i = 0; i < Giant522DataModel.MBR_USART_NUM; i++)
                            {

                                DataUnion tmpDataUnion15;
                                tmpDataUnion15 = new DataUnion();
                                // Stored through SHORT16_0 as a signed value: a register holding
                                // 65535 arrives as -1, and anything above 32767 comes out
                                // negative.
                                tmpDataUnion15.SHORT16_0 = (short)values[i];
                                commResponse.data.Add(tmpDataUnion15);
                            }

                            commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_READ_SUCCESS");
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                        // data must hold at least MBR_USART_NUM entries, and entry i's USHORT16_0
                        // becomes register i. Fewer entries throw before anything is sent, so the
                        // device never gets a partial block.
                        case ENUM_COMMAND_GIANT522.SET_USART:

                            ushort[] USART_Values = new ushort[Giant522DataModel.MBR_USART_NUM];

                            IList<DataUnion> USART_DataUnion = commRequest.data;
                            for (int i = 0; i < Giant522DataModel.MBR_USART_NUM; i++)
                            {
                                DataUnion Insdata = USART_DataUnion[i];
                                USART_Values[i] = Insdata.USHORT16_0;
                            }

                            // The fixed start address of the block, unlike the per-channel cases
                            // that add a channel offset.
                            ushort USART = Giant522DataModel.MBR_USART_ADDRESS;

                            // tmp and tmp2 were declared in the TDD case and are simply reassigned
                            // here. The whole block is written in one transaction with 1000
                            // timeouts, after which the configured timeouts are restored.
                            tmp = devices.Transport.WriteTimeout;
                            tmp2 = devices.Transport.ReadTimeout;
                            devices.Transport.WriteTimeout = 1000;
                            devices.Transport.ReadTimeout = 1000;
                            devices.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, USART, USART_Values);
                            devices.Transport.WriteTimeout = tmp;
                            devices.Transport.ReadTimeout = tmp2;

                            commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_WRITE_SUCCESS");
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                        #endregion

                        #region USARTADDRESSSWITCH
                        case ENUM_COMMAND_GIANT522.GET_USARTADDRESSSWITCH:

                            // Reads one register at the fixed switch-address location as a signed
                            // SHORT16_0; this switch has no case that writes it.
                            values = devices.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Giant522DataModel.MBR_USART_SWITCHADDRESS, (ushort)1);

                            DataUnion tmpDataUnion18;
                            tmpDataUnion18 = new DataUnion();
                            tmpDataUnion18.SHORT16_0 = (short)values[0];
                            commResponse.data.Add(tmpDataUnion18);

                            commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_READ_SUCCESS");
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                        #endregion

                        #region DEVICE_NAMEVERSION
                        case ENUM_COMMAND_GIANT522.GET_DEVICE_NAMEVERSION:

                            // Reads the name and version block, one signed entry per register in
                            // address order, for the receiver to decode.
                            values = devices.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Giant522DataModel.MBR_DEVICE_MODULENAME1, Giant522DataModel.MBR_DEVICE_NAMEVERSION_NUM);

                            for (int i = 0; i < Giant522DataModel.MBR_DEVICE_NAMEVERSION_NUM; i++)
                            {

                                DataUnion tmpDataUnion12;
                                tmpDataUnion12 = new DataUnion();
                                tmpDataUnion12.SHORT16_0 = (short)values[i];
                                commResponse.data.Add(tmpDataUnion12);
                            }

                            commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_READ_SUCCESS");
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                        #endregion

                        #region D_MODINFO
                        case ENUM_COMMAND_GIANT522.GET_MODINFO:

                            // Reads the MODINFO block starting at MBR_D_MODINFO_YYYY, one signed
                            // entry per register.
                            values = devices.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Giant522DataModel.MBR_D_MODINFO_YYYY, Giant522DataModel.MBR_D_MODINFO_NUM);

                            for (int i = 0; i < Giant522DataModel.MBR_D_MODINFO_NUM; i++)
                            {

                                DataUnion tmpDataUnion13;
                                tmpDataUnion13 = new DataUnion();
                                tmpDataUnion13.SHORT16_0 = (short)values[i];
                                commResponse.data.Add(tmpDataUnion13);
                            }

                            commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_READ_SUCCESS");
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                        // Needs MBR_D_MODINFO_NUM entries and writes each one's USHORT16_0 to
                        // consecutive registers from the fixed start address, in one transaction.
                        case ENUM_COMMAND_GIANT522.SET_MODINFO:

                            ushort[] MODINFO_Values = new ushort[Giant522DataModel.MBR_D_MODINFO_NUM];

                            IList<DataUnion> MODINFO_DataUnion = commRequest.data;
                            for (int i = 0; i < Giant522DataModel.MBR_D_MODINFO_NUM; i++)
                            {
                                DataUnion Insdata = MODINFO_DataUnion[i];
                                MODINFO_Values[i] = Insdata.USHORT16_0;
                            }

                            ushort MODINFO = Giant522DataModel.MBR_D_MODINFO_YYYY;
                            // The same save, 1000, and restore timeout sequence as the TDD and
                            // USART writes, reusing tmp and tmp2.
                            tmp = devices.Transport.WriteTimeout;
                            tmp2 = devices.Transport.ReadTimeout;
                            devices.Transport.WriteTimeout = 1000;
                            devices.Transport.ReadTimeout = 1000;
                            devices.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, MODINFO, MODINFO_Values);
                            devices.Transport.WriteTimeout = tmp;
                            devices.Transport.ReadTimeout = tmp2;

                            commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_WRITE_SUCCESS");
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                        #endregion

                        #endregion

                    }
                }
                catch (TimeoutException ex)
                {
                    // This catch must come before the general one, since C# rejects a general
                    // catch placed ahead of a more specific one. errorCode is still -1, errorText
                    // joins the localized timeout text and the exception message, and the loop
                    // continues with the next request.
                    commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_COMM_TIMEOUT") + ex.Message;
                    OnMessageSend(this, new MessageEventArgs(commResponse));
                }
                catch (Exception ex)
                {
                    // Any other failure is reported the same way with the communication-error
                    // text: a Modbus slave exception, a port I/O error, or a missing data entry.
                    // The loop keeps running, so one bad request does not stop the polling of the
                    // others.
                    commResponse.errorText = Properties.Resources.ResourceManager.GetString("INFO_COMM_EXCEPTION") + ex.Message;
                    OnMessageSend(this, new MessageEventArgs(commResponse));
                }
                finally
                {

                }

            }

            // Reached only when the loop exits after RequestStop; closing the port frees it so
            // that another DoWork or another program can open it.
            port.Close();

        }

        public void RequestStop()
        {
            // Sets the flag and returns at once without waiting for DoWork. Requests still queued
            // stay in both lists.
            _shouldStop = true;

        }



    }
}
