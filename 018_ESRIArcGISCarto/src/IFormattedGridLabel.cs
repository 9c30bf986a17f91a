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
    /// Declares only identity (the GUID, the IUnknown base and the automation flag); any members
    /// declared here would take vtable slots in declaration order.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("562FD4CA-C5E9-4299-A498-C618C6BE9CC1"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IFormattedGridLabel
    {
    }
}
