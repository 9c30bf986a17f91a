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
    /// Declares an automation-flagged IUnknown interface with no members. Code can hold or pass
    /// references of this type, obtained by a QueryInterface for this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("DEAEDFA8-352E-45B3-B0F2-95627CFB1675"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDynamicLegendClass
    {
    }
}
