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
    /// Declares a memberless IUnknown interface for this GUID. IDimensionStyles takes and returns
    /// values of this type, so managed code holds style objects and hands them back through those
    /// methods.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("82C98642-A535-4A61-B338-EB47154D773E"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDimensionStyle
    {
    }
}
