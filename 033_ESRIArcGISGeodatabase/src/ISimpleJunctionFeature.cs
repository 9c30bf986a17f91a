// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// A COM interface with no members declared, usable only to hold, pass or cast references that
    /// carry this Guid.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("A846B2E7-295F-4FED-BEF0-89D5DAB53DB9"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISimpleJunctionFeature
    {
    }
}
