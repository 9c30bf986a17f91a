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
    /// Member-less IUnknown interface keyed by its GUID; a reference of this type identifies the
    /// object's support for the IID but exposes no properties.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("8C03CD0F-C5EB-4F17-98E9-808030D3C823"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IOverviewItemURI
    {
    }
}
