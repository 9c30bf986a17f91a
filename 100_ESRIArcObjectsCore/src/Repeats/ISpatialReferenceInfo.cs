// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("6E8DFD60-AD79-4342-8B16-E25A6E5CE473")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISpatialReferenceInfo
    {
    }
}
