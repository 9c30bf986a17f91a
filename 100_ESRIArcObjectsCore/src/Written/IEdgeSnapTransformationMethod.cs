// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("AEDCEE5F-42C6-4482-8666-6EFECBB05BB5")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEdgeSnapTransformationMethod
    {
    }
}
