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
    /// Declares no members, so casting an object to it only checks, through QueryInterface, that
    /// the object answers this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("B986C137-1466-45A4-898C-B7F0E7C43F21"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMergeItemsParameters
    {
    }
}
