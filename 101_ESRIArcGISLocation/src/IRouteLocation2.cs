// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Location
{
    /// <summary>
    /// An empty COM interface declaration; from managed code it is usable only for casting and
    /// passing references, as no vtable slots are declared.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("8E096953-A8B8-4A4E-A4C1-16ADAC8991B9"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRouteLocation2
    {
    }
}
