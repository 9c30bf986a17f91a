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
    /// Declares a COM interface with no members, identified only by its GUID, so casting an object
    /// to it only queries that GUID through IUnknown.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("9830ECAB-A14E-4DA5-94C2-7684F60DF63F"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRasterTypeItemURI
    {
    }
}
