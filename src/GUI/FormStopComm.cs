namespace Com.DrasaRen.GiantOneSet.GUI
{
    /// <summary>
    /// Asks whether to stop all communication before a search. OK lets the search go on.
    /// </summary>
    public class FormStopComm : FormConfirm
    {
        public FormStopComm()
            : base("Search devices", "The search stops all communication. Stop it and search?")
        {
        }
    }
}
