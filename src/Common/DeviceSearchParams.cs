/*
 * Describes a scan: a Modbus address range with from and to bounds, plus lists of candidate ports,
 * protocols, data bits, stop bits, parities and baud rates that each start empty; timeout and
 * retry count are single values.
 */
using System.Collections.Generic;
using System.Collections;

namespace Com.DrasaRen.GiantOneSet.Common
{
    public class DeviceSearchParams
    {
        public int modbusAddressFrom;

        public int modbusAddressTo;

        public IList commPort = new ArrayList();

        public int commTimeout;

        public int commRetryCount;

        public IList commProtocol = new ArrayList();

        public IList commDatabits = new ArrayList();

        public IList commStopbits = new ArrayList();
        
        public IList commParity = new ArrayList();

        public IList commBaudrate = new ArrayList();
    }
}
