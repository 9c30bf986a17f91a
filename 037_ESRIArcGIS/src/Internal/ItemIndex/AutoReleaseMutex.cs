// Written from its callers: a mutex guard for a using block; WaitOne takes the mutex, and disposing
// releases it when it was taken, so one index writer at a time runs across processes.
using System;
using System.Threading;

namespace ESRI.ArcGIS.Internal.ItemIndex
{
    public sealed class AutoReleaseMutex : IDisposable
    {
        private readonly Mutex _mutex;
        private bool _owned;

        public AutoReleaseMutex(Mutex mutex)
        {
            _mutex = mutex;
        }

        public bool WaitOne(int millisecondsTimeout)
        {
            try
            {
                _owned = _mutex.WaitOne(millisecondsTimeout);
            }
            catch (AbandonedMutexException)
            {
                // the mutex is ours even though its last owner ended without releasing it
                _owned = true;
            }
            return _owned;
        }

        public void Dispose()
        {
            if (!_owned)
                return;
            _owned = false;
            _mutex.ReleaseMutex();
        }
    }
}
