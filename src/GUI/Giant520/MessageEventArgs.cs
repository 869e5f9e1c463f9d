/*
 * Carries a CommResponse to event handlers by wrapping it in an EventArgs subclass.
 */
using System;
using Com.DrasaRen.GiantOneSet.Common;

namespace Com.DrasaRen.GiantOneSet.GUI.Giant520
{
    /// <summary>
    /// 用于处理MessageEventArgs的事件. 
    /// </summary>
    public class MessageEventArgs : EventArgs
    {
        public CommResponse commRespose;

        /// <summary>
        /// Construct function.
        /// </summary>
        public MessageEventArgs(CommResponse commRespose)
        {
            // Stores the argument as given; null is accepted because nothing checks it.
            this.commRespose = commRespose;
        }
    }
}
