// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Names a COM interface by its GUID with an IUnknown layout and an empty body, so nothing can
    /// be called through this type.
    /// </summary>
    [ComImport, Guid("4280686B-A82F-4C18-8F22-314DAE4E227B"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ILineFillSymbol
    {
    }
}
