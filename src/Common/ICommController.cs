/*
 * Lets CommPortManager stop any registered controller without knowing its concrete type.
 */
namespace Com.DrasaRen.GiantOneSet.Common
{
    public interface ICommController
    {

        void Stop();

        bool IsRunning();
    }
}
