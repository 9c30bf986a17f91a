// Written from its callers; GUID generated here.
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geometry;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// A custom graphic element that builds its own geometry.
    /// </summary>
    [Guid("FDE6FDFF-12B5-419D-9744-21695F8AD6B0"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IBaseElement
    {
        IGeometry BuildGeometry { get; }
    }
}
