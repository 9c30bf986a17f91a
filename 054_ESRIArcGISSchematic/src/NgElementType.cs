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
    /// A COM-imported interface tied to NgElementTypeClass by the CoClass attribute. Calling new
    /// NgElementType() yields that object, and it is used through the members inherited from
    /// INgElementType.
    /// </summary>
    [ComImport, Guid("2AA38CD4-21A6-48E5-AD8A-5ECB5BF0C728"), CoClass(typeof(NgElementTypeClass))]
    public interface NgElementType : INgElementType
    {
    }
}
