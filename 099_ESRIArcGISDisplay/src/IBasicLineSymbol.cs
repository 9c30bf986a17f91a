// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// An empty IUnknown interface. Casting an object to it only checks that the object answers for
    /// this GUID.
    /// </summary>
    [ComImport, Guid("5EA86D25-FDED-4242-A1A6-DBF2B7E8A3E3"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IBasicLineSymbol
    {
    }
}
