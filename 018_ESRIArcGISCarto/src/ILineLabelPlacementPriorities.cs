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
    /// Imports a COM interface by GUID with the IUnknown calling layout and no members. It can be
    /// held, type-tested or forwarded, but not invoked.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("4612D94A-DFFE-4B25-BC2A-6B86AF79BEE3"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ILineLabelPlacementPriorities
    {
    }
}
