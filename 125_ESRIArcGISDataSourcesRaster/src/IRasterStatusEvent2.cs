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
    /// No members are declared, so this COM interface serves only to type references and to request
    /// this GUID by cast.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("5ABD8F13-E7F2-4BCE-AB5E-5E0C3AB4FB2A"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRasterStatusEvent2
    {
    }
}
