/*
 * A CoreWrapperBase subclass whose handle destruction throws NotSupportedException and whose
 * callback disposal does nothing.
 */
using System;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed class CoreBookmark : CoreWrapperBase
    {
        protected override unsafe void PrivateDestroyHandle(IntPtr* b) { throw new NotSupportedException("Linked away"); }

        protected override void DisposeCallbacks() { }
    }
}
