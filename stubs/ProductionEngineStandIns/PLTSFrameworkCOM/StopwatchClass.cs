// Stands in for the engine's stopwatch coclass (StopwatchClass), a native COM class that is not here: a
// System.Diagnostics.Stopwatch; Start starts it, and restarts it from zero when it runs already.
namespace ESRI.PLTS.Framework.COM
{
    public class StopwatchClass : Stopwatch, IStopwatch
    {
        private readonly System.Diagnostics.Stopwatch m_oWatch = new System.Diagnostics.Stopwatch();

        public virtual void Start()
        {
            m_oWatch.Restart();
        }

        public virtual double ElapsedTimeInSeconds
        {
            get { return m_oWatch.Elapsed.TotalSeconds; }
        }
    }
}
