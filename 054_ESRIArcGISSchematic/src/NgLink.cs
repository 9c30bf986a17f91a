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
    /// COM interop type for links: new NgLink() creates an NgLinkClass instance. The interface
    /// declares nothing itself and exposes only the members inherited from INgLink.
    /// </summary>
    [ComImport, Guid("F7019565-9772-44E6-8261-23B1A901D152"), CoClass(typeof(NgLinkClass))]
    public interface NgLink : INgLink
    {
    }
}
