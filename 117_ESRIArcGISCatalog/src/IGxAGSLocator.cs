// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Catalog
{
    /// <summary>
    /// An empty declaration whose only content is interop metadata. A cast to it resolves through
    /// QueryInterface on this GUID and throws InvalidCastException when rejected.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("65EE0591-D9EA-4031-B9F6-845E3699CC46"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGxAGSLocator
    {
    }
}
