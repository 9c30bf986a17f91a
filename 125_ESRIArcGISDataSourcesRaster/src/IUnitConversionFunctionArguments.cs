// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// A member-free COM interface. Casting an object to it performs QueryInterface and throws
    /// InvalidCastException if the object refuses.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("F151706B-F998-4D61-B979-DE526CA43D88"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IUnitConversionFunctionArguments
    {
    }
}
