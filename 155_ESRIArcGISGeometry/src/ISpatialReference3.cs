// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Geometry
{
    /// <summary>
    /// Holds one getter, so any cast must find this GUID on the COM object before
    /// VerticalCoordinateSystem can be read.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("AA0597B3-2651-4314-9C44-D3C15DD25587"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISpatialReference3
    {
        /// <summary>
        /// Read-only. The getter returns the vertical coordinate system interface.
        /// </summary>
        IVerticalCoordinateSystem VerticalCoordinateSystem { get; }
    }
}
