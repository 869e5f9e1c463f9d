/*
 * Runs a polling loop that owns one serial port and one Modbus master, and turns queued command
 * requests for a two-channel weighing instrument into holding-register and coil reads and writes.
 * Other threads feed it through two lists. The user list is drained first-in first-out. The common
 * list is cycled through without removal, and only while the user list is empty. DoWork opens the
 * port from the stored settings, picks ASCII or RTU framing, and loops until RequestStop sets the
 * stop flag; then it closes the port. Results and failures go out as CommResponse objects through
 * MessageSend on the worker thread, with errorCode 0 and register values on success or -1 and the
 * exception text on failure.
 */
using Modbus.Device;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.IO.Ports;
using Com.DrasaRen.GiantOneSet.Common;

namespace Com.DrasaRen.GiantOneSet.GUI.Giant622
{
    /// <summary>
    /// Background Modbus worker for the two-channel instrument. Callers queue requests from any
    /// thread, DoWork runs the serial loop on its own thread, and every result comes back through
    /// MessageSend.
    /// </summary>
    public class CommSrviceGiant622
    {
        /// <summary>
        /// Signature of MessageSend subscribers. Inside this class the sender is always the service
        /// itself, and the payload is a MessageEventArgs wrapping one CommResponse.
        /// </summary>
        public delegate void MessageEventHandler(object sender, MessageEventArgs e);
        public Thread sendthread;
        /// <summary>
        /// Written by RequestStop on the caller's thread and read by DoWork on the worker thread.
        /// It is volatile so the loop sees the new value without a lock. The flag is tested once
        /// per iteration, before the next request is chosen.
        /// </summary>
        private volatile Boolean _shouldStop;

        /// <summary>
        /// Port name, serial framing, protocol choice, timeout and retry count are read once when
        /// DoWork starts. modbusAddress is read again on every request and cast to byte as the
        /// slave address, so a value above 255 keeps only its low eight bits.
        /// </summary>
        DeviceCommParams deviceCommParams = null;
        /// <summary>
        /// One-shot requests. AddUserRequest appends to the end and DoWork takes index 0 and
        /// removes it, so each user request runs once, in arrival order. Every access locks on the
        /// list object itself.
        /// </summary>
        List<CommRequest> listUserRequest = new List<CommRequest>();
        /// <summary>
        /// Standing requests. DoWork reads them by a rotating index and never removes them, so each
        /// one repeats on every pass through the list for as long as no user request is waiting.
        /// </summary>
        List<CommRequest> listCommonRequest = new List<CommRequest>();

        /// <summary>
        /// Only stores the settings. No port is opened and no thread is started until DoWork is
        /// called.
        /// </summary>
        public CommSrviceGiant622(DeviceCommParams deviceCommParams)
        {
            this.deviceCommParams = deviceCommParams;
        }

        /// <summary>
        /// Can be called from any thread while DoWork runs. The request is appended behind any user
        /// requests already queued and goes ahead of all common requests.
        /// </summary>
        public void AddUserRequest(CommRequest commRequest)
        {
            // Takes the same lock DoWork holds while it reads and removes the head, so an add and
            // a removal never interleave on the list.
            lock (listUserRequest)
            {
                listUserRequest.Add(commRequest);
            }
        }

        /// <summary>
        /// Registers a request that the worker repeats indefinitely whenever the user list is
        /// empty. Adding the same object twice makes it run twice per cycle.
        /// </summary>
        public void AddCommonRequest(CommRequest commRequest)
        {
            // Shares the lock DoWork holds while it picks the next common request and advances its
            // index.
            lock (listCommonRequest)
            {
                listCommonRequest.Add(commRequest);
            }
        }

        /// <summary>
        /// Raised synchronously from whichever thread calls OnMessageSend. Within this class that
        /// is the thread running DoWork, so UI subscribers must marshal to their own thread before
        /// touching controls.
        /// </summary>
        public event MessageEventHandler MessageSend;

        /// <summary>
        /// Does nothing when no one has subscribed, so results produced then are lost. Handlers run
        /// inline, so a slow handler holds up the next Modbus transaction.
        /// </summary>
        public void OnMessageSend(object sender, MessageEventArgs e)
        {
            if (MessageSend != null)
            {
                MessageSend(sender, e);
            }
        }

        /// <summary>
        /// Blocks the calling thread. It returns after RequestStop has been called and the current
        /// iteration has finished, or at once if the port cannot be opened. Calling it on a second
        /// thread with the same port name fails at Open.
        /// </summary>
        public void DoWork()
        {
            // Starts as null so the catch below can tell whether there is a port object to dispose
            // when the failure came from the constructor itself.
            SerialPort defaultPort = null;
            IModbusSerialMaster master;
            // Position in the common list of the next standing request to run. It lives only for
            // this run of DoWork and carries over between iterations so the rotation continues.
            int commonCommandIndex = 0;

            try
            {
                // Creating the SerialPort does not touch the hardware. Every framing property is
                // set before Open so the port opens with the configured settings.
                defaultPort = new SerialPort(deviceCommParams.commPort);
                defaultPort.BaudRate = deviceCommParams.commBaudrate;
                defaultPort.DataBits = deviceCommParams.commDatabits;
                defaultPort.Parity = deviceCommParams.commParity;
                defaultPort.StopBits = deviceCommParams.commStopbits;

                // Open throws when the named port does not exist, is already in use or rejects a
                // setting. Any exception in this block is sent to the subscribers instead of
                // escaping the thread.
                defaultPort.Open();
            }
            catch (Exception e)
            {
                // The open failure becomes a single response with errorCode -1 and the exception
                // message. Its command field is left at its default because no request has been
                // taken yet.
                String msg = e.Message;
                CommResponse openResponse = new CommResponse();
                openResponse.errorCode = -1;
                openResponse.errorText = msg;
                OnMessageSend(this, new MessageEventArgs(openResponse));
                // The port is null only when the SerialPort constructor threw. Otherwise the
                // half-configured or unopened port is disposed before DoWork returns without
                // entering the loop, and queued requests stay in their lists.
                if (defaultPort != null)
                {
                    defaultPort.Dispose();
                }
                return;
            }
            // RTU or ASCII framing, as the settings name, over the port opened above. Timeout and
            // retry count come from the settings, and there is a fixed 50 ms pause between retries.
            master = deviceCommParams.commProtocol == (int)UsartProtocol.SER_PROTOCOL_MODBUS_ASCII
                ? ModbusSerialMaster.CreateAscii(defaultPort) : ModbusSerialMaster.CreateRtu(defaultPort);
            // Passed straight through from the settings. Together with Retries, this bounds how
            // long one failing transaction can block the loop, and so how long a stop request or a
            // waiting user request can be delayed.
            master.Transport.ReadTimeout = deviceCommParams.commTimeout;
            master.Transport.Retries = deviceCommParams.commRetryCount;
            master.Transport.WaitToRetryMilliseconds = 50;

            // Each iteration chooses at most one request, performs its transaction and reports the
            // result. A request already running when RequestStop is called still completes before
            // the flag is seen again.
            while (!_shouldStop)
            {
                // Declared per iteration so no register data or request from an earlier pass can
                // leak into the current response.
                ushort[] buffer = null;
                CommRequest commRequest = null;

                // The user list is checked first on every iteration, which gives one-shot requests
                // priority over the standing poll.
                lock (listUserRequest)
                {
                    if (listUserRequest.Count > 0)
                    {
                        // First in, first out: if requests A and B were added in that order, A
                        // runs on this iteration and B on the next.
                        commRequest = listUserRequest[0];
                        listUserRequest.RemoveAt(0);
                    }
                }

                // The common list is consulted only when no user request was waiting, so a steady
                // stream of user requests holds off polling until the stream stops.
                if (commRequest == null)
                {
                    lock (listCommonRequest)
                    {
                        if (listCommonRequest.Count > 0)
                        {
                            // Post-increment takes the current entry and then advances the index.
                            // With three common requests the order runs 0, 1, 2, 0, 1, and so on.
                            commRequest = listCommonRequest[commonCommandIndex++];
                            // The wrap happens inside the lock, so the stored index is below the
                            // list count as seen at this moment, and the next pick starts again
                            // from the head.
                            if (commonCommandIndex >= listCommonRequest.Count)
                            {
                                commonCommandIndex = 0;
                            }
                        }
                    }
                }

                // With both lists empty the loop goes straight back to the top and re-tests the
                // stop flag without any wait.
                if (commRequest == null)
                {
                    continue;
                }

                // A fresh response for each request. The command is copied over so a subscriber
                // handling many kinds of replies can tell which request this one answers.
                CommResponse commResponse = new CommResponse();
                commResponse.command = commRequest.command;
                // Starts as failure. Only the success paths below set 0, so any exception thrown
                // before that point leaves -1 in the response sent from the catch blocks.
                commResponse.errorCode = -1;

                try
                {
                    // The request's integer command is cast to the enum. A value with no matching
                    // case falls out of the switch without sending any response at all.
                    switch ((ENUM_COMMAND_GIANT622)commRequest.command)
                    {
                        // Reads the display block of channel 0 and then the same number of
                        // registers from channel 1's display block. All channel 0 values come
                        // first in data, followed by channel 1's.
                        case ENUM_COMMAND_GIANT622.GET_MEASVALUE:
                            buffer = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Giant622DataModel.MBR_WEIGHT0_VALUE_DISP, Giant622DataModel.MBR_WEIGHT0_VALUE_NUM);
                            // Steps two registers at a time. The first of each pair goes into
                            // USHORT16_1 and the second into USHORT16_0. With a count of 4, i
                            // takes 0 and 2, giving two DataUnion entries per channel and four in
                            // total.
                            for (int i = 0; i < Giant622DataModel.MBR_WEIGHT0_VALUE_NUM; i += 2)
                            {
                                DataUnion dataUnion = new DataUnion();
                                dataUnion.USHORT16_1 = buffer[i];
                                dataUnion.USHORT16_0 = buffer[i + 1];
                                commResponse.data.Add(dataUnion);
                            }

                            // The channel 1 read reuses channel 0's register count, so both
                            // display blocks are read with the same length and produce the same
                            // number of entries.
                            buffer = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Giant622DataModel.MBR_WEIGHT1_VALUE_DISP, Giant622DataModel.MBR_WEIGHT0_VALUE_NUM);
                            for (int i = 0; i < Giant622DataModel.MBR_WEIGHT0_VALUE_NUM; i += 2)
                            {
                                DataUnion dataUnion = new DataUnion();
                                dataUnion.USHORT16_1 = buffer[i];
                                dataUnion.USHORT16_0 = buffer[i + 1];
                                commResponse.data.Add(dataUnion);
                            }
                            // Success is marked only after both reads have returned. If the second
                            // read throws, the channel 0 entries already added travel in the
                            // failure response, with errorCode still -1.
                            commResponse.errorText = "读取成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                        // First of the per-channel two-register reads. Each of these reads a pair
                        // at the channel's own address and returns it as one DataUnion.
                        case ENUM_COMMAND_GIANT622.GET_WEIGHT_LDW:
                            int ch = commRequest.channel;
                            // Per-channel address: the channel 0 register plus
                            // CHANNEL_MBR_INTERVAL times the channel. Channel 0 gives the base
                            // register and channel 1 gives the base plus one interval. Every
                            // per-channel case below uses this scheme with its own base.
                            ushort startReference = (ushort)(Giant622DataModel.MBR_WEIGHT0_USERCALIB_LDW0 + Giant622DataModel.CHANNEL_MBR_INTERVAL * ch);
                            // Exactly two consecutive holding registers are requested, which fill
                            // one DataUnion in the same high-slot-first order as the display
                            // values.
                            buffer = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, startReference, 2);
                            DataUnion dataUnionbuffer;
                            dataUnionbuffer = new DataUnion();
                            dataUnionbuffer.USHORT16_1 = buffer[0];
                            dataUnionbuffer.USHORT16_0 = buffer[1];
                            commResponse.data.Add(dataUnionbuffer);
                            commResponse.errorText = "读取成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                        // Writes the first DataUnion of the request data as two registers, in the
                        // same slot order the matching read uses, so a value read, edited and
                        // written back keeps its word order. Any further entries in data are
                        // ignored.
                        case ENUM_COMMAND_GIANT622.SET_WEIGHT_LDW:
                            ushort[] setdata = new ushort[2];
                            IList<DataUnion> setting = commRequest.data;
                            // An empty data list makes this index throw, and a null list throws
                            // before it. The general catch turns either case into a failure
                            // response with errorCode -1.
                            DataUnion values = setting[0];

                            // USHORT16_1 goes to the lower register address and USHORT16_0 to the
                            // next one, mirroring how GET_WEIGHT_LDW fills the union.
                            setdata[0] = values.USHORT16_1;
                            setdata[1] = values.USHORT16_0;

                            ch = commRequest.channel;
                            startReference = (ushort)(Giant622DataModel.MBR_WEIGHT0_USERCALIB_LDW0 + Giant622DataModel.CHANNEL_MBR_INTERVAL * ch);
                            // Both registers go out in a single write-multiple-registers
                            // transaction, so the device receives the pair together rather than
                            // one half at a time.
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, startReference, setdata);
                            commResponse.errorText = "设置成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                        // Same two-register layout as GET_WEIGHT_LDW, read from the channel's LWT
                        // register pair.
                        case ENUM_COMMAND_GIANT622.GET_WEIGHT_LWT:
                            ch = commRequest.channel;
                            startReference = (ushort)(Giant622DataModel.MBR_WEIGHT0_USERCALIB_LWT0 + Giant622DataModel.CHANNEL_MBR_INTERVAL * ch);
                            buffer = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, startReference, 2);
                            dataUnionbuffer = new DataUnion();
                            dataUnionbuffer.USHORT16_1 = buffer[0];
                            dataUnionbuffer.USHORT16_0 = buffer[1];
                            commResponse.data.Add(dataUnionbuffer);
                            commResponse.errorText = "读取成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                        // Write counterpart of GET_WEIGHT_LWT, taking its pair from data[0] and
                        // using the same address arithmetic.
                        case ENUM_COMMAND_GIANT622.SET_WEIGHT_LWT:
                            ushort[] setWeightLwt = new ushort[2];
                            IList<DataUnion> settingWeightLwt = commRequest.data;
                            DataUnion valuesWeightLwt = settingWeightLwt[0];

                            setWeightLwt[0] = valuesWeightLwt.USHORT16_1;
                            setWeightLwt[1] = valuesWeightLwt.USHORT16_0;

                            ch = commRequest.channel;
                            startReference = (ushort)(Giant622DataModel.MBR_WEIGHT0_USERCALIB_LWT0 + Giant622DataModel.CHANNEL_MBR_INTERVAL * ch);
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, startReference, setWeightLwt);
                            commResponse.errorText = "设置成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                        // Two-register read at the channel's NOV pair, returned as one DataUnion.
                        case ENUM_COMMAND_GIANT622.GET_WEIGHT_NOV:
                            ch = commRequest.channel;
                            startReference = (ushort)(Giant622DataModel.MBR_WEIGHT0_USERCALIB_NOV0 + Giant622DataModel.CHANNEL_MBR_INTERVAL * ch);
                            buffer = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, startReference, 2);
                            dataUnionbuffer = new DataUnion();
                            dataUnionbuffer.USHORT16_1 = buffer[0];
                            dataUnionbuffer.USHORT16_0 = buffer[1];
                            commResponse.data.Add(dataUnionbuffer);
                            commResponse.errorText = "读取成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                        // Writes data[0] as a register pair to the channel's NOV address, in the
                        // order GET_WEIGHT_NOV reads it.
                        case ENUM_COMMAND_GIANT622.SET_WEIGHT_NOV:
                            ushort[] setWeightNov = new ushort[2];
                            IList<DataUnion> settingWeightNov = commRequest.data;
                            DataUnion valuesWeightNov = settingWeightNov[0];

                            setWeightNov[0] = valuesWeightNov.USHORT16_1;
                            setWeightNov[1] = valuesWeightNov.USHORT16_0;

                            ch = commRequest.channel;
                            startReference = (ushort)(Giant622DataModel.MBR_WEIGHT0_USERCALIB_NOV0 + Giant622DataModel.CHANNEL_MBR_INTERVAL * ch);
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, startReference, setWeightNov);
                            commResponse.errorText = "设置成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                            // Two-register read at the channel's FUS pair.
                            case ENUM_COMMAND_GIANT622.GET_WEIGHT_FUS:
                            ch = commRequest.channel;
                            startReference = (ushort)(Giant622DataModel.MBR_WEIGHT0_USERCALIB_FUS0 + Giant622DataModel.CHANNEL_MBR_INTERVAL * ch);
                            buffer = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, startReference, 2);
                            dataUnionbuffer = new DataUnion();
                            dataUnionbuffer.USHORT16_1 = buffer[0];
                            dataUnionbuffer.USHORT16_0 = buffer[1];
                            commResponse.data.Add(dataUnionbuffer);
                            commResponse.errorText = "读取成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                        // Writes data[0] as a pair to the channel's FUS address.
                        case ENUM_COMMAND_GIANT622.SET_WEIGHT_FUS:
                            ushort[] setWeightFus = new ushort[2];
                            IList<DataUnion> settingWeightFus = commRequest.data;
                            DataUnion valuesWeightFus = settingWeightFus[0];

                            setWeightFus[0] = valuesWeightFus.USHORT16_1;
                            setWeightFus[1] = valuesWeightFus.USHORT16_0;

                            ch = commRequest.channel;
                            startReference = (ushort)(Giant622DataModel.MBR_WEIGHT0_USERCALIB_FUS0 + Giant622DataModel.CHANNEL_MBR_INTERVAL * ch);
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, startReference, setWeightFus);
                            commResponse.errorText = "设置成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                        // First of the single-register reads. Only USHORT16_0 is filled; the
                        // union's other fields keep whatever a new DataUnion holds.
                        case ENUM_COMMAND_GIANT622.GET_WEIGHT_GAIN:
                            ch = commRequest.channel;
                            startReference = (ushort)(Giant622DataModel.MBR_WEIGHT0_ADCCFG_GAIN + Giant622DataModel.CHANNEL_MBR_INTERVAL * ch);
                            // A count of 1 returns a one-element array, so only buffer[0] is used
                            // below.
                            buffer = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, startReference, 1);
                            dataUnionbuffer = new DataUnion();
                            dataUnionbuffer.USHORT16_0 = buffer[0];
                            commResponse.data.Add(dataUnionbuffer);
                            commResponse.errorText = "读取成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                        // Single-register write. Only USHORT16_0 of data[0] is sent, so a caller
                        // must place the value there and not in another field of the union.
                        case ENUM_COMMAND_GIANT622.SET_WEIGHT_GAIN:
                            // One-element array: one register is written at the channel's address
                            // even though the write-multiple function is used.
                            ushort[] setWeightGain = new ushort[1];
                            IList<DataUnion> settingWeightGain = commRequest.data;
                            DataUnion valuesWeightGain = settingWeightGain[0];

                            setWeightGain[0] = valuesWeightGain.USHORT16_0;

                            ch = commRequest.channel;
                            startReference = (ushort)(Giant622DataModel.MBR_WEIGHT0_ADCCFG_GAIN + Giant622DataModel.CHANNEL_MBR_INTERVAL * ch);
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, startReference, setWeightGain);
                            commResponse.errorText = "设置成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                        // Single-register read at the channel's UBS register.
                        case ENUM_COMMAND_GIANT622.GET_WEIGHT_UBS:
                            ch = commRequest.channel;
                            startReference = (ushort)(Giant622DataModel.MBR_WEIGHT0_ADCCFG_UBS + Giant622DataModel.CHANNEL_MBR_INTERVAL * ch);
                            buffer = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, startReference, 1);
                            dataUnionbuffer = new DataUnion();
                            dataUnionbuffer.USHORT16_0 = buffer[0];
                            commResponse.data.Add(dataUnionbuffer);
                            commResponse.errorText = "读取成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                        // Writes USHORT16_0 of data[0] to the channel's UBS register.
                        case ENUM_COMMAND_GIANT622.SET_WEIGHT_UBS:
                            ushort[] setWeightUbs = new ushort[1];
                            IList<DataUnion> settingWeightUbs = commRequest.data;
                            DataUnion valuesWeightUbs = settingWeightUbs[0];

                            setWeightUbs[0] = valuesWeightUbs.USHORT16_0;

                            ch = commRequest.channel;
                            startReference = (ushort)(Giant622DataModel.MBR_WEIGHT0_ADCCFG_UBS + Giant622DataModel.CHANNEL_MBR_INTERVAL * ch);
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, startReference, setWeightUbs);
                            commResponse.errorText = "设置成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                        // Single-register read at the channel's ICR register.
                        case ENUM_COMMAND_GIANT622.GET_WEIGHT_ICR:
                            ch = commRequest.channel;
                            startReference = (ushort)(Giant622DataModel.MBR_WEIGHT0_ADCCFG_ICR + Giant622DataModel.CHANNEL_MBR_INTERVAL * ch);
                            buffer = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, startReference, 1);
                            dataUnionbuffer = new DataUnion();
                            dataUnionbuffer.USHORT16_0 = buffer[0];
                            commResponse.data.Add(dataUnionbuffer);
                            commResponse.errorText = "读取成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                        // Writes USHORT16_0 of data[0] to the channel's ICR register.
                        case ENUM_COMMAND_GIANT622.SET_WEIGHT_ICR:
                            ushort[] setWeightIcr = new ushort[1];
                            IList<DataUnion> settingWeightIcr = commRequest.data;
                            DataUnion valuesWeightIcr = settingWeightIcr[0];

                            setWeightIcr[0] = valuesWeightIcr.USHORT16_0;

                            ch = commRequest.channel;
                            startReference = (ushort)(Giant622DataModel.MBR_WEIGHT0_ADCCFG_ICR + Giant622DataModel.CHANNEL_MBR_INTERVAL * ch);
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, startReference, setWeightIcr);
                            commResponse.errorText = "设置成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                        // Single-register read at the channel's FMD register.
                        case ENUM_COMMAND_GIANT622.GET_WEIGHT_FMD:
                            ch = commRequest.channel;
                            startReference = (ushort)(Giant622DataModel.MBR_WEIGHT0_STAT_FMD + Giant622DataModel.CHANNEL_MBR_INTERVAL * ch);
                            buffer = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, startReference, 1);
                            dataUnionbuffer = new DataUnion();
                            dataUnionbuffer.USHORT16_0 = buffer[0];
                            commResponse.data.Add(dataUnionbuffer);
                            commResponse.errorText = "读取成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                        // Writes USHORT16_0 of data[0] to the channel's FMD register.
                        case ENUM_COMMAND_GIANT622.SET_WEIGHT_FMD:
                            ushort[] setWeightFmd = new ushort[1];
                            IList<DataUnion> settingWeightFmd = commRequest.data;
                            DataUnion valuesWeightFmd = settingWeightFmd[0];

                            setWeightFmd[0] = valuesWeightFmd.USHORT16_0;

                            ch = commRequest.channel;
                            startReference = (ushort)(Giant622DataModel.MBR_WEIGHT0_STAT_FMD + Giant622DataModel.CHANNEL_MBR_INTERVAL * ch);
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, startReference, setWeightFmd);
                            commResponse.errorText = "设置成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                        // Single-register read at the channel's FILTER1 register.
                        case ENUM_COMMAND_GIANT622.GET_WEIGHT_FILTER1:
                            ch = commRequest.channel;
                            startReference = (ushort)(Giant622DataModel.MBR_WEIGHT0_STAT_FILTER1 + Giant622DataModel.CHANNEL_MBR_INTERVAL * ch);
                            buffer = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, startReference, 1);
                            dataUnionbuffer = new DataUnion();
                            dataUnionbuffer.USHORT16_0 = buffer[0];
                            commResponse.data.Add(dataUnionbuffer);
                            commResponse.errorText = "读取成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                        // Writes USHORT16_0 of data[0] to the channel's FILTER1 register.
                        case ENUM_COMMAND_GIANT622.SET_WEIGHT_FILTER1:
                            ushort[] setWeightFilter1 = new ushort[1];
                            IList<DataUnion> settingWeightFilter1 = commRequest.data;
                            DataUnion valuesWeightFilter1 = settingWeightFilter1[0];

                            setWeightFilter1[0] = valuesWeightFilter1.USHORT16_0;

                            ch = commRequest.channel;
                            startReference = (ushort)(Giant622DataModel.MBR_WEIGHT0_STAT_FILTER1 + Giant622DataModel.CHANNEL_MBR_INTERVAL * ch);
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, startReference, setWeightFilter1);
                            commResponse.errorText = "设置成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                        // Single-register read at the channel's FILTER2 register.
                        case ENUM_COMMAND_GIANT622.GET_WEIGHT_FILTER2:
                            ch = commRequest.channel;
                            startReference = (ushort)(Giant622DataModel.MBR_WEIGHT0_STAT_FILTER2 + Giant622DataModel.CHANNEL_MBR_INTERVAL * ch);
                            buffer = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, startReference, 1);
                            dataUnionbuffer = new DataUnion();
                            dataUnionbuffer.USHORT16_0 = buffer[0];
                            commResponse.data.Add(dataUnionbuffer);
                            commResponse.errorText = "读取成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                        // Writes USHORT16_0 of data[0] to the channel's FILTER2 register.
                        case ENUM_COMMAND_GIANT622.SET_WEIGHT_FILTER2:
                            ushort[] setWeightFilter2 = new ushort[1];
                            IList<DataUnion> settingWeightFilter2 = commRequest.data;
                            DataUnion valuesWeightFilter2 = settingWeightFilter2[0];

                            setWeightFilter2[0] = valuesWeightFilter2.USHORT16_0;

                            ch = commRequest.channel;
                            startReference = (ushort)(Giant622DataModel.MBR_WEIGHT0_STAT_FILTER2 + Giant622DataModel.CHANNEL_MBR_INTERVAL * ch);
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, startReference, setWeightFilter2);
                            commResponse.errorText = "设置成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                        // Single-register write with no matching read case. Unlike the other
                        // per-channel writes, it runs with both transport timeouts raised for the
                        // one transaction.
                        case ENUM_COMMAND_GIANT622.SET_WEIGHT_TDD:
                            ushort[] setWeightTdd = new ushort[1];
                            IList<DataUnion> settingWeightTdd = commRequest.data;
                            DataUnion valuesWeightTdd = settingWeightTdd[0];

                            setWeightTdd[0] = valuesWeightTdd.USHORT16_0;

                            ch = commRequest.channel;
                            startReference = (ushort)(Giant622DataModel.MBR_WEIGHT0_TDD + Giant622DataModel.CHANNEL_MBR_INTERVAL * ch);
                            // Saves the configured timeouts so they can be restored after this
                            // write. wrt and rdt are declared here but are in scope for the whole
                            // switch block, which is why later cases can assign them without
                            // declaring them again.
                            int wrt = master.Transport.WriteTimeout;
                            int rdt = master.Transport.ReadTimeout;
                            // Fixed 1000 ms for this transaction, whatever the settings hold. If
                            // the configured read timeout is 300, it is 1000 during this write and
                            // 300 again afterwards.
                            master.Transport.WriteTimeout = 1000;
                            master.Transport.ReadTimeout = 1000;
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, startReference, setWeightTdd);
                            // Restores the saved values once the write has returned, so later
                            // requests run with the configured timeouts again.
                            master.Transport.WriteTimeout = wrt;
                            master.Transport.ReadTimeout = rdt;
                            commResponse.errorText = "设置成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                        // Single-register read at the channel's COC register.
                        case ENUM_COMMAND_GIANT622.GET_WEIGHT_COC:
                            ch = commRequest.channel;
                            startReference = (ushort)(Giant622DataModel.MBR_WEIGHT0_STAT_COC + Giant622DataModel.CHANNEL_MBR_INTERVAL * ch);
                            buffer = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, startReference, 1);
                            dataUnionbuffer = new DataUnion();
                            dataUnionbuffer.USHORT16_0 = buffer[0];
                            commResponse.data.Add(dataUnionbuffer);
                            commResponse.errorText = "读取成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                        // Writes USHORT16_0 of data[0] to the channel's COC register.
                        case ENUM_COMMAND_GIANT622.SET_WEIGHT_COC:
                            ushort[] setWeightCoc = new ushort[1];
                            IList<DataUnion> settingWeightCoc = commRequest.data;
                            DataUnion valuesWeightCoc = settingWeightCoc[0];

                            setWeightCoc[0] = valuesWeightCoc.USHORT16_0;

                            ch = commRequest.channel;
                            startReference = (ushort)(Giant622DataModel.MBR_WEIGHT0_STAT_COC + Giant622DataModel.CHANNEL_MBR_INTERVAL * ch);
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, startReference, setWeightCoc);
                            commResponse.errorText = "设置成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                        // Single-register read at the channel's DIV register.
                        case ENUM_COMMAND_GIANT622.GET_WEIGHT_DIV:
                            ch = commRequest.channel;
                            startReference = (ushort)(Giant622DataModel.MBR_WEIGHT0_ZEROOPER_DIV + Giant622DataModel.CHANNEL_MBR_INTERVAL * ch);
                            buffer = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, startReference, 1);
                            dataUnionbuffer = new DataUnion();
                            dataUnionbuffer.USHORT16_0 = buffer[0];
                            commResponse.data.Add(dataUnionbuffer);
                            commResponse.errorText = "读取成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                        // Writes USHORT16_0 of data[0] to the channel's DIV register.
                        case ENUM_COMMAND_GIANT622.SET_WEIGHT_DIV:
                            ushort[] setWeightDiv = new ushort[1];
                            IList<DataUnion> settingWeightDiv = commRequest.data;
                            DataUnion valuesWeightDiv = settingWeightDiv[0];

                            setWeightDiv[0] = valuesWeightDiv.USHORT16_0;

                            ch = commRequest.channel;
                            startReference = (ushort)(Giant622DataModel.MBR_WEIGHT0_ZEROOPER_DIV + Giant622DataModel.CHANNEL_MBR_INTERVAL * ch);
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, startReference, setWeightDiv);
                            commResponse.errorText = "设置成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                        // Single-register read at the channel's ZSE register.
                        case ENUM_COMMAND_GIANT622.GET_WEIGHT_ZSE:
                            ch = commRequest.channel;
                            startReference = (ushort)(Giant622DataModel.MBR_WEIGHT0_ZEROOPER_ZSE + Giant622DataModel.CHANNEL_MBR_INTERVAL * ch);
                            buffer = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, startReference, 1);
                            dataUnionbuffer = new DataUnion();
                            dataUnionbuffer.USHORT16_0 = buffer[0];
                            commResponse.data.Add(dataUnionbuffer);
                            commResponse.errorText = "读取成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                        // Writes USHORT16_0 of data[0] to the channel's ZSE register.
                        case ENUM_COMMAND_GIANT622.SET_WEIGHT_ZSE:
                            ushort[] setWeightZse = new ushort[1];
                            IList<DataUnion> settingWeightZse = commRequest.data;
                            DataUnion valuesWeightZse = settingWeightZse[0];

                            setWeightZse[0] = valuesWeightZse.USHORT16_0;

                            ch = commRequest.channel;
                            startReference = (ushort)(Giant622DataModel.MBR_WEIGHT0_ZEROOPER_ZSE + Giant622DataModel.CHANNEL_MBR_INTERVAL * ch);
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, startReference, setWeightZse);
                            commResponse.errorText = "设置成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                        // Single-register read at the channel's ZCR register.
                        case ENUM_COMMAND_GIANT622.GET_WEIGHT_ZCR:
                            ch = commRequest.channel;
                            startReference = (ushort)(Giant622DataModel.MBR_WEIGHT0_ZEROOPER_ZCR + Giant622DataModel.CHANNEL_MBR_INTERVAL * ch);
                            buffer = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, startReference, 1);
                            dataUnionbuffer = new DataUnion();
                            dataUnionbuffer.USHORT16_0 = buffer[0];
                            commResponse.data.Add(dataUnionbuffer);
                            commResponse.errorText = "读取成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                        // Writes USHORT16_0 of data[0] to the channel's ZCR register.
                        case ENUM_COMMAND_GIANT622.SET_WEIGHT_ZCR:
                            ushort[] setWeightZcr = new ushort[1];
                            IList<DataUnion> settingWeightZcr = commRequest.data;
                            DataUnion valuesWeightZcr = settingWeightZcr[0];

                            setWeightZcr[0] = valuesWeightZcr.USHORT16_0;

                            ch = commRequest.channel;
                            startReference = (ushort)(Giant622DataModel.MBR_WEIGHT0_ZEROOPER_ZCR + Giant622DataModel.CHANNEL_MBR_INTERVAL * ch);
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, startReference, setWeightZcr);
                            commResponse.errorText = "设置成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                        // Single-register read at the channel's ZTR register.
                        case ENUM_COMMAND_GIANT622.GET_WEIGHT_ZTR:
                            ch = commRequest.channel;
                            startReference = (ushort)(Giant622DataModel.MBR_WEIGHT0_ZEROOPER_ZTR + Giant622DataModel.CHANNEL_MBR_INTERVAL * ch);
                            buffer = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, startReference, 1);
                            dataUnionbuffer = new DataUnion();
                            dataUnionbuffer.USHORT16_0 = buffer[0];
                            commResponse.data.Add(dataUnionbuffer);
                            commResponse.errorText = "读取成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                        // Writes USHORT16_0 of data[0] to the channel's ZTR register.
                        case ENUM_COMMAND_GIANT622.SET_WEIGHT_ZTR:
                            ushort[] setWeightZtr = new ushort[1];
                            IList<DataUnion> settingWeightZtr = commRequest.data;
                            DataUnion valuesWeightZtr = settingWeightZtr[0];

                            setWeightZtr[0] = valuesWeightZtr.USHORT16_0;

                            ch = commRequest.channel;
                            startReference = (ushort)(Giant622DataModel.MBR_WEIGHT0_ZEROOPER_ZTR + Giant622DataModel.CHANNEL_MBR_INTERVAL * ch);
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, startReference, setWeightZtr);
                            commResponse.errorText = "设置成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                        // Single-register read at the channel's ZTS register.
                        case ENUM_COMMAND_GIANT622.GET_WEIGHT_ZTS:
                            ch = commRequest.channel;
                            startReference = (ushort)(Giant622DataModel.MBR_WEIGHT0_ZEROOPER_ZTS + Giant622DataModel.CHANNEL_MBR_INTERVAL * ch);
                            buffer = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, startReference, 1);
                            dataUnionbuffer = new DataUnion();
                            dataUnionbuffer.USHORT16_0 = buffer[0];
                            commResponse.data.Add(dataUnionbuffer);
                            commResponse.errorText = "读取成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                        // Writes USHORT16_0 of data[0] to the channel's ZTS register.
                        case ENUM_COMMAND_GIANT622.SET_WEIGHT_ZTS:
                            ushort[] setWeightZts = new ushort[1];
                            IList<DataUnion> settingWeightZts = commRequest.data;
                            DataUnion valuesWeightZts = settingWeightZts[0];

                            setWeightZts[0] = valuesWeightZts.USHORT16_0;

                            ch = commRequest.channel;
                            startReference = (ushort)(Giant622DataModel.MBR_WEIGHT0_ZEROOPER_ZTS + Giant622DataModel.CHANNEL_MBR_INTERVAL * ch);
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, startReference, setWeightZts);
                            commResponse.errorText = "设置成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                        // Single-register read at the channel's TAS register.
                        case ENUM_COMMAND_GIANT622.GET_WEIGHT_TAS:
                            ch = commRequest.channel;
                            startReference = (ushort)(Giant622DataModel.MBR_WEIGHT0_STAT_TAS + Giant622DataModel.CHANNEL_MBR_INTERVAL * ch);
                            buffer = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, startReference, 1);
                            dataUnionbuffer = new DataUnion();
                            dataUnionbuffer.USHORT16_0 = buffer[0];
                            commResponse.data.Add(dataUnionbuffer);
                            commResponse.errorText = "读取成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                        // Writes USHORT16_0 of data[0] to the channel's TAS register.
                        case ENUM_COMMAND_GIANT622.SET_WEIGHT_TAS:
                            ushort[] setWeightTas = new ushort[1];
                            IList<DataUnion> settingWeightTas = commRequest.data;
                            DataUnion valuesWeightTas = settingWeightTas[0];

                            setWeightTas[0] = valuesWeightTas.USHORT16_0;

                            ch = commRequest.channel;
                            startReference = (ushort)(Giant622DataModel.MBR_WEIGHT0_STAT_TAS + Giant622DataModel.CHANNEL_MBR_INTERVAL * ch);
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, startReference, setWeightTas);
                            commResponse.errorText = "设置成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                        // Two-register read at the channel's TAV pair, packed the same way as the
                        // other pair values.
                        case ENUM_COMMAND_GIANT622.GET_WEIGHT_TAV:
                            ch = commRequest.channel;
                            startReference = (ushort)(Giant622DataModel.MBR_WEIGHT0_TAV_TAV0 + Giant622DataModel.CHANNEL_MBR_INTERVAL * ch);
                            buffer = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, startReference, 2);
                            dataUnionbuffer = new DataUnion();
                            dataUnionbuffer.USHORT16_1 = buffer[0];
                            dataUnionbuffer.USHORT16_0 = buffer[1];
                            commResponse.data.Add(dataUnionbuffer);
                            commResponse.errorText = "读取成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                        // Writes data[0] as a register pair to the channel's TAV address, in the
                        // order GET_WEIGHT_TAV reads it.
                        case ENUM_COMMAND_GIANT622.SET_WEIGHT_TAV:
                            ushort[] setWeightTav = new ushort[2];
                            IList<DataUnion> settingWeightTav = commRequest.data;
                            DataUnion valuesWeightTav = settingWeightTav[0];

                            setWeightTav[0] = valuesWeightTav.USHORT16_1;
                            setWeightTav[1] = valuesWeightTav.USHORT16_0;

                            ch = commRequest.channel;
                            startReference = (ushort)(Giant622DataModel.MBR_WEIGHT0_TAV_TAV0 + Giant622DataModel.CHANNEL_MBR_INTERVAL * ch);
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, startReference, setWeightTav);
                            commResponse.errorText = "设置成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                        // Write-only command with no read case. It writes USHORT16_0 of data[0] to
                        // the channel's STAT_TAR register, so the value written is whatever the
                        // caller placed there.
                        case ENUM_COMMAND_GIANT622.SET_WEIGHT_UNTARTAR:
                            ushort[] setWeightUntartar = new ushort[1];
                            IList<DataUnion> settingWeightUntar = commRequest.data;
                            DataUnion valuesWeightUntar = settingWeightUntar[0];

                            setWeightUntartar[0] = valuesWeightUntar.USHORT16_0;

                            ch = commRequest.channel;
                            startReference = (ushort)(Giant622DataModel.MBR_WEIGHT0_STAT_TAR + Giant622DataModel.CHANNEL_MBR_INTERVAL * ch);
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, startReference, setWeightUntartar);
                            commResponse.errorText = "设置成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                        // Single-register read at the channel's VST register.
                        case ENUM_COMMAND_GIANT622.GET_WEIGHT_VST:
                            ch = commRequest.channel;
                            startReference = (ushort)(Giant622DataModel.MBR_WEIGHT0_ZEROOPER_VST + Giant622DataModel.CHANNEL_MBR_INTERVAL * ch);
                            buffer = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, startReference, 1);
                            dataUnionbuffer = new DataUnion();
                            dataUnionbuffer.USHORT16_0 = buffer[0];
                            commResponse.data.Add(dataUnionbuffer);
                            commResponse.errorText = "读取成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                        // Writes USHORT16_0 of data[0] to the channel's VST register.
                        case ENUM_COMMAND_GIANT622.SET_WEIGHT_VST:
                            ushort[] setWeightVst = new ushort[1];
                            IList<DataUnion> settingWeightVst = commRequest.data;
                            DataUnion valuesWeightVst = settingWeightVst[0];

                            setWeightVst[0] = valuesWeightVst.USHORT16_0;

                            ch = commRequest.channel;
                            startReference = (ushort)(Giant622DataModel.MBR_WEIGHT0_ZEROOPER_VST + Giant622DataModel.CHANNEL_MBR_INTERVAL * ch);
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, startReference, setWeightVst);
                            commResponse.errorText = "设置成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                        // Single-register read at the channel's VSR register.
                        case ENUM_COMMAND_GIANT622.GET_WEIGHT_VSR:
                            ch = commRequest.channel;
                            startReference = (ushort)(Giant622DataModel.MBR_WEIGHT0_ZEROOPER_VSR + Giant622DataModel.CHANNEL_MBR_INTERVAL * ch);
                            buffer = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, startReference, 1);
                            dataUnionbuffer = new DataUnion();
                            dataUnionbuffer.USHORT16_0 = buffer[0];
                            commResponse.data.Add(dataUnionbuffer);
                            commResponse.errorText = "读取成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                        // Writes USHORT16_0 of data[0] to the channel's VSR register.
                        case ENUM_COMMAND_GIANT622.SET_WEIGHT_VSR:
                            ushort[] setWeightVsr = new ushort[1];
                            IList<DataUnion> settingWeightVsr = commRequest.data;
                            DataUnion valuesWeightVsr = settingWeightVsr[0];

                            setWeightVsr[0] = valuesWeightVsr.USHORT16_0;

                            ch = commRequest.channel;
                            startReference = (ushort)(Giant622DataModel.MBR_WEIGHT0_ZEROOPER_VSR + Giant622DataModel.CHANNEL_MBR_INTERVAL * ch);
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, startReference, setWeightVsr);
                            commResponse.errorText = "设置成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                        // Single-register read at the channel's LIE register.
                        case ENUM_COMMAND_GIANT622.GET_WEIGHT_LIE:
                            ch = commRequest.channel;
                            startReference = (ushort)(Giant622DataModel.MBR_WEIGHT0_LIE + Giant622DataModel.CHANNEL_MBR_INTERVAL * ch);
                            buffer = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, startReference, 1);
                            dataUnionbuffer = new DataUnion();
                            dataUnionbuffer.USHORT16_0 = buffer[0];
                            commResponse.data.Add(dataUnionbuffer);
                            commResponse.errorText = "读取成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                        // Writes USHORT16_0 of data[0] to the channel's LIE register.
                        case ENUM_COMMAND_GIANT622.SET_WEIGHT_LIE:
                            ushort[] setWeightLie = new ushort[1];
                            IList<DataUnion> settingWeightLie = commRequest.data;
                            DataUnion valuesWeightLie = settingWeightLie[0];

                            setWeightLie[0] = valuesWeightLie.USHORT16_0;

                            ch = commRequest.channel;
                            startReference = (ushort)(Giant622DataModel.MBR_WEIGHT0_LIE + Giant622DataModel.CHANNEL_MBR_INTERVAL * ch);
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, startReference, setWeightLie);
                            commResponse.errorText = "设置成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                        // Single-register read at the channel's LIN register.
                        case ENUM_COMMAND_GIANT622.GET_WEIGHT_LIN:
                            ch = commRequest.channel;
                            startReference = (ushort)(Giant622DataModel.MBR_WEIGHT0_LIN + Giant622DataModel.CHANNEL_MBR_INTERVAL * ch);
                            buffer = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, startReference, 1);
                            dataUnionbuffer = new DataUnion();
                            dataUnionbuffer.USHORT16_0 = buffer[0];
                            commResponse.data.Add(dataUnionbuffer);
                            commResponse.errorText = "读取成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                        // Writes USHORT16_0 of data[0] to the channel's LIN register.
                        case ENUM_COMMAND_GIANT622.SET_WEIGHT_LIN:
                            ushort[] setWeightLin = new ushort[1];
                            IList<DataUnion> settingWeightLin = commRequest.data;
                            DataUnion valuesWeightLin = settingWeightLin[0];

                            setWeightLin[0] = valuesWeightLin.USHORT16_0;

                            ch = commRequest.channel;
                            startReference = (ushort)(Giant622DataModel.MBR_WEIGHT0_LIN + Giant622DataModel.CHANNEL_MBR_INTERVAL * ch);
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, startReference, setWeightLin);
                            commResponse.errorText = "设置成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                        // Reads the channel's whole LIC table in one transaction and returns it as
                        // register pairs, in table order, instead of one entry per request.
                        case ENUM_COMMAND_GIANT622.GET_WEIGHT_LIV:
                            // Integer division gives the number of pairs. A count of 10 gives 5
                            // entries built from registers 0 to 9; an odd count would leave its
                            // last register out of the response.
                            int length = Giant622DataModel.MBR_WEIGHT_LIC_NUM / 2;
                            int[] bufferInt = new int[length];
                            IList<DataUnion> value = commRequest.data;
                            ch = commRequest.channel;
                            startReference = (ushort)(Giant622DataModel.MBR_WEIGHT0_LIC_WTE0 + Giant622DataModel.CHANNEL_MBR_INTERVAL * ch);
                            // The request covers the full table starting at the channel's LIC_WTE0
                            // register, so one timeout or failure loses the whole table.
                            buffer = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, startReference, Giant622DataModel.MBR_WEIGHT_LIC_NUM);
                            for (int i = 0; i < length; i++)
                            {
                                DataUnion dataUnion = new DataUnion();
                                // Pair i takes registers 2i and 2i+1. For i = 2 that is registers
                                // 4 and 5, with 4 going into USHORT16_1.
                                dataUnion.USHORT16_1 = buffer[i * 2];
                                dataUnion.USHORT16_0 = buffer[i * 2 + 1];
                                commResponse.data.Add(dataUnion);
                            }
                            commResponse.errorText = "读取成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                        // Writes one pair inside the linearization table. Unlike the fixed-address
                        // cases, the caller supplies the channel 0 register in
                        // commRequest.startReference, and only the channel offset is added here.
                        case ENUM_COMMAND_GIANT622.SET_WEIGHT_LIVE:
                            ushort[] setWeightLive = new ushort[2];
                            IList<DataUnion> settingWeightLive = commRequest.data;
                            DataUnion valuesWeightLive = settingWeightLive[0];

                            setWeightLive[0] = valuesWeightLive.USHORT16_1;
                            setWeightLive[1] = valuesWeightLive.USHORT16_0;

                            ch = commRequest.channel;
                            // With startReference set to a channel 0 table register and channel 1,
                            // the write lands one CHANNEL_MBR_INTERVAL further on, at the same row
                            // of channel 1's table.
                            startReference = (ushort)(commRequest.startReference + Giant622DataModel.CHANNEL_MBR_INTERVAL * ch);
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, startReference, setWeightLive);
                            commResponse.errorText = "设置成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                        // Same mechanics as SET_WEIGHT_LIVE: caller-chosen channel 0 register plus
                        // channel offset, with data[0] written as a pair.
                        case ENUM_COMMAND_GIANT622.SET_WEIGHT_LIVA:
                            ushort[] setWeightLiva = new ushort[2];
                            IList<DataUnion> settingWeightLiva = commRequest.data;
                            DataUnion valuesWeightLiva = settingWeightLiva[0];

                            setWeightLiva[0] = valuesWeightLiva.USHORT16_1;
                            setWeightLiva[1] = valuesWeightLiva.USHORT16_0;

                            ch = commRequest.channel;
                            // Address arithmetic is identical to SET_WEIGHT_LIVE, so which entry
                            // is written depends only on the startReference the caller sets.
                            startReference = (ushort)(commRequest.startReference + Giant622DataModel.CHANNEL_MBR_INTERVAL * ch);
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, startReference, setWeightLiva);
                            commResponse.errorText = "设置成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                        // Device-wide read with no channel offset. Each register becomes its own
                        // DataUnion in SHORT16_0.
                        case ENUM_COMMAND_GIANT622.GET_USART:
                            buffer = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Giant622DataModel.MBR_USART_ADDRESS, Giant622DataModel.MBR_USART_NUM);
                            for (int i = 0; i < Giant622DataModel.MBR_USART_NUM; i++)
                            {
                                DataUnion dataUnion = new DataUnion();
                                // The unsigned register is cast to short, so a value above 32767
                                // shows up as negative; 0xFFFF, for example, arrives as -1.
                                dataUnion.SHORT16_0 = (short)buffer[i];
                                commResponse.data.Add(dataUnion);
                            }
                            commResponse.errorText = "读取成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                        // Writes the whole serial block in one transaction. data must hold at
                        // least MBR_USART_NUM entries, otherwise the index below throws and a
                        // failure response is sent with nothing written.
                        case ENUM_COMMAND_GIANT622.SET_USART:
                            ushort[] setUsart = new ushort[Giant622DataModel.MBR_USART_NUM];
                            IList<DataUnion> settings = commRequest.data;

                            for (int i = 0; i < Giant622DataModel.MBR_USART_NUM; i++)
                            {
                                DataUnion valueSetting = settings[i];
                                // Only USHORT16_0 of each entry is taken, in list order, so entry
                                // i is written to register MBR_USART_ADDRESS + i.
                                setUsart[i] = (ushort)valueSetting.USHORT16_0;
                            }

                            // Fixed device address. The request's channel field plays no part
                            // here.
                            startReference = Giant622DataModel.MBR_USART_ADDRESS;
                            // Reuses the variables declared in the SET_WEIGHT_TDD case to save and
                            // later restore the configured timeouts around the longer 1000 ms
                            // write.
                            wrt = master.Transport.WriteTimeout;
                            rdt = master.Transport.ReadTimeout;
                            master.Transport.WriteTimeout = 1000;
                            master.Transport.ReadTimeout = 1000;
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, startReference, setUsart);
                            master.Transport.WriteTimeout = wrt;
                            master.Transport.ReadTimeout = rdt;
                            commResponse.errorText = "设置成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                        // Reads one device-wide register and returns it signed in SHORT16_0, the
                        // same way GET_USART treats its registers.
                        case ENUM_COMMAND_GIANT622.GET_USARTADDRESSSWITCH:
                            buffer = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Giant622DataModel.MBR_USART_SWITCHADDRESS, 1);
                            DataUnion dataUnionSwitch = new DataUnion();
                            dataUnionSwitch.SHORT16_0 = (short)buffer[0];
                            commResponse.data.Add(dataUnionSwitch);
                            commResponse.errorText = "读取成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                        // Reads the device name and version block in one transaction and returns
                        // each raw register as a signed 16-bit entry. Turning them into text is
                        // left to the subscriber.
                        case ENUM_COMMAND_GIANT622.GET_DEVICE_NAMEVERSION:
                            buffer = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Giant622DataModel.MBR_DEVICE_MODULENAME1, Giant622DataModel.MBR_DEVICE_NAMEVERSION_NUM);
                            for (int i = 0; i < Giant622DataModel.MBR_DEVICE_NAMEVERSION_NUM; i++)
                            {
                                DataUnion dataUnion = new DataUnion();
                                dataUnion.SHORT16_0 = (short)buffer[i];
                                commResponse.data.Add(dataUnion);
                            }
                            commResponse.errorText = "读取成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                        // Reads the MODINFO block starting at MBR_D_MODINFO_YYYY, one signed entry
                        // per register in address order.
                        case ENUM_COMMAND_GIANT622.GET_MODINFO:
                            buffer = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Giant622DataModel.MBR_D_MODINFO_YYYY, Giant622DataModel.MBR_D_MODINFO_NUM);
                            for (int i = 0; i < Giant622DataModel.MBR_D_MODINFO_NUM; i++)
                            {
                                DataUnion dataUnion = new DataUnion();
                                dataUnion.SHORT16_0 = (short)buffer[i];
                                commResponse.data.Add(dataUnion);
                            }
                            commResponse.errorText = "读取成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                        // Writes the whole MODINFO block in one transaction with the temporary
                        // 1000 ms timeouts. data needs at least MBR_D_MODINFO_NUM entries, read
                        // from their USHORT16_0 fields.
                        case ENUM_COMMAND_GIANT622.SET_MODINFO:
                            ushort[] setModifyInfo = new ushort[Giant622DataModel.MBR_D_MODINFO_NUM];
                            IList<DataUnion> settingModifyInfo = commRequest.data;

                            for (int i = 0; i < Giant622DataModel.MBR_D_MODINFO_NUM; i++)
                            {
                                DataUnion valueSetting = settingModifyInfo[i];
                                setModifyInfo[i] = (ushort)valueSetting.USHORT16_0;
                            }
                            // Fixed block start. Entry i of data goes to MBR_D_MODINFO_YYYY + i.
                            startReference = Giant622DataModel.MBR_D_MODINFO_YYYY;
                            wrt = master.Transport.WriteTimeout;
                            rdt = master.Transport.ReadTimeout;
                            master.Transport.WriteTimeout = 1000;
                            master.Transport.ReadTimeout = 1000;
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, startReference, setModifyInfo);
                            master.Transport.WriteTimeout = wrt;
                            master.Transport.ReadTimeout = rdt;
                            commResponse.errorText = "设置成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                        // Reads the output configuration block, one unsigned register per entry in
                        // USHORT16_0, in address order starting at MBR_DQCFG_0.
                        case ENUM_COMMAND_GIANT622.GET_DQ_CFG:
                            int dqLength = Giant622DataModel.MBR_DQCFG_NUM;
                            short[] bufferShort = new short[dqLength];
                            IList<DataUnion> dataBaseDQ = commRequest.data;

                            startReference = Giant622DataModel.MBR_DQCFG_0;
                            buffer = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, startReference, Giant622DataModel.MBR_DQCFG_NUM);
                            for (int i = 0; i < dqLength; i++)
                            {
                                DataUnion dataUnionDQv = new DataUnion();
                                dataUnionDQv.USHORT16_0 = buffer[i];
                                commResponse.data.Add(dataUnionDQv);
                            }
                            commResponse.errorText = "读取成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                        // Reads the output set-point block as register pairs, packed like the
                        // weight pairs, so entry n holds the pair at MBR_DQ0_CTRLCFG_SP0 + 2n.
                        case ENUM_COMMAND_GIANT622.GET_DQ_SP:
                            // Half the register count gives the entry count. A count of 8 would
                            // give 4 set-points.
                            int spLength = Giant622DataModel.MBR_DQCFG_SP_NUM / 2;
                            int[] bufferSPInt = new int[spLength];
                            IList<DataUnion> dataBaseSP = commRequest.data;

                            startReference = Giant622DataModel.MBR_DQ0_CTRLCFG_SP0;
                            buffer = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, startReference, Giant622DataModel.MBR_DQCFG_SP_NUM);
                            for (int i = 0; i < spLength; i++)
                            {
                                DataUnion dataUnionSPv = new DataUnion();
                                dataUnionSPv.USHORT16_1 = buffer[i * 2];
                                dataUnionSPv.USHORT16_0 = buffer[i * 2 + 1];
                                commResponse.data.Add(dataUnionSPv);
                            }
                            commResponse.errorText = "读取成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                        // Reads the output dead-band block as register pairs, so entry n holds the
                        // pair at MBR_DQ0_CTRLCFG_DEADBAND0 + 2n.
                        case ENUM_COMMAND_GIANT622.GET_DQ_DB:
                            int dbLength = Giant622DataModel.MBR_DQCFG_DB_NUM / 2;
                            int[] bufferDBInt = new int[dbLength];
                            IList<DataUnion> dataBaseDB = commRequest.data;

                            startReference = Giant622DataModel.MBR_DQ0_CTRLCFG_DEADBAND0;
                            buffer = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, startReference, Giant622DataModel.MBR_DQCFG_DB_NUM);
                            for (int i = 0; i < dbLength; i++)
                            {
                                DataUnion dataUnionDBv = new DataUnion();
                                dataUnionDBv.USHORT16_1 = buffer[i * 2];
                                dataUnionDBv.USHORT16_0 = buffer[i * 2 + 1];
                                commResponse.data.Add(dataUnionDBv);
                            }
                            commResponse.errorText = "读取成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                            
                        // Writes one output's configuration register. The request's channel field
                        // is used as the output index, with a stride of one register per output.
                        case ENUM_COMMAND_GIANT622.SET_DQ_CFG:
                            int setDqCfgLength = 1;
                            ushort[] setDQCFG = new ushort[setDqCfgLength];
                            IList<DataUnion> settingDqCfg = commRequest.data;
                            int dqIndex = commRequest.channel;
                            // Output index 3 writes to MBR_DQCFG_0 + 3. There is no
                            // CHANNEL_MBR_INTERVAL offset in this address.
                            startReference = (ushort)(Giant622DataModel.MBR_DQCFG_0 + dqIndex);
                            // With the length fixed at 1, only data[0].USHORT16_0 is sent; further
                            // entries in data are ignored.
                            for (int i = 0; i < setDqCfgLength; i++)
                            {
                                setDQCFG[i] = settingDqCfg[i].USHORT16_0;
                            }

                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, startReference, setDQCFG);
                            commResponse.errorText = "设置成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                        // Writes one output's set-point as a register pair, with channel giving
                        // the output index.
                        case ENUM_COMMAND_GIANT622.SET_DQ_SP:
                            ushort[] setting_dqsp = new ushort[2];
                            int spch = commRequest.channel;
                            IList<DataUnion> settings_dqsp = commRequest.data;
                            
                            DataUnion valuesSetting_dqsp = settings_dqsp[0];

                            setting_dqsp[0] = valuesSetting_dqsp.USHORT16_1;
                            setting_dqsp[1] = valuesSetting_dqsp.USHORT16_0;

                            // Stride of two registers per output, matching how GET_DQ_SP splits
                            // its block. Output 2 writes to MBR_DQ0_CTRLCFG_SP0 + 4 and + 5.
                            startReference = (ushort)(Giant622DataModel.MBR_DQ0_CTRLCFG_SP0 + spch * 2);
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, startReference, setting_dqsp);
                            commResponse.errorText = "设置成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                        // Writes one output's dead-band as a register pair, with channel giving
                        // the output index.
                        case ENUM_COMMAND_GIANT622.SET_DQ_DB:
                            ushort[] setting_dqdb = new ushort[2];
                            int dbch = commRequest.channel;
                            IList<DataUnion> settings_dqdb = commRequest.data;

                            DataUnion valuesSetting_dqdb = settings_dqdb[0];

                            setting_dqdb[0] = valuesSetting_dqdb.USHORT16_1;
                            setting_dqdb[1] = valuesSetting_dqdb.USHORT16_0;

                            // Same two-register stride as the set-points. Output 1 writes to
                            // MBR_DQ0_CTRLCFG_DEADBAND0 + 2 and + 3.
                            startReference = (ushort)(Giant622DataModel.MBR_DQ0_CTRLCFG_DEADBAND0 + dbch * 2);
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, startReference, setting_dqdb);
                            commResponse.errorText = "设置成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        // Reads output states from coils, not holding registers, and reports the
                        // first four as one byte each.
                        case ENUM_COMMAND_GIANT622.GET_DQ_STATUS:
                            int dqStatusLength = 4;
                            bool[] bufferBool = new bool[dqStatusLength];
                            IList<DataUnion> dataBaseStatus = commRequest.data;

                            startReference = Giant622DataModel.MBR_COILS_DQ0_0;
                            // The coil read requests MBR_COILS_DQ0_NUM coils, while the loop below
                            // always looks at four. A result with fewer than four elements makes
                            // the indexing throw, and that reaches the general catch as a failure.
                            bufferBool = master.ReadCoils((byte)deviceCommParams.modbusAddress, startReference, Giant622DataModel.MBR_COILS_DQ0_NUM);
                            for (int i = 0; i < dqStatusLength; i++)
                            {
                                DataUnion dataUnionStatus = new DataUnion();
                                // An on coil becomes 0xff and an off coil 0x00 in UBYTE8_0, giving
                                // subscribers a byte they can compare directly.
                                if (bufferBool[i])
                                {
                                    dataUnionStatus.UBYTE8_0 = 0xff;
                                }
                                else
                                {
                                    dataUnionStatus.UBYTE8_0 = 0x00;
                                }
                                commResponse.data.Add(dataUnionStatus);
                            }
                            commResponse.errorText = "读取成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                    }
                }
                catch (TimeoutException ex)
                {
                    // A transaction that did not answer within the timeout and retries. The
                    // response keeps errorCode -1 and gets the failure prefix plus the exception
                    // message. The same prefix is used whether the command was a read or a write.
                    commResponse.errorText = "读取失败" + ex.Message;
                    OnMessageSend(this, new MessageEventArgs(commResponse));
                }
                catch (Exception ex)
                {
                    // Any other exception ends up here, such as a slave exception reply or a short
                    // or null data list in the request. The loop carries on with the next request
                    // afterwards, so one failing request does not stop the worker.
                    commResponse.errorText = "读取失败" + ex.Message;
                    OnMessageSend(this, new MessageEventArgs(commResponse));
                }

            }
            // Reached only after the stop flag is seen. Closing the port frees it, so another
            // service can open the same port name afterwards.
            defaultPort.Close();
        }

        /// <summary>
        /// Only sets the flag and returns at once, without waiting. A caller that needs the port
        /// closed before going on has to wait for the thread running DoWork to finish; that wait
        /// can last up to one full transaction, including its retries.
        /// </summary>
        public void RequestStop()
        {
            _shouldStop = true;
        }

    }
}
