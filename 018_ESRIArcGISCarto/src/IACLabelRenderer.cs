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
    /// Nothing is callable through this interface. A cast to it succeeds only when the COM object
    /// answers QueryInterface for this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("5116CDAF-9A87-41C3-BD78-B5E7026C5A72"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IACLabelRenderer
    {
    }
}
