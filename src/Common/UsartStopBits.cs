/*
 * Values come from StopBits, so One is 1 and Two is 2, the same numbers as Constant.commStopbits.
 */
using System.IO.Ports;

namespace Com.DrasaRen.GiantOneSet.Common
{
    public enum UsartStopBits
    {
        SER_STOPBITS_1 = (int)StopBits.One,
        SER_STOPBITS_2 = (int)StopBits.Two
    };
}
