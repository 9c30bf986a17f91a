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
    /// Empty COM interface named IScalar; it carries no members, so its only use here is
    /// identifying objects by GUID via QueryInterface.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("BAF40DC6-C1DF-4AF3-A73E-27AA4A8EB051"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IScalar
    {
    }
}
