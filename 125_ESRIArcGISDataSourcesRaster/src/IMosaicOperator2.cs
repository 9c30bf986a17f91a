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
    /// COM import with no members, keyed by its IID; a cast to it succeeds only if the underlying
    /// COM object answers QueryInterface for this GUID, and otherwise throws InvalidCastException.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("9F6176D0-6449-4322-A636-F3D21120B457"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMosaicOperator2
    {
    }
}
