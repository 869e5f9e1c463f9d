/*
 * Declares, within the UCGiant622 control, a handler delegate taking MessageEventArgs.
 */
#region Using directives

using System.Drawing.Imaging;
using System.Windows.Forms;
using Com.DrasaRen.GiantOneSet.Common;
using Com.DrasaRen.GiantOneSet.GUI.Giant522;
#endregion

namespace Com.DrasaRen.GiantOneSet.GUI.Giant622
{
    public partial class UCGiant622 : System.Windows.Forms.UserControl, ICommController
    {
        /// <summary>
        /// Nested in UCGiant622, so outside code names it UCGiant622.MessageHandler.
        /// </summary>
        public delegate void MessageHandler(MessageEventArgs e);
    }
}
