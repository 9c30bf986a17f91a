// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("DA6AE250-4C34-4E2C-B0E3-2175CF7F9391")]
    [CoClass(typeof(SimpleAlignedConstructorClass))]
    public interface SimpleAlignedConstructor : IDimensionConstructor
    {
    }
}
