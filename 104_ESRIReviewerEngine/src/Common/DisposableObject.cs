/*
 * Base class for IDisposable: the public Dispose and the finalizer both go through the virtual
 * Dispose(bool), which derived classes can override.
 */
using System;

namespace ESRI.Reviewer.Engine.Common
{
    /// <summary>
    /// That virtual Dispose. You are looking at it.
    /// </summary>
    public class DisposableObject : IDisposable
    {
        protected bool mbIsDisposed;

        public DisposableObject()
        {
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!this.mbIsDisposed)
            {
                if (disposing)
                {
                    // Only the explicit Dispose path suppresses finalization, so the finalizer
                    // does not run afterwards.
                    GC.SuppressFinalize(this);
                }
            }
            // Set on every call, so later calls skip the guarded block.
            mbIsDisposed = true;
        }

        public void Dispose()
        {
            Dispose(true);
        }

        ~DisposableObject()
        {
            Dispose(false);
        }
    }
}
