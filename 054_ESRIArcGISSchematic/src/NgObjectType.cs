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
    /// Empty COM interface over INgObjectType. The CoClass attribute directs new NgObjectType() to
    /// instantiate NgObjectTypeClass, and the Guid identifies the interface when COM casts the
    /// object.
    /// </summary>
    [ComImport, Guid("6501B3CC-7F97-4A6C-8836-98E18D234462"), CoClass(typeof(NgObjectTypeClass))]
    public interface NgObjectType : INgObjectType
    {
    }
}
