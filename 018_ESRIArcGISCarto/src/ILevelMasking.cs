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
    /// Declares a COM interface type with no methods, usable as a marker. An is-check against it
    /// queries the underlying object for this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("18217FE5-8678-4E70-87B3-5DADBF997C3D"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ILevelMasking
    {
    }
}
