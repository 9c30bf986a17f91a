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
    /// COM interface with an empty body; inserting or reordering members would shift vtable slots,
    /// since slots follow declaration order.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("C64590AF-F4D8-4AD6-9F35-12216DE5B810"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGridAxisTicks
    {
    }
}
