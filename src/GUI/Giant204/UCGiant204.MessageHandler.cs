/*
 * Declares, inside the communication-controller user control, a delegate type for callbacks that
 * are handed a message event argument.
 */
using Com.DrasaRen.GiantOneSet.Common;
using System;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using Com.DrasaRen.GiantOneSet.GUI.Giant622;

namespace Com.DrasaRen.GiantOneSet.GUI.Giant204
{
    public partial class UCGiant204: UserControl, ICommController
    {
        #region Delegate

    	    /// <summary>
    	    /// Handlers get only the event argument, with no sender parameter.
    	    /// </summary>
    	    public delegate void MessageHandler(MessageEventArgs e);

        #endregion
    }
}
