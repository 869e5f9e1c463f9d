namespace Com.DrasaRen.GiantOneSet.GUI
{
    /// <summary>
    /// Asks whether to stop all communication before a search. OK lets the search go on.
    /// </summary>
    public class FormStopComm : FormConfirm
    {
        public FormStopComm()
            : base(Properties.Resources.DLG_TITLE_CONFIRM, "搜索设备将停止所有通信，是否继续？")
        {
        }
    }
}
