/*
 * Event data carrying one CommResponse, which the constructor sets in a public field.
 */
using System;
using Com.DrasaRen.GiantOneSet.Common;

namespace Com.DrasaRen.GiantOneSet.GUI.Giant204 {
    public class MessageEventArgs : EventArgs {
        public CommResponse commRespose;

        public MessageEventArgs(CommResponse commRespose) {
            this.commRespose = commRespose;
        }
    }
}
