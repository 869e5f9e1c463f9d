/*
 * Values are taken from System.IO.Ports.Parity, so a cast between the two enums keeps the meaning.
 */
using System.IO.Ports;

namespace Com.DrasaRen.GiantOneSet.Common
{
    public enum UsartParity
    {
        SER_PARITY_NONE = (int)Parity.None,
        SER_PARITY_EVEN = (int)Parity.Even,
        SER_PARITY_ODD = (int)Parity.Odd
    };
}
