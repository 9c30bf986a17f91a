// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Schematic
{
    /// <summary>
    /// A new expression on this interface creates NgCommandClass through CoClass. The interface
    /// exposes just what INgCommand declares.
    /// </summary>
    [ComImport, Guid("508BB000-D2CC-4189-A086-ED63B75C42FB"), CoClass(typeof(NgCommandClass))]
    public interface NgCommand : INgCommand
    {
    }
}
