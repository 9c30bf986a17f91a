using System;

namespace ESRI.ArcGISExplorer.Internal
{
    /// <summary>
    /// The native half of this mixed assembly (the engine objects behind the wrappers) is not part of
    /// this build; members whose work is done there throw the exception made here.
    /// </summary>
    internal static class NativeHalf
    {
        internal static NotSupportedException NotAvailable()
        {
            return new NotSupportedException("This operation runs in the native half of the object model, which is not part of this build.");
        }
    }
}
