// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Declares a COM interface with no members, so a cast to it only asks the COM object for this
    /// GUID.
    /// </summary>
    [ComImport, Guid("38084C96-2068-4A49-A106-C7461442CC3A"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IRepresentationGraphics
    {
    }
}
