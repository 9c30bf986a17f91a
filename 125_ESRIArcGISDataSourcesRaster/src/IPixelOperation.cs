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
    /// Empty COM interop declaration with a fixed GUID; references of this type can be held and
    /// passed, but no operation can be called through it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("E9F55AC5-CCAE-4BBE-8513-DA8F12253859"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IPixelOperation
    {
    }
}
