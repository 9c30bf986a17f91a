// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Declares no members, so an ISymbolIdentifier must be cast to an interface such as
    /// ISymbolIdentifier2 before anything can be read from it.
    /// </summary>
    [ComImport, Guid("D842FDEC-FDE9-4E79-BA06-1C571CC2AD87"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISymbolIdentifier
    {
    }
}
