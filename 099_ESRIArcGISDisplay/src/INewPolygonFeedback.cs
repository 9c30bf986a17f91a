// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Declares a COM interface with no members; casting to it only asks the COM object for this
    /// interface GUID.
    /// </summary>
    [ComImport, Guid("5EB3A2F3-C7A1-4957-8523-016B2D7DE8E3"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface INewPolygonFeedback
    {
    }
}
