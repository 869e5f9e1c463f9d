/*
 * Collects one device's serial and Modbus settings; stop bits and parity use the System.IO.Ports
 * enums, while protocol, baud rate and data bits are plain ints.
 */
using System;
using System.IO.Ports;

namespace Com.DrasaRen.GiantOneSet.Common
{
    public class DeviceCommParams
    {
        public String deviceName;

        public int modbusAddress;

        public int commProtocol;

        public int commTimeout;

        public int commRetryCount;

        public String commPort;
        
        public int commDatabits;

        public StopBits commStopbits;

        public Parity commParity;

        public int commBaudrate;
    }
}
