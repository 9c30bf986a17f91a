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
    /// Declares an IUnknown-based COM interface with no members. A cast to it issues QueryInterface
    /// for this GUID and throws InvalidCastException if the object does not implement it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("36D0EB1F-D946-4D5D-B36E-4A09EB8A4923"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDoubleFillScaleBar
    {
    }
}
