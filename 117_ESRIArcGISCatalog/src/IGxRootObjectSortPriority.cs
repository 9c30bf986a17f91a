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
    /// Declares nothing beyond its GUID and IUnknown binding. It can only be used to test or cast
    /// whether an object supports it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("77FE8EB1-D340-470D-A643-3EE42F84EC8D"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGxRootObjectSortPriority
    {
    }
}
