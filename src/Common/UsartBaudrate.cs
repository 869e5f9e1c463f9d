/*
 * Each member's value is the baud rate in bits per second, so casting to int gives the number a
 * serial port takes.
 */
using System.IO.Ports;

namespace Com.DrasaRen.GiantOneSet.Common
{
    public enum UsartBaudrate
    {
        SER_BAUDRATE_1200 = 1200,
        SER_BAUDRATE_2400 = 2400,
        SER_BAUDRATE_4800 = 4800,
        SER_BAUDRATE_9600 = 9600,
        SER_BAUDRATE_14400 = 14400,
        SER_BAUDRATE_19200 = 19200,
        SER_BAUDRATE_28800 = 28800,
        SER_BAUDRATE_38400 = 38400,
        SER_BAUDRATE_57600 = 57600,
        SER_BAUDRATE_115200 = 115200
    };
}
