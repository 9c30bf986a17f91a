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
    /// Declares a memberless COM interface for this GUID. A reference of this type can be stored
    /// and passed on, and the cast that produces it throws InvalidCastException if QueryInterface
    /// fails.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("A179F508-E318-4F9E-9863-6115E5380492"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDimensionStyleDisplay
    {
    }
}
