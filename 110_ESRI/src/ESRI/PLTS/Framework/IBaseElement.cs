// Written from its callers; GUID generated here.
using System;
using System.Runtime.InteropServices;

namespace ESRI.PLTS.Framework
{
    /// <summary>
    /// A custom graphic element that builds its own geometry.
    /// </summary>
    [Guid("24854DF0-55BE-414A-A6CA-FA953AB35BA1"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IBaseElement
    {
        ESRI.ArcGIS.Geometry.IGeometry BuildGeometry { get; }
    }
}
