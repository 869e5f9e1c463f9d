using System.Windows.Forms;

namespace Com.DrasaRen.GiantOneSet.Utils
{
    /// <summary>
    /// A ListView that paints through a double buffer, so the live rows do not flicker when they
    /// are updated many times a second.
    /// </summary>
    public class ListViewNF : ListView
    {
        public ListViewNF()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
        }
    }
}
