// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// An empty ComImport interface still works for casts: casting a COM object to it makes the
    /// runtime call QueryInterface with this Guid, and it throws InvalidCastException if the object
    /// refuses.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("68FBD3E8-1C22-4338-9B1C-05822998D21D"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMapFrameDescription
    {
    }
}
