/*
 * Wraps a CommResponse in an EventArgs so event handlers receive the communication result.
 */
using System;
using Com.DrasaRen.GiantOneSet.Common;

namespace Com.DrasaRen.GiantOneSet.GUI.Giant521
{
    public class MessageEventArgs: EventArgs
    {
        public CommResponse commRespose;

        /// <summary>
        /// Keeps the given response unchanged, null included.
        /// </summary>
        public MessageEventArgs(CommResponse commRespose)
        {
            this.commRespose = commRespose;
        }
    }
}
