// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// No members are declared here; the type is usable only for holding the object and for
    /// QueryInterface casts.
    /// </summary>
    [ComImport, Guid("589EA1BF-D95E-4656-8A21-36A498432DD0"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGraphicAttributeDashType
    {
    }
}
