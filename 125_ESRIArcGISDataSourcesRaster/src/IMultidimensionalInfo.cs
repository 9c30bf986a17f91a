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
    /// COM interop type with no members; references of this type can be passed around and compared,
    /// but any data must be read through other interfaces on the same object.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("3B1ECDCF-397C-46FF-9010-E6282474FF9D"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMultidimensionalInfo
    {
    }
}
