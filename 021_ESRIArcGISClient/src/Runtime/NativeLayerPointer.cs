/*
 * Wraps a raw native layer handle so that only a thread holding a reentrant monitor can read or
 * write it. Lock returns a disposable that enters the monitor when created and leaves it when
 * disposed, for use in a using block. The implicit IntPtr conversion goes through the same check.
 */
using System;
using System.Threading;

namespace ESRI.ArcGIS.Client.Runtime
{
    internal class NativeLayerPointer
    {
        private IntPtr _ptr;
        private int _lockedOnThreadId;
        private int _lockCount;
        private object _nativeLayerMonitor;

        public NativeLayerPointer(IntPtr ptr)
        {
            _nativeLayerMonitor = new object();
            _lockCount = 0;
            // Set under the lock because the Ptr setter checks ownership even here.
            using (Lock)
            {
                Ptr = ptr;
            }
        }
        /// <summary>
        /// Callers must hold Lock; otherwise the setter throws.
        /// </summary>
        public void Reset()
        {
            Ptr = IntPtr.Zero;
        }
        internal IntPtr Ptr
        {
            get
            {
                // _lockedOnThreadId is 0 before the first lock and -1 after a full release.
                if (_lockedOnThreadId != Thread.CurrentThread.ManagedThreadId)
                    throw new InvalidOperationException("Layer pointer should be locked before being accessed.");
                else
                    return _ptr;
            }
            set
            {
                if (_lockedOnThreadId != Thread.CurrentThread.ManagedThreadId)
                    throw new InvalidOperationException("Layer pointer should be locked before being accessed.");
                else
                    _ptr = value;
            }
        }

        public static implicit operator IntPtr(NativeLayerPointer p)
        {
            return p.Ptr;
        }

        public NativeLayerLock Lock
        {
            get { return new NativeLayerLock(this); }
        }

        public void EnterLock()
        {
            Monitor.Enter(_nativeLayerMonitor);
            _lockedOnThreadId = Thread.CurrentThread.ManagedThreadId;
            _lockCount++;
        }
        public void ExitLock()
        {
            _lockCount--;
            // Ownership is cleared only when the outermost lock exits. Locked twice, the count
            // goes from 2 to 1 and keeps the owner, then from 1 to 0 and sets -1, all before the
            // monitor is released.
            if (_lockCount == 0)
                _lockedOnThreadId = -1;
            Monitor.Exit(_nativeLayerMonitor);
        }

        internal class NativeLayerLock : IDisposable
        {
            readonly NativeLayerPointer _layer;
            public NativeLayerLock(NativeLayerPointer layer)
            {
                _layer = layer;
                _layer.EnterLock();
            }

            public void Dispose()
            {
                _layer.ExitLock();
            }
        }
    }
}
