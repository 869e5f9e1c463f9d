// Stand-in for the Modbus master library the program names: no registry serves it, so this is a
// small replacement written from the program's calls. It speaks real Modbus RTU (FC01, FC03, FC16
// with CRC-16) or Modbus ASCII (the same in hex with an LRC) over the SerialPort it is given.
using System;
using System.IO.Ports;
using System.Text;
using System.Threading;

namespace Modbus.Device
{
    public interface IModbusSerialMaster
    {
        ModbusTransport Transport { get; }

        bool[] ReadCoils(byte slaveAddress, ushort startAddress, ushort numberOfPoints);

        ushort[] ReadHoldingRegisters(byte slaveAddress, ushort startAddress, ushort numberOfPoints);

        void WriteMultipleRegisters(byte slaveAddress, ushort startAddress, ushort[] data);
    }

    public class ModbusTransport
    {
        /// <summary>
        /// In this stub ReadTimeout is a plain property that only sets each reply's deadline, while
        /// in the library it reads and sets the timeout of the port itself.
        /// </summary>
        public int ReadTimeout { get; set; } = 1000;

        public int WriteTimeout { get; set; } = 1000;

        public int Retries { get; set; } = 3;

        public int WaitToRetryMilliseconds { get; set; } = 250;
    }

    public class ModbusSerialMaster : IModbusSerialMaster
    {
        private readonly SerialPort port;
        private readonly bool ascii;

        private ModbusSerialMaster(SerialPort port, bool ascii)
        {
            this.port = port;
            this.ascii = ascii;
        }

        public ModbusTransport Transport { get; } = new ModbusTransport();

        public static IModbusSerialMaster CreateRtu(SerialPort serialPort)
        {
            return new ModbusSerialMaster(serialPort, false);
        }

        public static IModbusSerialMaster CreateAscii(SerialPort serialPort)
        {
            return new ModbusSerialMaster(serialPort, true);
        }

        /// <summary>
        /// No limit is checked on numberOfPoints here, while the library throws an
        /// ArgumentException for more than 2000 coils.
        /// </summary>
        public bool[] ReadCoils(byte slaveAddress, ushort startAddress, ushort numberOfPoints)
        {
            byte[] reply = Transact(Frame(slaveAddress, 1, startAddress, numberOfPoints), 3 + (numberOfPoints + 7) / 8);
            bool[] coils = new bool[numberOfPoints];
            for (int i = 0; i < numberOfPoints; i++)
            {
                coils[i] = (reply[3 + i / 8] & (1 << (i % 8))) != 0;
            }
            return coils;
        }

        /// <summary>
        /// No limit is checked on numberOfPoints here, while the library throws an
        /// ArgumentException for more than 125 registers.
        /// </summary>
        public ushort[] ReadHoldingRegisters(byte slaveAddress, ushort startAddress, ushort numberOfPoints)
        {
            byte[] reply = Transact(Frame(slaveAddress, 3, startAddress, numberOfPoints), 3 + 2 * numberOfPoints);
            ushort[] registers = new ushort[numberOfPoints];
            for (int i = 0; i < numberOfPoints; i++)
            {
                registers[i] = (ushort)((reply[3 + 2 * i] << 8) | reply[4 + 2 * i]);
            }
            return registers;
        }

        public void WriteMultipleRegisters(byte slaveAddress, ushort startAddress, ushort[] data)
        {
            byte[] pdu = new byte[7 + 2 * data.Length];
            Array.Copy(Frame(slaveAddress, 16, startAddress, (ushort)data.Length), pdu, 6);
            pdu[6] = (byte)(2 * data.Length);
            for (int i = 0; i < data.Length; i++)
            {
                pdu[7 + 2 * i] = (byte)(data[i] >> 8);
                pdu[8 + 2 * i] = (byte)data[i];
            }
            Transact(pdu, 6);
        }

        private static byte[] Frame(byte slave, byte function, ushort start, ushort count)
        {
            return new byte[] { slave, function, (byte)(start >> 8), (byte)start, (byte)(count >> 8), (byte)count };
        }

        private static ushort Crc16(byte[] buffer, int length)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < length; i++)
            {
                crc ^= buffer[i];
                for (int bit = 0; bit < 8; bit++)
                {
                    crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
                }
            }
            return crc;
        }

        /// <summary>
        /// Sends the request with its CRC (or in ASCII) and waits for a valid reply of the expected
        /// length (without CRC); tries 1 + Retries times, then throws TimeoutException.
        /// </summary>
        private byte[] Transact(byte[] pdu, int replyLength)
        {
            byte[] request = new byte[pdu.Length + 2];
            Array.Copy(pdu, request, pdu.Length);
            ushort crc = Crc16(pdu, pdu.Length);
            request[pdu.Length] = (byte)crc;
            request[pdu.Length + 1] = (byte)(crc >> 8);
            if (ascii)
            {
                request = Encoding.ASCII.GetBytes(":" + Hex(pdu, pdu.Length) + "\r\n");
            }
            for (int attempt = 0; ; attempt++)
            {
                port.DiscardInBuffer();
                port.WriteTimeout = Transport.WriteTimeout;
                port.Write(request, 0, request.Length);
                byte[] reply = ascii ? ReceiveAscii(pdu[0], pdu[1], replyLength) : Receive(pdu[0], pdu[1], replyLength + 2);
                if (reply != null)
                {
                    return reply;
                }
                if (attempt >= Transport.Retries)
                {
                    throw new TimeoutException(string.Format("No valid reply from slave {0} within {1} ms.", pdu[0], Transport.ReadTimeout));
                }
                Thread.Sleep(Transport.WaitToRetryMilliseconds);
            }
        }

        /// <summary>
        /// Reads until a full frame has come or ReadTimeout has passed. Returns null on silence or
        /// a frame that fails its checks; throws on an exception reply.
        /// </summary>
        private byte[] Receive(byte slave, byte function, int length)
        {
            byte[] buffer = new byte[length];
            int count = 0;
            DateTime deadline = DateTime.Now.AddMilliseconds(Transport.ReadTimeout);
            while (count < length)
            {
                if (count == 5 && buffer[1] == (function | 0x80))
                {
                    length = 5;
                    break;
                }
                int remaining = (int)(deadline - DateTime.Now).TotalMilliseconds;
                if (remaining <= 0)
                {
                    return null;
                }
                port.ReadTimeout = remaining;
                try
                {
                    count += port.Read(buffer, count, (count < 5 ? 5 : length) - count);
                }
                catch (TimeoutException)
                {
                    return null;
                }
            }
            ushort crc = Crc16(buffer, length - 2);
            if (buffer[0] != slave || buffer[length - 2] != (byte)crc || buffer[length - 1] != (byte)(crc >> 8))
            {
                return null;
            }
            if (buffer[1] == (function | 0x80))
            {
                // An exception reply raises InvalidOperationException in this stub, while the
                // library throws its SlaveException, which carries the slave's exception code.
                throw new InvalidOperationException(string.Format("Modbus exception reply: function {0}, code {1}.", function, buffer[2]));
            }
            return buffer[1] == function ? buffer : null;
        }

        /// <summary>The bytes and their LRC (the negated sum) as hex digits.</summary>
        private static string Hex(byte[] frame, int length)
        {
            StringBuilder text = new StringBuilder();
            byte lrc = 0;
            for (int i = 0; i < length; i++)
            {
                lrc += frame[i];
                text.Append(frame[i].ToString("X2"));
            }
            return text.Append(((byte)-lrc).ToString("X2")).ToString();
        }

        /// <summary>
        /// Reads an ASCII frame up to its LF or until ReadTimeout has passed. Returns its bytes
        /// (without LRC), or null on silence or a frame that fails its checks; throws on an
        /// exception reply.
        /// </summary>
        private byte[] ReceiveAscii(byte slave, byte function, int length)
        {
            StringBuilder text = new StringBuilder();
            DateTime deadline = DateTime.Now.AddMilliseconds(Transport.ReadTimeout);
            while (text.Length == 0 || text[text.Length - 1] != '\n')
            {
                int remaining = (int)(deadline - DateTime.Now).TotalMilliseconds;
                if (remaining <= 0)
                {
                    return null;
                }
                port.ReadTimeout = remaining;
                try
                {
                    text.Append((char)port.ReadByte());
                }
                catch (TimeoutException)
                {
                    return null;
                }
            }
            string frame = text.ToString().Trim();
            if (frame.Length < 7 || frame[0] != ':' || frame.Length % 2 == 0)
            {
                return null;
            }
            byte[] buffer = new byte[(frame.Length - 1) / 2 - 1];
            for (int i = 0; i < buffer.Length; i++)
            {
                buffer[i] = Convert.ToByte(frame.Substring(1 + 2 * i, 2), 16);
            }
            if (buffer[0] != slave || ":" + Hex(buffer, buffer.Length) != frame)
            {
                return null;
            }
            if (buffer[1] == (function | 0x80))
            {
                // As in Receive, this throws InvalidOperationException where the library throws
                // its SlaveException.
                throw new InvalidOperationException(string.Format("Modbus exception reply: function {0}, code {1}.", function, buffer[2]));
            }
            return buffer[1] == function && buffer.Length == length ? buffer : null;
        }
    }
}
