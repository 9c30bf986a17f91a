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
    /// Memberless import. Holding it keeps the underlying COM object alive through its runtime
    /// callable wrapper, like any other reference.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("94917D07-59FD-42D9-88DC-E0FC9808B54B"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IPositionTrails
    {
    }
}
