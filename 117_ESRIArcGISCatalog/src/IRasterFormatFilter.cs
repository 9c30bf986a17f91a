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
    /// IUnknown-based COM interface bound through its vtable. Casting a COM object to it triggers
    /// QueryInterface for this IID, and the interface declares no callable members.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("EC2B7B92-CF99-4600-AA67-05538000BE35"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRasterFormatFilter
    {
    }
}
