// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// Empty COM interface. Code can test for it by GUID but must use other interfaces for any
    /// actual work.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("F181A1BA-3BE5-42B6-B509-16E7F8FC7F1D"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IProjectedGrid
    {
    }
}
