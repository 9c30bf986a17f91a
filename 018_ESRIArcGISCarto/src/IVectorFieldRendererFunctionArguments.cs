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
    /// This memberless COM interface allows no calls. A failed cast throws InvalidCastException,
    /// while "as" gives null.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("F55B30FF-AC0F-4D73-81C6-B4374E9308D9"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IVectorFieldRendererFunctionArguments
    {
    }
}
