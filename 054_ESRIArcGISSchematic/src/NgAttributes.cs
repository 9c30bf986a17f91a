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
    /// CoClass maps new NgAttributes() to creating NgAttributesClass. The interface adds nothing to
    /// INgAttributes, which supplies every member.
    /// </summary>
    [ComImport, Guid("EB5910D9-F2B6-4A5A-9971-94A793E8BC27"), CoClass(typeof(NgAttributesClass))]
    public interface NgAttributes : INgAttributes
    {
    }
}
