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
    /// Type identity only: the GUID is what QueryInterface receives when a runtime callable wrapper
    /// is cast to this interface.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("8A7A219D-8BA4-466F-B702-82A1352803D4"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGridLadderLabels
    {
    }
}
