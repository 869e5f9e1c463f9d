// Stand-in for the weighing modules (hardware): a Modbus RTU and ASCII slave that answers on one end
// of a socat pty pair for one simulated device per unit address. Each device is a plain register
// bank (65536 holding registers and coils): FC16 stores, FC03 and FC01 read back what is stored. A
// frame for another address, with a bad CRC or LRC, or in the framing that the device's protocol
// register does not name (0 RTU, 1 ASCII) gets no answer. Usage: mono BusSimulator.exe <pty path>
using System;
using System.Collections.Generic;
using System.IO;

namespace BusSimulator
{
    public class Device
    {
        public readonly ushort[] Registers = new ushort[65536];
        public readonly bool[] Coils = new bool[65536];
        /// <summary>32-bit values, high word first, that follow the live measured value.</summary>
        public readonly List<int> LiveRegisters = new List<int>();
        /// <summary>The register of the module's serial settings that holds its protocol.</summary>
        public readonly int ProtocolRegister;

        public Device(ushort code)
        {
            ProtocolRegister = code == 520 ? 0x202 : 0x1202;
            Registers[0xEFF0] = 512;
            Registers[0xEFF1] = code;
            Registers[0xEFF2] = 0x0100;
            Registers[0xEFF3] = 0x0100;
            switch (code)
            {
                case 520:
                    // Series, device code and versions as the page checks them; COC 1;
                    // serial settings: address 1, 9600 bps (code 3), 8 data bits (code 1).
                    Preset(0x210, 512, 520, 0x0100, 0x0100);
                    Registers[0x26] = 1;
                    Preset(0x200, 1, 3, 0, 0, 1, 0);
                    Registers[0xEF00] = 1;
                    LiveRegisters.Add(0x28);
                    Registers[0x2A] = 1;
                    break;
                case 521:
                    // Fast read: MSV at 0x1000, status 0x1002; full read: display, gross, net at
                    // 0x70.., status in the low word at 0x7D. Status: data ready | stable.
                    LiveRegisters.AddRange(new[] { 0x1000, 0x70, 0x72, 0x74 });
                    Registers[0x1002] = 0x0201;
                    Registers[0x7D] = 0x0201;
                    Registers[0x26] = 1;                   // COC
                    Preset(0x1200, 2, 3, 0, 0, 1, 0, 0, 0); // address 2, 9600, RTU, none, 8 bits, 1 stop
                    Preset(0xF000, 2024, 0x060C, 0x0E2E, 1068); // made 2024-6-12 14:46, serial 1068
                    break;
                case 522:
                    for (int channel = 0; channel < 0x200; channel += 0x100)
                    {
                        LiveRegisters.Add(0x70 + channel);      // displayed, gross and net weight
                        LiveRegisters.Add(0x72 + channel);
                        LiveRegisters.Add(0x74 + channel);
                        Registers[0x7D + channel] = 0x0201;     // status: data ready, stable
                        Registers[0x26 + channel] = 1;          // COC
                    }
                    LiveRegisters.Add(0x1000);                  // both channels' weights in one block
                    LiveRegisters.Add(0x1003);
                    Registers[0x1002] = Registers[0x1005] = 0x0201;
                    Preset(0x1200, 3, 3, 0, 0, 1);              // serial: address 3, 9600 baud, RTU, no parity, 8 data bits
                    Registers[0xEF00] = 3;                      // address switch
                    Preset(0xF000, 2024, 0x0511, 0x0E1E, 1069); // made 2024-5-17 14:30, serial number 1069
                    break;
                case 524:
                    for (int chnl = 0; chnl < 4; chnl++)
                    {
                        // Fast read block: MSV and status of each channel, 4 registers apart.
                        LiveRegisters.Add(0x1000 + 4 * chnl);
                        Registers[0x1003 + 4 * chnl] = 0x0201;  // data ready, stable
                        // Full read block, 0x100 apart: shown value, status, gross, net, ...
                        LiveRegisters.Add(0x100 * chnl);
                        Registers[0x100 * chnl + 3] = 0x0201;
                        LiveRegisters.Add(0x100 * chnl + 4);
                        LiveRegisters.Add(0x100 * chnl + 6);
                        Registers[0x100 * chnl + 0x4B] = 1;  // FUS: 1000
                    }
                    // RS485 and RS232: address 4, 9600, Modbus-RTU, no parity, 8 data bits, 1 stop bit.
                    Preset(0x1200, 4, 3, 0, 0, 1, 0, 0, 0);
                    Preset(0x1210, 4, 3, 0, 0, 1, 0, 0, 0);
                    Registers[0xEF00] = 4;
                    Preset(0xF000, 2024, 0x0612, 0x0A1E, 1068);
                    break;
                case 622:
                    // Both channels (0x100 apart): display, gross and net values live, status
                    // word 0x0201 = stable and data ready; COC within its list.
                    for (int ch = 0; ch < 0x200; ch += 0x100)
                    {
                        LiveRegisters.AddRange(new[] { ch + 0x70, ch + 0x72, ch + 0x74 });
                        Registers[ch + 0x7D] = 0x0201;
                        Registers[ch + 0x26] = 1;
                    }
                    // Serial settings: address 5, 9600 (code 3), RTU, no parity, 8 data bits (code 1),
                    // 1 stop bit; the address switch and the module's production info.
                    Preset(0x1200, 5, 3, 0, 0, 1, 0, 0, 0);
                    Registers[0xEF00] = 5;
                    Preset(0xF000, 2024, 0x0601, 0x0930, 1068);
                    // Digital outputs: DQ1 on channel 1, gross, ">=" (0x1101); set-point and
                    // hysteresis of DQ0; coils DQ0 and DQ2 on.
                    Registers[0x10A1] = 0x1101;
                    Registers[0x10C1] = 1000;
                    Registers[0x10E1] = 10;
                    Coils[0] = Coils[2] = true;
                    break;
            }
        }

        private void Preset(int start, params int[] values)
        {
            for (int i = 0; i < values.Length; i++)
            {
                Registers[start + i] = (ushort)values[i];
            }
        }

        /// <summary>A weight that swings slowly between 500 and 1500.</summary>
        public void UpdateLive()
        {
            int value = (int)Math.Round(1000 + 500 * Math.Sin(Environment.TickCount / 2000.0));
            foreach (int register in LiveRegisters)
            {
                Registers[register] = (ushort)(value >> 16);
                Registers[register + 1] = (ushort)value;
            }
        }
    }

    public static class Program
    {
        public static readonly Dictionary<byte, Device> Devices = new Dictionary<byte, Device>
        {
            { 1, new Device(520) }, { 2, new Device(521) }, { 3, new Device(522) },
            { 4, new Device(524) }, { 5, new Device(622) },
        };

        public static int Main(string[] args)
        {
            using (FileStream line = new FileStream(args[0], FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1))
            {
                List<byte> frame = new List<byte>();
                byte[] buffer = new byte[512];
                while (true)
                {
                    int count = line.Read(buffer, 0, buffer.Length);
                    if (count <= 0)
                    {
                        return 0;
                    }
                    for (int i = 0; i < count; i++)
                    {
                        frame.Add(buffer[i]);
                    }
                    int length = frame[0] == ':' ? AsciiLength(frame) : RequestLength(frame);
                    if (length < 0)
                    {
                        frame.Clear();
                    }
                    else if (frame.Count >= length)
                    {
                        byte[] reply = Answer(frame.GetRange(0, length).ToArray());
                        frame.Clear();
                        if (reply != null)
                        {
                            // A device answers after the time request and reply take on the line at
                            // 9600 bps, 10 bits a byte; this also gives the program's UI time between
                            // replies, as a real line does.
                            System.Threading.Thread.Sleep((length + reply.Length) * 10 * 1000 / 9600);
                            line.Write(reply, 0, reply.Length);
                            line.Flush();
                        }
                    }
                }
            }
        }

        /// <summary>Full length of the request begun in frame, 0 while unknown, -1 if not served.</summary>
        private static int RequestLength(List<byte> frame)
        {
            if (frame.Count < 2) return 0;
            switch (frame[1])
            {
                case 1:
                case 3:
                    return 8;
                case 16:
                    return frame.Count < 7 ? 0 : 9 + frame[6];
                default:
                    return -1;
            }
        }

        /// <summary>Length of the ASCII frame begun in frame: up to its LF, 0 while unknown, -1 if not hex.</summary>
        private static int AsciiLength(List<byte> frame)
        {
            byte last = frame[frame.Count - 1];
            if (last == '\n') return frame.Count;
            return frame.Count == 1 || last == '\r' || Uri.IsHexDigit((char)last) ? 0 : -1;
        }

        public static ushort Crc16(byte[] buffer, int length)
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

        private static byte[] Answer(byte[] request)
        {
            Device device;
            bool ascii = request[0] == ':';
            if (ascii)
            {
                // ':', the frame and its LRC in hex, CR LF; the check below then takes it as RTU.
                int size = (request.Length - 3) / 2;
                byte[] frame = new byte[size + 1];
                byte lrc = 0;
                for (int i = 0; i < size; i++)
                {
                    frame[i] = Convert.ToByte(System.Text.Encoding.ASCII.GetString(request, 1 + 2 * i, 2), 16);
                    lrc += frame[i];
                }
                if (lrc != 0 || size < 3) return null;
                ushort rtuCrc = Crc16(frame, size - 1);
                frame[size - 1] = (byte)rtuCrc;
                frame[size] = (byte)(rtuCrc >> 8);
                request = frame;
            }
            ushort crc = Crc16(request, request.Length - 2);
            if (request[request.Length - 2] != (byte)crc || request[request.Length - 1] != (byte)(crc >> 8)
                || !Devices.TryGetValue(request[0], out device) || device.Registers[device.ProtocolRegister] != (ascii ? 1 : 0))
            {
                return null;
            }
            int start = (request[2] << 8) | request[3];
            int count = (request[4] << 8) | request[5];
            List<byte> reply = new List<byte> { request[0], request[1] };
            lock (device)
            {
                device.UpdateLive();
                switch (request[1])
                {
                    case 1:
                        reply.Add((byte)((count + 7) / 8));
                        for (int i = 0; i < count; i += 8)
                        {
                            int bits = 0;
                            for (int j = 0; j < 8 && i + j < count; j++)
                            {
                                bits |= device.Coils[(start + i + j) & 0xFFFF] ? 1 << j : 0;
                            }
                            reply.Add((byte)bits);
                        }
                        break;
                    case 3:
                        reply.Add((byte)(2 * count));
                        for (int i = 0; i < count; i++)
                        {
                            ushort value = device.Registers[(start + i) & 0xFFFF];
                            reply.Add((byte)(value >> 8));
                            reply.Add((byte)value);
                        }
                        break;
                    case 16:
                        for (int i = 0; i < count; i++)
                        {
                            device.Registers[(start + i) & 0xFFFF] = (ushort)((request[7 + 2 * i] << 8) | request[8 + 2 * i]);
                        }
                        reply.AddRange(new byte[] { request[2], request[3], request[4], request[5] });
                        break;
                }
            }
            if (ascii)
            {
                byte lrc = 0;
                System.Text.StringBuilder text = new System.Text.StringBuilder(":");
                foreach (byte b in reply)
                {
                    lrc += b;
                    text.Append(b.ToString("X2"));
                }
                text.Append(((byte)-lrc).ToString("X2")).Append("\r\n");
                return System.Text.Encoding.ASCII.GetBytes(text.ToString());
            }
            crc = Crc16(reply.ToArray(), reply.Count);
            reply.Add((byte)crc);
            reply.Add((byte)(crc >> 8));
            return reply.ToArray();
        }
    }
}
