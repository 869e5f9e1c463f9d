/*
 * Runs a background Modbus master loop that talks to one device over a serial port and reports
 * each outcome through the MessageSend event. Other threads queue requests: user requests are
 * taken one at a time, oldest first, and always ahead of periodic ones, while the periodic list is
 * cycled in a ring and never emptied. DoWork opens the port from the DeviceCommParams given to the
 * constructor, builds an ASCII or RTU master, and then loops until RequestStop sets the stop flag.
 * Each pass turns one request's command into register reads or writes at addresses taken from
 * Giant204DataModel. Handled commands answer with a CommResponse whose errorCode is 0 on success
 * and stays -1 when the transfer throws.
 */
using System;
using System.Collections.Generic;
using Com.DrasaRen.GiantOneSet.Common;
using System.IO.Ports;
using System.Threading;
using Modbus.Device;
using Com.DrasaRen.GiantOneSet.Properties;

namespace Com.DrasaRen.GiantOneSet.GUI.Giant204 {
    public class CommSrviceGiant204 {
        public Thread sendthread;
        /// <summary>
        /// Written by RequestStop on the caller's thread and read by DoWork at the top of every
        /// loop pass; volatile so the worker sees the change without taking a lock.
        /// </summary>
        private volatile bool _shouldStop;
        /// <summary>
        /// Chooses how GET_MEASVALUE reads weights: true takes one block read of integer values,
        /// false reads each sensor channel's own block. DoWork checks the flag each time that
        /// command runs, so a change applies from the next GET_MEASVALUE onward.
        /// </summary>
        public void SetFastRead(bool fastRead) {
            this.fastRead = fastRead;
        }
        /// <summary>
        /// Holds port name, baud rate, framing, protocol, timeout, retry count and slave address;
        /// DoWork only reads it and opens nothing until it runs.
        /// </summary>
        private DeviceCommParams deviceCommParams = null;
        /// <summary>
        /// One-shot requests, served in the order they were added; DoWork removes each entry from
        /// the front as it takes it.
        /// </summary>
        private List<CommRequest> listUserRequest = new List<CommRequest>();
        /// <summary>
        /// Requests served in a ring whenever no user request waits; this class only ever adds to
        /// this list, so each entry keeps being sent on every lap.
        /// </summary>
        private List<CommRequest> listCommonRequest = new List<CommRequest>();

        /// <summary>
        /// Starts true, so the block read is used until SetFastRead(false) is called.
        /// </summary>
        private bool fastRead = true;

        /// <summary>
        /// Init the thread parameters
        /// </summary>
        /// <param name="deviceCommParams"></param>
        public CommSrviceGiant204(DeviceCommParams deviceCommParams) {
            // Only keeps the reference; the port is not touched until DoWork runs on the worker
            // thread.
            this.deviceCommParams = deviceCommParams;
        }

        /// <summary>
        /// Add user request to queue
        /// </summary>
        /// <param name="commRequest"></param>
        public void AddUserRequest(CommRequest commRequest) {
            // Locks the same SyncRoot object DoWork locks before taking from this list, so an add
            // never interleaves with the front-removal on the worker thread.
            lock (((System.Collections.ICollection)listUserRequest).SyncRoot) {
                listUserRequest.Add(commRequest);
            }
        }
        /// <summary>
        /// Add to the list of which need to run periodical
        /// </summary>
        /// <param name="commRequest"></param>
        public void AddCommonRequest(CommRequest commRequest) {
            // Uses this list's own SyncRoot, separate from the user list's lock. An entry added
            // while DoWork is cycling is reached once the ring index comes round to the new last
            // position.
            lock (((System.Collections.ICollection)listCommonRequest).SyncRoot) {
                listCommonRequest.Add(commRequest);
            }
        }
        /// <summary>
        /// Handlers receive a MessageEventArgs built around a CommResponse, both for results and
        /// for failures.
        /// </summary>
        public delegate void MessageEventHandler(object sender, MessageEventArgs e);
        /// <summary>
        /// Raised from the thread that runs DoWork, so any handler that touches user interface
        /// controls has to marshal the call itself.
        /// </summary>
        public event MessageEventHandler MessageSend;
        /// <summary>
        /// Raises MessageSend only when at least one handler is attached; every success and failure
        /// path in DoWork goes through here.
        /// </summary>
        public void OnMessageSend(object sender, MessageEventArgs e) {
            if (MessageSend != null)
                MessageSend(sender, e);
        }
        /// <summary>
        /// The main entry when thread start
        /// </summary>
        public void DoWork() {
            // Starts null so the failure path can tell whether the SerialPort constructor got far
            // enough to need disposing.
            SerialPort port = null;
            //Init serial port
            try {
                // All properties are set before Open so the port opens with the configured framing
                // from the start.
                port = new SerialPort(deviceCommParams.commPort);
                port.BaudRate = deviceCommParams.commBaudrate;
                port.DataBits = deviceCommParams.commDatabits;
                port.Parity = deviceCommParams.commParity;
                port.StopBits = deviceCommParams.commStopbits;
                // Open throws when the port name is wrong or the port is in use, which lands in
                // the catch below.
                port.Open();
            } catch (Exception e) {
                // The exception text is appended to the localized prefix so the reported message
                // carries the system's reason.
                string s = e.Message;
                // The port could not be set up, so the failure is reported once and the worker
                // ends instead of running requests on a port that is not open.
                CommResponse initResponse = new CommResponse();
                // -1 is the same failure code the request loop uses for failed transfers, so
                // handlers need only one check.
                initResponse.errorCode = -1;
                initResponse.errorText = Resources.INFO_COMM_EXCEPTION + s;
                OnMessageSend(this, new MessageEventArgs(initResponse));
                // If the SerialPort constructor itself threw, port is still null and there is
                // nothing to release.
                if (port != null) {
                    port.Dispose();
                }
                return;
            }
            //Init modbus master, for the protocol the settings name
            IModbusSerialMaster master = deviceCommParams.commProtocol == (int)UsartProtocol.SER_PROTOCOL_MODBUS_ASCII
                ? ModbusSerialMaster.CreateAscii(port) : ModbusSerialMaster.CreateRtu(port);
            // Timeout for waiting on a device reply, taken from commTimeout in milliseconds; the
            // write and name-version cases change it briefly and put it back.
            master.Transport.ReadTimeout = deviceCommParams.commTimeout;
            // Number of extra attempts the transport makes on a failed exchange before the call
            // throws into the catch blocks below.
            master.Transport.Retries = deviceCommParams.commRetryCount;
            // Fixed 50 ms pause between those retries.
            master.Transport.WaitToRetryMilliseconds = 50;
            // Position in the periodic list; it lives outside the loop so the ring continues where
            // it stopped after each user request is served.
            int commonRequestIdx = 0;
            //start communication
            while (!_shouldStop) {
                // Both locals are reset every pass, so a null commRequest after the two lookups
                // means both lists were empty.
                ushort[] readValues = null;
                CommRequest commRequest = null;
                //check whether user request is not empty,then send user request else send common request
                lock (((System.Collections.ICollection)listUserRequest).SyncRoot) {
                    // Taking index 0 and removing it makes the user list first in, first out; the
                    // request is gone before it is sent, so a failed user request is not tried
                    // again.
                    if (listUserRequest.Count > 0) {
                        commRequest = listUserRequest[0];
                        listUserRequest.RemoveAt(0);
                    }
                }
                // The periodic list is only consulted when no user request was waiting, which
                // gives every queued user request priority over the ring.
                if (commRequest == null) {
                    lock (((System.Collections.ICollection)listCommonRequest).SyncRoot) {
                        // The count is checked under the lock, so an empty periodic list leaves
                        // commRequest null instead of indexing past the end.
                        if (listCommonRequest.Count > 0) {
                            // The entry stays in the list and only the index moves. With three
                            // entries the index goes 0, 1, 2 and wraps back to 0, sending requests
                            // A, B, C, A, B, C.
                            commRequest = listCommonRequest[commonRequestIdx++];
                            if (commonRequestIdx >= listCommonRequest.Count) {
                                commonRequestIdx = 0;
                            }
                        }
                    }
                }

                // Nothing was queued, so nothing is sent and the loop goes straight back to the
                // stop-flag check.
                if (commRequest == null)
                    continue;

                // A fresh response per request carries the command back so handlers can match it
                // to what they asked for.
                CommResponse commResponse = new CommResponse();
                commResponse.command = commRequest.command;
                // Starts at -1 and each case sets 0 only after its transfer succeeds, so a throw
                // anywhere leaves the failure code for the catch blocks to send.
                commResponse.errorCode = -1;

                // The request's channel is the multiplier for the per-channel register offset used
                // by most cases below.
                int id = commRequest.channel;
                try {
                    // Commands with no case here fall through the switch without any transfer and
                    // without raising MessageSend.
                    switch ((ENUM_COMMAND_Giant204)commRequest.command) {
                        case ENUM_COMMAND_Giant204.GET_MEASVALUE: {
                            if (fastRead) {
                                // One block read starting at MBR_WEIGHT0_VALUEINTG_MSV0; the
                                // unpacking below reads indices 0 to 15, so the block must supply
                                // at least sixteen registers.
                                readValues = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Giant204DataModel.MBR_WEIGHT0_VALUEINTG_MSV0, Giant204DataModel.MBR_WEIGHT_VALUEINTG_NUM);
                                DataUnion u = default(DataUnion);
                                // Each pair of registers becomes one entry, the first register
                                // into USHORT16_1 and the second into USHORT16_0. For
                                // readValues[0] = 1 and readValues[1] = 2, the entry has
                                // USHORT16_1 = 1 and USHORT16_0 = 2. Eight pairs give eight
                                // entries.
                                u.USHORT16_1 = readValues[0]; u.USHORT16_0 = readValues[1];
                                commResponse.data.Add(u);
                                u = default(DataUnion);
                                u.USHORT16_1 = readValues[2]; u.USHORT16_0 = readValues[3];
                                commResponse.data.Add(u);
                                u = default(DataUnion);
                                u.USHORT16_1 = readValues[4]; u.USHORT16_0 = readValues[5];
                                commResponse.data.Add(u);
                                u = default(DataUnion);
                                u.USHORT16_1 = readValues[6]; u.USHORT16_0 = readValues[7];
                                commResponse.data.Add(u);
                                u = default(DataUnion);
                                u.USHORT16_1 = readValues[8]; u.USHORT16_0 = readValues[9];
                                commResponse.data.Add(u);
                                u = default(DataUnion);
                                u.USHORT16_1 = readValues[10]; u.USHORT16_0 = readValues[11];
                                commResponse.data.Add(u);
                                u = default(DataUnion);
                                u.USHORT16_1 = readValues[12]; u.USHORT16_0 = readValues[13];
                                commResponse.data.Add(u);
                                u = default(DataUnion);
                                u.USHORT16_1 = readValues[14]; u.USHORT16_0 = readValues[15];
                                commResponse.data.Add(u);
                                commResponse.errorText = Resources.INFO_READ_SUCCESS;
                                commResponse.errorCode = 0;
                                // channel 1 marks the block-read layout, while the per-channel
                                // path below sets 0, so a handler can tell the two result shapes
                                // apart.
                                commResponse.channel = 1;
                                OnMessageSend(this, new MessageEventArgs(commResponse));
                            } else {
                                // One read per sensor channel, with blocks 256 registers apart:
                                // channel 0 reads at MBR_WEIGHT0_VALUE_DISP0, channel 2 at that
                                // address plus 512.
                                for (int i = 0; i < Giant204DataModel.SENSOR_CHANNEL_NUM; i++) {
                                    readValues = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, (ushort)(Giant204DataModel.MBR_WEIGHT0_VALUE_DISP0 + 256 * i), Giant204DataModel.MBR_WEIGHT_VALUE_NUM);
                                    DataUnion u;
                                    // Steps by two so each register pair becomes one entry, high
                                    // register first; entries follow in channel order,
                                    // MBR_WEIGHT_VALUE_NUM / 2 per channel.
                                    for (int j = 0; j < Giant204DataModel.MBR_WEIGHT_VALUE_NUM; j += 2) {
                                        u = default(DataUnion);
                                        u.USHORT16_1 = readValues[j]; u.USHORT16_0 = readValues[j + 1];
                                        commResponse.data.Add(u);
                                    }
                                }
                                // Success is only set after every channel has been read; a failure
                                // on a later channel reaches the catch with the earlier channels'
                                // entries already in data.
                                commResponse.errorText = Resources.INFO_READ_SUCCESS;
                                commResponse.errorCode = 0;
                                commResponse.channel = 0;
                                OnMessageSend(this, new MessageEventArgs(commResponse));
                            }
                        }
                        break;
                        case ENUM_COMMAND_Giant204.GET_DIAG: {
                            // Reads the status block starting at MBR_D_SYSTEMSTATUS_AD0FAILCNT0;
                            // only its first eight registers are used, packed into four entries of
                            // two registers each, first register high.
                            readValues = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Giant204DataModel.MBR_D_SYSTEMSTATUS_AD0FAILCNT0, Giant204DataModel.MBR_D_SYSTEMSTATUS_NUM);
                            DataUnion u = default(DataUnion);
                            u.USHORT16_1 = readValues[0]; u.USHORT16_0 = readValues[1];
                            commResponse.data.Add(u);
                            u = default(DataUnion);
                            u.USHORT16_1 = readValues[2]; u.USHORT16_0 = readValues[3];
                            commResponse.data.Add(u);
                            u = default(DataUnion);
                            u.USHORT16_1 = readValues[4]; u.USHORT16_0 = readValues[5];
                            commResponse.data.Add(u);
                            u = default(DataUnion);
                            u.USHORT16_1 = readValues[6]; u.USHORT16_0 = readValues[7];
                            commResponse.data.Add(u);
                            commResponse.errorText = Resources.INFO_READ_SUCCESS;
                            commResponse.errorCode = 0;
                            commResponse.channel = 1;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                        }
                        break;
                        case ENUM_COMMAND_Giant204.GET_SYSTEMSTATUS: {
                            // Unlike the paired reads, each register here becomes its own entry
                            // holding only USHORT16_0, so the entry count equals
                            // MBR_D_SYSTEMSTATUS1_NUM.
                            readValues = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Giant204DataModel.MBR_D_SYSTEMSTATUS1_RS485_OR_CTR, Giant204DataModel.MBR_D_SYSTEMSTATUS1_NUM);
                            DataUnion u;
                            for (int i = 0; i < Giant204DataModel.MBR_D_SYSTEMSTATUS1_NUM; i++) {
                                u = default(DataUnion);
                                u.USHORT16_0 = readValues[i];
                                commResponse.data.Add(u);
                            }
                            commResponse.errorText = Resources.INFO_READ_SUCCESS;
                            commResponse.errorCode = 0;
                            commResponse.channel = 1;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                        }
                        break;
                        case ENUM_COMMAND_Giant204.GET_WEIGHT_LDW: {
                            // Per-channel address: base plus CHANNEL_MBR_INTERVAL times the
                            // channel. With channel 2, the read starts at
                            // MBR_WEIGHT0_USERCALIB_LDW0 + 2 × CHANNEL_MBR_INTERVAL; the ushort
                            // cast wraps any sum above 65535.
                            ushort address = (ushort)(Giant204DataModel.MBR_WEIGHT0_USERCALIB_LDW0 + Giant204DataModel.CHANNEL_MBR_INTERVAL * id);
                            // Two registers make up one value, returned as a single entry with the
                            // first register in USHORT16_1.
                            readValues = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, address, 2);
                            DataUnion u = default(DataUnion);
                            u.USHORT16_1 = readValues[0]; u.USHORT16_0 = readValues[1];
                            commResponse.data.Add(u);
                            commResponse.errorText = Resources.INFO_READ_SUCCESS;
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                        }
                        break;
                        case ENUM_COMMAND_Giant204.SET_WEIGHT_LDW: {
                            ushort[] writeValues = new ushort[2];
                            // Only the first entry of the request data is used, so the caller must
                            // supply at least one.
                            DataUnion u = commRequest.data[0];
                            // The high half goes out first, the same order the read cases use, so
                            // a value obtained from the matching GET can be written back
                            // unchanged.
                            writeValues[0] = u.USHORT16_1; writeValues[1] = u.USHORT16_0;
                            ushort address = (ushort)(Giant204DataModel.MBR_WEIGHT0_USERCALIB_LDW0 + Giant204DataModel.CHANNEL_MBR_INTERVAL * id);
                            // Written with the multiple-register function even though the block is
                            // only two registers long.
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, address, writeValues);
                            commResponse.errorText = Resources.INFO_WRITE_SUCCESS;
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                        }
                        break;
                        case ENUM_COMMAND_Giant204.GET_WEIGHT_LWT: {
                            // Same two-register, per-channel layout as the LDW read, based at
                            // MBR_WEIGHT0_USERCALIB_LWT0.
                            ushort address = (ushort)(Giant204DataModel.MBR_WEIGHT0_USERCALIB_LWT0 + Giant204DataModel.CHANNEL_MBR_INTERVAL * id);
                            readValues = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, address, 2);
                            DataUnion u = default(DataUnion);
                            u.USHORT16_1 = readValues[0]; u.USHORT16_0 = readValues[1];
                            commResponse.data.Add(u);
                            commResponse.errorText = Resources.INFO_READ_SUCCESS;
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                        }
                        break;
                        case ENUM_COMMAND_Giant204.SET_WEIGHT_LWT: {
                            ushort[] writeValues = new ushort[2];
                            // Splits the caller's entry into high and low registers in the order
                            // the LWT read returns them.
                            DataUnion u = commRequest.data[0];
                            writeValues[0] = u.USHORT16_1; writeValues[1] = u.USHORT16_0;
                            ushort address = (ushort)(Giant204DataModel.MBR_WEIGHT0_USERCALIB_LWT0 + Giant204DataModel.CHANNEL_MBR_INTERVAL * id);
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, address, writeValues);
                            commResponse.errorText = Resources.INFO_WRITE_SUCCESS;
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                        }
                        break;
                        case ENUM_COMMAND_Giant204.GET_WEIGHT_CWT: {
                            // Two-register per-channel read based at MBR_WEIGHT0_USERCALIB_CWT0,
                            // returned as one entry.
                            ushort address = (ushort)(Giant204DataModel.MBR_WEIGHT0_USERCALIB_CWT0 + Giant204DataModel.CHANNEL_MBR_INTERVAL * id);
                            readValues = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, address, 2);
                            DataUnion u = default(DataUnion);
                            u.USHORT16_1 = readValues[0]; u.USHORT16_0 = readValues[1];
                            commResponse.data.Add(u);
                            commResponse.errorText = Resources.INFO_READ_SUCCESS;
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                        }
                        break;
                        case ENUM_COMMAND_Giant204.SET_WEIGHT_CWT: {
                            ushort[] writeValues = new ushort[2];
                            // Writes the first data entry as two registers, USHORT16_1 first, to
                            // the channel's CWT address.
                            DataUnion u = commRequest.data[0];
                            writeValues[0] = u.USHORT16_1; writeValues[1] = u.USHORT16_0;
                            ushort address = (ushort)(Giant204DataModel.MBR_WEIGHT0_USERCALIB_CWT0 + Giant204DataModel.CHANNEL_MBR_INTERVAL * id);
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, address, writeValues);
                            commResponse.errorText = Resources.INFO_WRITE_SUCCESS;
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                        }
                        break;
                        case ENUM_COMMAND_Giant204.GET_WEIGHT_SZA: {
                            // Two-register per-channel read based at MBR_WEIGHT0_CALIBDIGI_SZA0.
                            ushort address = (ushort)(Giant204DataModel.MBR_WEIGHT0_CALIBDIGI_SZA0 + Giant204DataModel.CHANNEL_MBR_INTERVAL * id);
                            readValues = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, address, 2);
                            DataUnion u = default(DataUnion);
                            u.USHORT16_1 = readValues[0]; u.USHORT16_0 = readValues[1];
                            commResponse.data.Add(u);
                            commResponse.errorText = Resources.INFO_READ_SUCCESS;
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                        }
                        break;
                        case ENUM_COMMAND_Giant204.SET_WEIGHT_SZA: {
                            ushort[] writeValues = new ushort[2];
                            // Writes the caller's SZA value as two registers, high half first, to
                            // the same address the read uses.
                            DataUnion u = commRequest.data[0];
                            writeValues[0] = u.USHORT16_1; writeValues[1] = u.USHORT16_0;
                            ushort address = (ushort)(Giant204DataModel.MBR_WEIGHT0_CALIBDIGI_SZA0 + Giant204DataModel.CHANNEL_MBR_INTERVAL * id);
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, address, writeValues);
                            commResponse.errorText = Resources.INFO_WRITE_SUCCESS;
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                        }
                        break;
                        case ENUM_COMMAND_Giant204.GET_WEIGHT_SFA: {
                            // Two-register per-channel read based at MBR_WEIGHT0_CALIBDIGI_SFA0.
                            ushort address = (ushort)(Giant204DataModel.MBR_WEIGHT0_CALIBDIGI_SFA0 + Giant204DataModel.CHANNEL_MBR_INTERVAL * id);
                            readValues = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, address, 2);
                            DataUnion u = default(DataUnion);
                            u.USHORT16_1 = readValues[0]; u.USHORT16_0 = readValues[1];
                            commResponse.data.Add(u);
                            commResponse.errorText = Resources.INFO_READ_SUCCESS;
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                        }
                        break;
                        case ENUM_COMMAND_Giant204.SET_WEIGHT_SFA: {
                            ushort[] writeValues = new ushort[2];
                            // Writes the caller's SFA value as two registers, high half first.
                            DataUnion u = commRequest.data[0];
                            writeValues[0] = u.USHORT16_1; writeValues[1] = u.USHORT16_0;
                            ushort address = (ushort)(Giant204DataModel.MBR_WEIGHT0_CALIBDIGI_SFA0 + Giant204DataModel.CHANNEL_MBR_INTERVAL * id);
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, address, writeValues);
                            commResponse.errorText = Resources.INFO_WRITE_SUCCESS;
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                        }
                        break;
                        case ENUM_COMMAND_Giant204.GET_WEIGHT_RAT: {
                            // Two-register per-channel read based at MBR_WEIGHT0_CALIBDIGI_RAT0.
                            ushort address = (ushort)(Giant204DataModel.MBR_WEIGHT0_CALIBDIGI_RAT0 + Giant204DataModel.CHANNEL_MBR_INTERVAL * id);
                            readValues = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, address, 2);
                            DataUnion u = default(DataUnion);
                            u.USHORT16_1 = readValues[0]; u.USHORT16_0 = readValues[1];
                            commResponse.data.Add(u);
                            commResponse.errorText = Resources.INFO_READ_SUCCESS;
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                        }
                        break;
                        case ENUM_COMMAND_Giant204.SET_WEIGHT_RAT: {
                            ushort[] writeValues = new ushort[2];
                            // Writes the caller's RAT value as two registers, high half first.
                            DataUnion u = commRequest.data[0];
                            writeValues[0] = u.USHORT16_1; writeValues[1] = u.USHORT16_0;
                            ushort address = (ushort)(Giant204DataModel.MBR_WEIGHT0_CALIBDIGI_RAT0 + Giant204DataModel.CHANNEL_MBR_INTERVAL * id);
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, address, writeValues);
                            commResponse.errorText = Resources.INFO_WRITE_SUCCESS;
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                        }
                        break;
                        case ENUM_COMMAND_Giant204.GET_WEIGHT_FUS: {
                            ushort address = (ushort)(Giant204DataModel.MBR_WEIGHT0_CHNLCFG_FUS + Giant204DataModel.CHANNEL_MBR_INTERVAL * id);
                            // A single register is read; it goes into USHORT16_0 and the rest of
                            // the entry keeps its default(DataUnion) value.
                            readValues = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, address, 1);
                            DataUnion u = default(DataUnion);
                            u.USHORT16_0 = readValues[0];
                            commResponse.data.Add(u);
                            commResponse.errorText = Resources.INFO_READ_SUCCESS;
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                        }
                        break;
                        case ENUM_COMMAND_Giant204.SET_WEIGHT_FUS: {
                            // Single-register writes send only USHORT16_0 of the first data entry;
                            // anything in USHORT16_1 is not sent.
                            ushort[] writeValues = new ushort[1];
                            DataUnion u = commRequest.data[0];
                            writeValues[0] = u.USHORT16_0;
                            ushort address = (ushort)(Giant204DataModel.MBR_WEIGHT0_CHNLCFG_FUS + Giant204DataModel.CHANNEL_MBR_INTERVAL * id);
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, address, writeValues);
                            commResponse.errorText = Resources.INFO_WRITE_SUCCESS;
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                        }
                        break;
                        case ENUM_COMMAND_Giant204.GET_WEIGHT_CALIBMOD: {
                            ushort address = (ushort)(Giant204DataModel.MBR_WEIGHT0_CHNLCFG_CALIBMOD + Giant204DataModel.CHANNEL_MBR_INTERVAL * id);
                            // Single-register per-channel read based at
                            // MBR_WEIGHT0_CHNLCFG_CALIBMOD.
                            readValues = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, address, 1);
                            DataUnion u = default(DataUnion);
                            u.USHORT16_0 = readValues[0];
                            commResponse.data.Add(u);
                            commResponse.errorText = Resources.INFO_READ_SUCCESS;
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                        }
                        break;
                        case ENUM_COMMAND_Giant204.SET_WEIGHT_CALIBMOD: {
                            ushort[] writeValues = new ushort[1];
                            // Sends only the low half of the first data entry to the channel's
                            // CALIBMOD register.
                            DataUnion u = commRequest.data[0];
                            writeValues[0] = u.USHORT16_0;
                            ushort address = (ushort)(Giant204DataModel.MBR_WEIGHT0_CHNLCFG_CALIBMOD + Giant204DataModel.CHANNEL_MBR_INTERVAL * id);
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, address, writeValues);
                            commResponse.errorText = Resources.INFO_WRITE_SUCCESS;
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                        }
                        break;
                        case ENUM_COMMAND_Giant204.GET_WEIGHT_FUSDIGI: {
                            // Two-register per-channel read based at
                            // MBR_WEIGHT0_USERCALIB_FUSDIGI0, returned high half first as one
                            // entry.
                            ushort address = (ushort)(Giant204DataModel.MBR_WEIGHT0_USERCALIB_FUSDIGI0 + Giant204DataModel.CHANNEL_MBR_INTERVAL * id);
                            readValues = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, address, 2);
                            DataUnion u = default(DataUnion);
                            u.USHORT16_1 = readValues[0]; u.USHORT16_0 = readValues[1];
                            commResponse.data.Add(u);
                            commResponse.errorText = Resources.INFO_READ_SUCCESS;
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                        }
                        break;
                        case ENUM_COMMAND_Giant204.SET_WEIGHT_FUSDIGI: {
                            ushort[] writeValues = new ushort[2];
                            // Writes the caller's FUSDIGI value as two registers in the same order
                            // the read returns them.
                            DataUnion u = commRequest.data[0];
                            writeValues[0] = u.USHORT16_1; writeValues[1] = u.USHORT16_0;
                            ushort address = (ushort)(Giant204DataModel.MBR_WEIGHT0_USERCALIB_FUSDIGI0 + Giant204DataModel.CHANNEL_MBR_INTERVAL * id);
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, address, writeValues);
                            commResponse.errorText = Resources.INFO_WRITE_SUCCESS;
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                        }
                        break;
                        case ENUM_COMMAND_Giant204.GET_WEIGHT_SENDIGI: {
                            // Two-register per-channel read based at
                            // MBR_WEIGHT0_USERCALIB_SENDIGI0.
                            ushort address = (ushort)(Giant204DataModel.MBR_WEIGHT0_USERCALIB_SENDIGI0 + Giant204DataModel.CHANNEL_MBR_INTERVAL * id);
                            readValues = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, address, 2);
                            DataUnion u = default(DataUnion);
                            u.USHORT16_1 = readValues[0]; u.USHORT16_0 = readValues[1];
                            commResponse.data.Add(u);
                            commResponse.errorText = Resources.INFO_READ_SUCCESS;
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                        }
                        break;
                        case ENUM_COMMAND_Giant204.SET_WEIGHT_SENDIGI: {
                            ushort[] writeValues = new ushort[2];
                            // Writes the caller's SENDIGI value as two registers, high half first.
                            DataUnion u = commRequest.data[0];
                            writeValues[0] = u.USHORT16_1; writeValues[1] = u.USHORT16_0;
                            ushort address = (ushort)(Giant204DataModel.MBR_WEIGHT0_USERCALIB_SENDIGI0 + Giant204DataModel.CHANNEL_MBR_INTERVAL * id);
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, address, writeValues);
                            commResponse.errorText = Resources.INFO_WRITE_SUCCESS;
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                        }
                        break;
                        case ENUM_COMMAND_Giant204.GET_WEIGHT_ICR: {
                            // The base here is MBR_WEIGHT1_ADCCFG_ICR, still offset by
                            // CHANNEL_MBR_INTERVAL times the channel; there is no matching set
                            // case in this switch.
                            ushort address = (ushort)(Giant204DataModel.MBR_WEIGHT1_ADCCFG_ICR + Giant204DataModel.CHANNEL_MBR_INTERVAL * id);
                            readValues = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, address, 1);
                            DataUnion u = default(DataUnion);
                            u.USHORT16_0 = readValues[0];
                            commResponse.data.Add(u);
                            commResponse.errorText = Resources.INFO_READ_SUCCESS;
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                        }
                        break;
                        case ENUM_COMMAND_Giant204.GET_WEIGHT_FMD: {
                            ushort address = (ushort)(Giant204DataModel.MBR_WEIGHT0_CHNLCFG_FMD + Giant204DataModel.CHANNEL_MBR_INTERVAL * id);
                            // Single-register per-channel read based at MBR_WEIGHT0_CHNLCFG_FMD.
                            readValues = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, address, 1);
                            DataUnion u = default(DataUnion);
                            u.USHORT16_0 = readValues[0];
                            commResponse.data.Add(u);
                            commResponse.errorText = Resources.INFO_READ_SUCCESS;
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                        }
                        break;
                        case ENUM_COMMAND_Giant204.SET_WEIGHT_FMD: {
                            ushort[] writeValues = new ushort[1];
                            // Sends only the low half of the first data entry to the channel's FMD
                            // register.
                            DataUnion u = commRequest.data[0];
                            writeValues[0] = u.USHORT16_0;
                            ushort address = (ushort)(Giant204DataModel.MBR_WEIGHT0_CHNLCFG_FMD + Giant204DataModel.CHANNEL_MBR_INTERVAL * id);
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, address, writeValues);
                            commResponse.errorText = Resources.INFO_WRITE_SUCCESS;
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                        }
                        break;
                        case ENUM_COMMAND_Giant204.GET_WEIGHT_FILTER1: {
                            ushort address = (ushort)(Giant204DataModel.MBR_WEIGHT0_CHNLCFG_FILTER1 + Giant204DataModel.CHANNEL_MBR_INTERVAL * id);
                            // Single-register per-channel read based at
                            // MBR_WEIGHT0_CHNLCFG_FILTER1.
                            readValues = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, address, 1);
                            DataUnion u = default(DataUnion);
                            u.USHORT16_0 = readValues[0];
                            commResponse.data.Add(u);
                            commResponse.errorText = Resources.INFO_READ_SUCCESS;
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                        }
                        break;
                        case ENUM_COMMAND_Giant204.SET_WEIGHT_FILTER1: {
                            ushort[] writeValues = new ushort[1];
                            // Sends only the low half of the first data entry to the channel's
                            // FILTER1 register.
                            DataUnion u = commRequest.data[0];
                            writeValues[0] = u.USHORT16_0;
                            ushort address = (ushort)(Giant204DataModel.MBR_WEIGHT0_CHNLCFG_FILTER1 + Giant204DataModel.CHANNEL_MBR_INTERVAL * id);
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, address, writeValues);
                            commResponse.errorText = Resources.INFO_WRITE_SUCCESS;
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                        }
                        break;
                        case ENUM_COMMAND_Giant204.GET_WEIGHT_FILTER2: {
                            ushort address = (ushort)(Giant204DataModel.MBR_WEIGHT0_CHNLCFG_FILTER2 + Giant204DataModel.CHANNEL_MBR_INTERVAL * id);
                            // Single-register per-channel read based at
                            // MBR_WEIGHT0_CHNLCFG_FILTER2.
                            readValues = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, address, 1);
                            DataUnion u = default(DataUnion);
                            u.USHORT16_0 = readValues[0];
                            commResponse.data.Add(u);
                            commResponse.errorText = Resources.INFO_READ_SUCCESS;
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                        }
                        break;
                        case ENUM_COMMAND_Giant204.SET_WEIGHT_FILTER2: {
                            ushort[] writeValues = new ushort[1];
                            // Sends only the low half of the first data entry to the channel's
                            // FILTER2 register.
                            DataUnion u = commRequest.data[0];
                            writeValues[0] = u.USHORT16_0;
                            ushort address = (ushort)(Giant204DataModel.MBR_WEIGHT0_CHNLCFG_FILTER2 + Giant204DataModel.CHANNEL_MBR_INTERVAL * id);
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, address, writeValues);
                            commResponse.errorText = Resources.INFO_WRITE_SUCCESS;
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                        }
                        break;
                        case ENUM_COMMAND_Giant204.SET_WEIGHT_TDD: {
                            ushort[] writeValues = new ushort[1];
                            // Write-only command: there is no GET_WEIGHT_TDD case, and the low
                            // half of the first data entry goes to the channel's TDD register.
                            DataUnion u = commRequest.data[0];
                            writeValues[0] = u.USHORT16_0;
                            ushort address = (ushort)(Giant204DataModel.MBR_WEIGHT0_CHNLOPER_TDD + Giant204DataModel.CHANNEL_MBR_INTERVAL * id);
                            // The current timeouts are saved so they can be put back once this
                            // write is done.
                            int oldWriteTimeout = master.Transport.WriteTimeout;
                            int oldReadTimeout = master.Transport.ReadTimeout;
                            // Both timeouts are raised to 1000 ms for this one write, so the
                            // device may take up to a second to answer before the transfer times
                            // out.
                            master.Transport.WriteTimeout = 1000;
                            master.Transport.ReadTimeout = 1000;
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, address, writeValues);
                            // Restoring the saved values keeps later requests on the configured
                            // commTimeout.
                            master.Transport.WriteTimeout = oldWriteTimeout;
                            master.Transport.ReadTimeout = oldReadTimeout;
                            commResponse.errorText = Resources.INFO_WRITE_SUCCESS;
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                        }
                        break;
                        case ENUM_COMMAND_Giant204.GET_WEIGHT_ADI: {
                            ushort address = (ushort)(Giant204DataModel.MBR_WEIGHT0_CHNLCFG_ADI + Giant204DataModel.CHANNEL_MBR_INTERVAL * id);
                            // Single-register per-channel read based at MBR_WEIGHT0_CHNLCFG_ADI.
                            readValues = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, address, 1);
                            DataUnion u = default(DataUnion);
                            u.USHORT16_0 = readValues[0];
                            commResponse.data.Add(u);
                            commResponse.errorText = Resources.INFO_READ_SUCCESS;
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                        }
                        break;
                        case ENUM_COMMAND_Giant204.SET_WEIGHT_ADI: {
                            ushort[] writeValues = new ushort[1];
                            // Sends only the low half of the first data entry to the channel's ADI
                            // register.
                            DataUnion u = commRequest.data[0];
                            writeValues[0] = u.USHORT16_0;
                            ushort address = (ushort)(Giant204DataModel.MBR_WEIGHT0_CHNLCFG_ADI + Giant204DataModel.CHANNEL_MBR_INTERVAL * id);
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, address, writeValues);
                            commResponse.errorText = Resources.INFO_WRITE_SUCCESS;
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                        }
                        break;
                        case ENUM_COMMAND_Giant204.GET_WEIGHT_DIV: {
                            ushort address = (ushort)(Giant204DataModel.MBR_WEIGHT0_CHNLCFG_DIV + Giant204DataModel.CHANNEL_MBR_INTERVAL * id);
                            // Single-register per-channel read based at MBR_WEIGHT0_CHNLCFG_DIV.
                            readValues = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, address, 1);
                            DataUnion u = default(DataUnion);
                            u.USHORT16_0 = readValues[0];
                            commResponse.data.Add(u);
                            commResponse.errorText = Resources.INFO_READ_SUCCESS;
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                        }
                        break;
                        case ENUM_COMMAND_Giant204.SET_WEIGHT_DIV: {
                            ushort[] writeValues = new ushort[1];
                            // Sends only the low half of the first data entry to the channel's DIV
                            // register.
                            DataUnion u = commRequest.data[0];
                            writeValues[0] = u.USHORT16_0;
                            ushort address = (ushort)(Giant204DataModel.MBR_WEIGHT0_CHNLCFG_DIV + Giant204DataModel.CHANNEL_MBR_INTERVAL * id);
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, address, writeValues);
                            commResponse.errorText = Resources.INFO_WRITE_SUCCESS;
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                        }
                        break;
                        case ENUM_COMMAND_Giant204.GET_WEIGHT_ZSE: {
                            ushort address = (ushort)(Giant204DataModel.MBR_WEIGHT0_CHNLCFG_ZSE + Giant204DataModel.CHANNEL_MBR_INTERVAL * id);
                            // Single-register per-channel read based at MBR_WEIGHT0_CHNLCFG_ZSE.
                            readValues = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, address, 1);
                            DataUnion u = default(DataUnion);
                            u.USHORT16_0 = readValues[0];
                            commResponse.data.Add(u);
                            commResponse.errorText = Resources.INFO_READ_SUCCESS;
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                        }
                        break;
                        case ENUM_COMMAND_Giant204.SET_WEIGHT_ZSE: {
                            ushort[] writeValues = new ushort[1];
                            // Sends only the low half of the first data entry to the channel's ZSE
                            // register.
                            DataUnion u = commRequest.data[0];
                            writeValues[0] = u.USHORT16_0;
                            ushort address = (ushort)(Giant204DataModel.MBR_WEIGHT0_CHNLCFG_ZSE + Giant204DataModel.CHANNEL_MBR_INTERVAL * id);
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, address, writeValues);
                            commResponse.errorText = Resources.INFO_WRITE_SUCCESS;
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                        }
                        break;
                        case ENUM_COMMAND_Giant204.GET_WEIGHT_ZCR: {
                            ushort address = (ushort)(Giant204DataModel.MBR_WEIGHT0_CHNLCFG_ZCR + Giant204DataModel.CHANNEL_MBR_INTERVAL * id);
                            // Single-register per-channel read based at MBR_WEIGHT0_CHNLCFG_ZCR.
                            readValues = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, address, 1);
                            DataUnion u = default(DataUnion);
                            u.USHORT16_0 = readValues[0];
                            commResponse.data.Add(u);
                            commResponse.errorText = Resources.INFO_READ_SUCCESS;
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                        }
                        break;
                        case ENUM_COMMAND_Giant204.SET_WEIGHT_ZCR: {
                            ushort[] writeValues = new ushort[1];
                            // Sends only the low half of the first data entry to the channel's ZCR
                            // register.
                            DataUnion u = commRequest.data[0];
                            writeValues[0] = u.USHORT16_0;
                            ushort address = (ushort)(Giant204DataModel.MBR_WEIGHT0_CHNLCFG_ZCR + Giant204DataModel.CHANNEL_MBR_INTERVAL * id);
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, address, writeValues);
                            commResponse.errorText = Resources.INFO_WRITE_SUCCESS;
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                        }
                        break;
                        case ENUM_COMMAND_Giant204.GET_WEIGHT_ZTR: {
                            ushort address = (ushort)(Giant204DataModel.MBR_WEIGHT0_CHNLCFG_ZTR + Giant204DataModel.CHANNEL_MBR_INTERVAL * id);
                            // Single-register per-channel read based at MBR_WEIGHT0_CHNLCFG_ZTR.
                            readValues = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, address, 1);
                            DataUnion u = default(DataUnion);
                            u.USHORT16_0 = readValues[0];
                            commResponse.data.Add(u);
                            commResponse.errorText = Resources.INFO_READ_SUCCESS;
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                        }
                        break;
                        case ENUM_COMMAND_Giant204.SET_WEIGHT_ZTR: {
                            ushort[] writeValues = new ushort[1];
                            // Sends only the low half of the first data entry to the channel's ZTR
                            // register.
                            DataUnion u = commRequest.data[0];
                            writeValues[0] = u.USHORT16_0;
                            ushort address = (ushort)(Giant204DataModel.MBR_WEIGHT0_CHNLCFG_ZTR + Giant204DataModel.CHANNEL_MBR_INTERVAL * id);
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, address, writeValues);
                            commResponse.errorText = Resources.INFO_WRITE_SUCCESS;
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                        }
                        break;
                        // No register is accessed and MessageSend is not raised, so a caller
                        // waiting for a reply to this command receives none.
                        case ENUM_COMMAND_Giant204.GET_WEIGHT_ZTS: {
                        }
                        break;
                        // Like the read case above, this command sends nothing to the device and
                        // produces no response.
                        case ENUM_COMMAND_Giant204.SET_WEIGHT_ZTS: {
                        }
                        break;
                        case ENUM_COMMAND_Giant204.GET_WEIGHT_TAS: {
                            ushort address = (ushort)(Giant204DataModel.MBR_WEIGHT0_CHNLOPER_TAS + Giant204DataModel.CHANNEL_MBR_INTERVAL * id);
                            // Single-register per-channel read based at MBR_WEIGHT0_CHNLOPER_TAS.
                            readValues = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, address, 1);
                            DataUnion u = default(DataUnion);
                            u.USHORT16_0 = readValues[0];
                            commResponse.data.Add(u);
                            commResponse.errorText = Resources.INFO_READ_SUCCESS;
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                        }
                        break;
                        case ENUM_COMMAND_Giant204.SET_WEIGHT_TAS: {
                            ushort[] writeValues = new ushort[1];
                            // Sends only the low half of the first data entry to the channel's TAS
                            // register.
                            DataUnion u = commRequest.data[0];
                            writeValues[0] = u.USHORT16_0;
                            ushort address = (ushort)(Giant204DataModel.MBR_WEIGHT0_CHNLOPER_TAS + Giant204DataModel.CHANNEL_MBR_INTERVAL * id);
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, address, writeValues);
                            commResponse.errorText = Resources.INFO_WRITE_SUCCESS;
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                        }
                        break;
                        case ENUM_COMMAND_Giant204.SET_WEIGHT_ZCL: {
                            ushort[] writeValues = new ushort[1];
                            // The value written is always 0 and the request data is not read, so a
                            // ZCL request may carry no data at all.
                            writeValues[0] = 0;
                            ushort address = (ushort)(Giant204DataModel.MBR_WEIGHT0_CHNLOPER_ZCL + Giant204DataModel.CHANNEL_MBR_INTERVAL * id);
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, address, writeValues);
                            commResponse.errorText = Resources.INFO_WRITE_SUCCESS;
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                        }
                        break;
                        case ENUM_COMMAND_Giant204.GET_WEIGHT_TAV: {
                            ushort address = (ushort)(Giant204DataModel.MBR_WEIGHT0_CHNLTAV_TAV0 + Giant204DataModel.CHANNEL_MBR_INTERVAL * id);
                            // Two-register per-channel read based at MBR_WEIGHT0_CHNLTAV_TAV0,
                            // returned high half first as one entry.
                            readValues = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, address, 2);
                            DataUnion u = default(DataUnion);
                            u.USHORT16_1 = readValues[0]; u.USHORT16_0 = readValues[1];
                            commResponse.data.Add(u);
                            commResponse.errorText = Resources.INFO_READ_SUCCESS;
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                        }
                        break;
                        case ENUM_COMMAND_Giant204.SET_WEIGHT_TAV: {
                            ushort[] writeValues = new ushort[2];
                            // Writes the caller's TAV value as two registers, high half first, to
                            // the channel's TAV address.
                            DataUnion u = commRequest.data[0];
                            writeValues[0] = u.USHORT16_1; writeValues[1] = u.USHORT16_0;
                            ushort address = (ushort)(Giant204DataModel.MBR_WEIGHT0_CHNLTAV_TAV0 + Giant204DataModel.CHANNEL_MBR_INTERVAL * id);
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, address, writeValues);
                            commResponse.errorText = Resources.INFO_WRITE_SUCCESS;
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                        }
                        break;
                        case ENUM_COMMAND_Giant204.SET_WEIGHT_UNTARTAR: {
                            ushort[] writeValues = new ushort[1];
                            // The low half of the first data entry is written to the channel's
                            // MBR_WEIGHT0_CHNLOPER_TUT register.
                            DataUnion u = commRequest.data[0];
                            writeValues[0] = u.USHORT16_0;
                            ushort address = (ushort)(Giant204DataModel.MBR_WEIGHT0_CHNLOPER_TUT + Giant204DataModel.CHANNEL_MBR_INTERVAL * id);
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, address, writeValues);
                            commResponse.errorText = Resources.INFO_WRITE_SUCCESS;
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                        }
                        break;
                        case ENUM_COMMAND_Giant204.SET_DEVICE_RESET: {
                            ushort[] writeValues = new ushort[1];
                            // Always writes 1 to MBR_DEVICE_RESET; the address has no channel
                            // offset, so the request's channel and data are ignored.
                            writeValues[0] = 1;
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, Giant204DataModel.MBR_DEVICE_RESET, writeValues);
                            commResponse.errorText = Resources.INFO_WRITE_SUCCESS;
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                        }
                        break;
                        case ENUM_COMMAND_Giant204.GET_WEIGHT_DCM: {
                            ushort address = (ushort)(Giant204DataModel.MBR_WEIGHT0_CHNLCFG_DCM + Giant204DataModel.CHANNEL_MBR_INTERVAL * id);
                            // Single-register per-channel read based at MBR_WEIGHT0_CHNLCFG_DCM.
                            readValues = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, address, 1);
                            DataUnion u = default(DataUnion);
                            u.USHORT16_0 = readValues[0];
                            commResponse.data.Add(u);
                            commResponse.errorText = Resources.INFO_READ_SUCCESS;
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                        }
                        break;
                        case ENUM_COMMAND_Giant204.SET_WEIGHT_DCM: {
                            ushort[] writeValues = new ushort[1];
                            // Sends only the low half of the first data entry to the channel's DCM
                            // register.
                            DataUnion u = commRequest.data[0];
                            writeValues[0] = u.USHORT16_0;
                            ushort address = (ushort)(Giant204DataModel.MBR_WEIGHT0_CHNLCFG_DCM + Giant204DataModel.CHANNEL_MBR_INTERVAL * id);
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, address, writeValues);
                            commResponse.errorText = Resources.INFO_WRITE_SUCCESS;
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                        }
                        break;
                        case ENUM_COMMAND_Giant204.GET_WEIGHT_VSR: {
                            ushort address = (ushort)(Giant204DataModel.MBR_WEIGHT0_CHNLCFG_VSR + Giant204DataModel.CHANNEL_MBR_INTERVAL * id);
                            // Single-register per-channel read based at MBR_WEIGHT0_CHNLCFG_VSR.
                            readValues = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, address, 1);
                            DataUnion u = default(DataUnion);
                            u.USHORT16_0 = readValues[0];
                            commResponse.data.Add(u);
                            commResponse.errorText = Resources.INFO_READ_SUCCESS;
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                        }
                        break;
                        case ENUM_COMMAND_Giant204.SET_WEIGHT_VSR: {
                            ushort[] writeValues = new ushort[1];
                            // Sends only the low half of the first data entry to the channel's VSR
                            // register.
                            DataUnion u = commRequest.data[0];
                            writeValues[0] = u.USHORT16_0;
                            ushort address = (ushort)(Giant204DataModel.MBR_WEIGHT0_CHNLCFG_VSR + Giant204DataModel.CHANNEL_MBR_INTERVAL * id);
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, address, writeValues);
                            commResponse.errorText = Resources.INFO_WRITE_SUCCESS;
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                        }
                        break;
                        case ENUM_COMMAND_Giant204.GET_USART: {
                            // Here the channel picks a register block rather than an offset: 0
                            // selects the USART485 block, and any other value selects the USART232
                            // block.
                            int com = commRequest.channel;
                            if (com == 0) {
                                readValues = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Giant204DataModel.MBR_USART485_ADDRESS, Giant204DataModel.MBR_USART485_NUM);
                            } else {
                                readValues = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Giant204DataModel.MBR_USART232_ADDRESS, Giant204DataModel.MBR_USART232_NUM);
                            }
                            for (int i = 0; i < Giant204DataModel.MBR_USART485_NUM; i++) {
                                DataUnion u = default(DataUnion);
                                // Each register is stored as a signed value, so a raw 65535
                                // arrives as -1 and 32768 as -32768.
                                u.SHORT16_0 = (short)readValues[i];
                                commResponse.data.Add(u);
                            }

                            commResponse.errorText = Resources.INFO_READ_SUCCESS;
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                        }
                        break;
                        case ENUM_COMMAND_Giant204.SET_USART: {
                            int com = commRequest.channel;
                            // One register per entry; the request data must hold at least
                            // MBR_USART485_NUM entries, and only USHORT16_0 of each is sent.
                            ushort[] writeValues = new ushort[Giant204DataModel.MBR_USART485_NUM];
                            IList<DataUnion> u = commRequest.data;
                            for (int i = 0; i < Giant204DataModel.MBR_USART485_NUM; i++) {
                                DataUnion un = u[i];
                                writeValues[i] = un.USHORT16_0;
                            }
                            // Same channel rule as the read: 0 writes the USART485 block, anything
                            // else the USART232 block.
                            ushort address = Giant204DataModel.MBR_USART485_ADDRESS;
                            if (com == 0) {
                                address = Giant204DataModel.MBR_USART485_ADDRESS;
                            } else {
                                address = Giant204DataModel.MBR_USART232_ADDRESS;
                            }
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, address, writeValues);
                            commResponse.errorText = Resources.INFO_WRITE_SUCCESS;
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                        }
                        break;
                        case ENUM_COMMAND_Giant204.GET_USARTADDRESSSWITCH: {
                            // A single device-wide register with no channel offset, returned as a
                            // signed value in SHORT16_0.
                            readValues = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Giant204DataModel.MBR_USART_SWITCHADDRESS, 1);
                            DataUnion u = default(DataUnion);
                            u.SHORT16_0 = (short)readValues[0];
                            commResponse.data.Add(u);
                            commResponse.errorText = Resources.INFO_READ_SUCCESS;
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                        }
                        break;
                        case ENUM_COMMAND_Giant204.GET_DEVICE_NAMEVERSION: {
                            // Reads the whole name and version block in one call and returns one
                            // signed entry per register, in register order.
                            readValues = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Giant204DataModel.MBR_DEVICE_MODULENAME1, Giant204DataModel.MBR_DEVICE_NAMEVERSION_NUM);
                            for (int i = 0; i < Giant204DataModel.MBR_DEVICE_NAMEVERSION_NUM; i++) {
                                DataUnion u = default(DataUnion);
                                u.SHORT16_0 = (short)readValues[i];
                                commResponse.data.Add(u);
                            }

                            commResponse.errorText = Resources.INFO_READ_SUCCESS;
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                        }
                        break;
                        case ENUM_COMMAND_Giant204.GET_MODINFO: {
                            // Reads the whole block starting at MBR_D_MODINFO_YYYY, one signed
                            // entry per register.
                            readValues = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Giant204DataModel.MBR_D_MODINFO_YYYY, Giant204DataModel.MBR_D_MODINFO_NUM);
                            for (int i = 0; i < Giant204DataModel.MBR_D_MODINFO_NUM; i++) {
                                DataUnion u = default(DataUnion);
                                u.SHORT16_0 = (short)readValues[i];
                                commResponse.data.Add(u);
                            }
                            commResponse.errorText = Resources.INFO_READ_SUCCESS;
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                        }
                        break;
                        case ENUM_COMMAND_Giant204.SET_MODINFO: {
                            // The request data must hold at least MBR_D_MODINFO_NUM entries; the
                            // low half of each becomes one register of the block.
                            ushort[] writeValues = new ushort[Giant204DataModel.MBR_D_MODINFO_NUM];
                            IList<DataUnion> u = commRequest.data;
                            for (int i = 0; i < Giant204DataModel.MBR_D_MODINFO_NUM; i++) {
                                DataUnion un = u[i];
                                writeValues[i] = un.USHORT16_0;
                            }
                            ushort address = Giant204DataModel.MBR_D_MODINFO_YYYY;
                            // As in the TDD write, the timeouts are saved, raised to 1000 ms for
                            // this block write, and restored afterwards.
                            int oldWriteTimeout = master.Transport.WriteTimeout;
                            int oldReadTimeout = master.Transport.ReadTimeout;
                            master.Transport.WriteTimeout = 1000;
                            master.Transport.ReadTimeout = 1000;
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, address, writeValues);
                            master.Transport.WriteTimeout = oldWriteTimeout;
                            master.Transport.ReadTimeout = oldReadTimeout;
                            commResponse.errorText = Resources.INFO_WRITE_SUCCESS;
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                        }
                        break;
                    }
                } catch (TimeoutException te) {
                    // A reply that did not arrive in time even after the retries; errorCode is
                    // still -1 and data may already hold entries added before the failure. A
                    // periodic request comes round again on the next lap of the ring.
                    commResponse.errorText = Resources.INFO_COMM_TIMEOUT + te.Message;
                    OnMessageSend(this, new MessageEventArgs(commResponse));
                } catch (Exception exception) {
                    // Any other failure, such as a Modbus error reply or request data with too few
                    // entries, is reported with the general prefix and the loop carries on with
                    // the next request.
                    commResponse.errorText = Resources.INFO_COMM_EXCEPTION + exception.Message;
                    OnMessageSend(this, new MessageEventArgs(commResponse));
                } finally {

                }
            }
            // Reached only after RequestStop, once the last request in progress has finished.
            port.Close();
        }
        /// <summary>
        /// Only sets the flag and returns at once; it does not wait for the worker, which exits
        /// after finishing its current request and closing the port.
        /// </summary>
        public void RequestStop() {
            _shouldStop = true;
        }
    }
}
