using System.Windows.Forms;
using ZedGraph;
using System.IO.Ports;
using Com.DrasaRen.GiantOneSet.Common;
using Com.DrasaRen.GiantOneSet.GUI.Giant521;

namespace Com.DrasaRen.GiantOneSet.GUI.Giant522 
{
	public partial class UCGiant522: UserControl, ICommController
	{
		/// <summary>
		/// Handlers receive the event args directly, with no sender argument, unlike the standard
		/// EventHandler pattern.
		/// </summary>
		public delegate void MessageHandler(MessageEventArgs e);

		/// <summary>
		/// The service sets errorCode 0 on success and -1 on failure.
		/// </summary>
		enum Giant522ErrorCodeEnum { GIANT522ERRCODE_NOERROR = 0 }
	}
}
