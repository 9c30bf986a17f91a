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
    /// Declares a COM interface with no members. Members added later must match the object's vtable
    /// order, since InterfaceIsIUnknown maps declarations to slots by position.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("C24640B4-D9B9-4E8A-BF3A-0448279FDFBB"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDynamicDrawing
    {
    }
}
