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
    /// Declares a member-less COM interface, derived from IUnknown and known only by its GUID;
    /// casting an object to it just queries for that GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("4E4C84D3-1A18-4213-80C0-1EBE87962D6F"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IAnalyzeParameters
    {
    }
}
