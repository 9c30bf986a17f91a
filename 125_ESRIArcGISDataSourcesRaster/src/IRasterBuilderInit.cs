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
    /// No methods are declared, so this type binds no vtable entries past the three IUnknown slots
    /// and serves only for QueryInterface checks by GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("98956B0B-2110-4F00-9CCF-15613D26CCE0"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRasterBuilderInit
    {
    }
}
