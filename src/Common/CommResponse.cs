/*
 * Holds the result of one device exchange: an error code and text, the request fields echoed back,
 * and any returned values in data, which starts empty.
 */
using System.Collections.Generic;

namespace Com.DrasaRen.GiantOneSet.Common
{
    public class CommResponse
    {
        public int errorCode;

        public string errorText;

        public int command;

        public int slaveAddr;

        public int functionId;

        public int startReference;

        public int referenceCount;

        public int channel;

        public IList<DataUnion> data = new List<DataUnion>();
    }
}
