using System;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Abstract base for grid wrappers; subclasses inherit the throwing handle destroy and empty
    /// callback disposal.
    /// </summary>
    internal abstract class CoreGrid : CoreWrapperBase
    {
        protected override unsafe void PrivateDestroyHandle(IntPtr* b) { throw new NotSupportedException("Linked away"); }

        protected override void DisposeCallbacks() { }
    }
}
