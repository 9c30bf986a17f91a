/*
 * A CoreWrapperBase subclass for which handle destruction throws NotSupportedException while
 * DisposeCallbacks does nothing.
 */
using System;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed class CoreDynamicEntityObservation : CoreWrapperBase
    {
        protected override unsafe void PrivateDestroyHandle(IntPtr* b) { throw new NotSupportedException("Linked away"); }

        protected override void DisposeCallbacks() { }
    }
}
