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
    /// Names a COM interface by GUID and adds nothing to IUnknown, so an object held as this type
    /// is opaque until cast to another interface.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("88180E07-B5CF-425C-A6ED-B2799E772987"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IArgStatisticsFunctionArguments
    {
    }
}
