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
    /// COM import with IUnknown layout and nothing beyond IUnknown in its vtable; any members added
    /// here must follow the native order, because slots bind by declaration position.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("AF798CD0-2E40-4BD8-AE0A-A20D208B2655"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMosaicRaster2
    {
    }
}
