// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("8C429F9B-137A-485F-B411-21449FFA3B49")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGxGeographicView
    {
    }
}
