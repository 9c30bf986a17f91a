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
    /// Constructing NgElement with new instantiates NgElementClass through COM. The result is
    /// exposed through this interface, which declares no members of its own and inherits those of
    /// INgElement.
    /// </summary>
    [ComImport, Guid("2580C776-9E23-4B54-8DC7-47BDF0E582FB"), CoClass(typeof(NgElementClass))]
    public interface NgElement : INgElement
    {
    }
}
