/*
 * Wraps one communication response in an EventArgs for passing to message handlers.
 */
using Com.DrasaRen.GiantOneSet.Common;
using System;

namespace Com.DrasaRen.GiantOneSet.GUI.Giant622
{
    public class MessageEventArgs : EventArgs
    {
        public CommResponse commRespose;

        /// <summary>
        /// Stores the response as given, with no null check.
        /// </summary>
        public MessageEventArgs(CommResponse commRespose)
        {
            this.commRespose = commRespose;
        }
    }
}
