// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Member-less interface: through it a caller can only hold the object or cast it by this GUID.
    /// </summary>
    [ComImport, Guid("9A99880E-C2CD-467D-85D4-3D276B627CFF"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGraphicAttributeTypeUsingUnits
    {
    }
}
