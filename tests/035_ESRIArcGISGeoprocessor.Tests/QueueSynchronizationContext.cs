using System.Collections.Generic;
using System.Threading;

namespace ESRI.ArcGIS.Geoprocessor.Tests
{
    /// <summary>
    /// The caller's message loop: work posted to it waits until the test pumps it, the way a desktop
    /// host's window thread picks up an asynchronous geoprocessing run.
    /// </summary>
    internal class QueueSynchronizationContext : SynchronizationContext
    {
        private readonly Queue<KeyValuePair<SendOrPostCallback, object>> _posted = new Queue<KeyValuePair<SendOrPostCallback, object>>();

        public override void Post(SendOrPostCallback d, object state)
        {
            _posted.Enqueue(new KeyValuePair<SendOrPostCallback, object>(d, state));
        }

        public int RunPending()
        {
            int count = 0;
            while (_posted.Count > 0)
            {
                KeyValuePair<SendOrPostCallback, object> work = _posted.Dequeue();
                work.Key(work.Value);
                count++;
            }
            return count;
        }
    }
}
