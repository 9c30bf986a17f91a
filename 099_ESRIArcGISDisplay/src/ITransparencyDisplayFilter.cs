// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Declares a memberless COM interface based on IUnknown, so casting an object to it only
    /// checks whether the object supports this interface identifier.
    /// </summary>
    [ComImport, Guid("F91908D7-3852-4923-9A03-D145B03570EF"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITransparencyDisplayFilter
    {
    }
}
