/*
 * Keeps one shared instance that collects registered communication controllers so they can all be
 * stopped at once. AddCloseableWindow appends to a static list, and StopAllCommController calls
 * Stop on each entry in registration order.
 */
using System.Collections.Generic;

namespace Com.DrasaRen.GiantOneSet.Common
{
    public class CommPortManager
    {
        public static CommPortManager GetInstance()
        {
            // Created on the first call; every later call returns that same object.
            if (_Singleton==null)
            {
                _Singleton = new CommPortManager();
            }
            return _Singleton;
        }

        public void AddCloseableWindow(ICommController commController)
        {
            closeableWindows.Add(commController);
        }

        public void StopAllCommController()
        {
            int size = closeableWindows.Count;
            // Count is read once, so a controller added during one of these Stop calls is not
            // stopped in this pass.
            for (int i = 0; i < size; i++)
            {
                ICommController window = closeableWindows[i];
                window.Stop();
            }
        }

        private static List<ICommController> closeableWindows = new List<ICommController>();

        private static CommPortManager _Singleton = null;
    }

}
