/*
 * Carries the fields of one outgoing device request; data starts as an empty list that callers
 * fill with DataUnion values.
 */
using System.Collections.Generic;

namespace Com.DrasaRen.GiantOneSet.Common
{
    public class CommRequest
    {
        public int command;

        public byte slaveAddr;

        public int channel;

        public ushort startReference;

        public int referenceCount;

        public IList<DataUnion> data = new List<DataUnion>();
    }
}
