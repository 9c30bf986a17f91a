using System;
using System.Threading;

namespace msclr
{
    /// <summary>
    /// Scoped lock: holds the object's monitor from construction until disposal.
    /// </summary>
    internal sealed class @lock : IDisposable
    {
        private readonly object _target;
        private bool _held;

        public @lock(object target)
        {
            _target = target;
            Monitor.Enter(_target);
            _held = true;
        }

        public void Dispose()
        {
            if (_held)
            {
                _held = false;
                Monitor.Exit(_target);
            }
        }
    }
}
