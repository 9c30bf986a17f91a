/*
 * A CoreWrapperBase subclass in which both handle destruction and callback disposal throw
 * NotSupportedException, unlike wrappers here whose DisposeCallbacks is empty.
 */
using System;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed class CoreDynamicEntity : CoreWrapperBase
    {
        protected override unsafe void PrivateDestroyHandle(IntPtr* b) { throw new NotSupportedException("Linked away"); }

        protected override void DisposeCallbacks() { throw new NotSupportedException("Linked away"); }
    }
}
