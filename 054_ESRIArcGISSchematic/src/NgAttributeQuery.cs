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
    /// A new expression on this interface becomes creation of NgAttributeQueryClass through
    /// CoClass. It adds no members of its own beyond INgAttributeQuery.
    /// </summary>
    [ComImport, Guid("25117E14-D075-4A1C-B136-FF0481AA4472"), CoClass(typeof(NgAttributeQueryClass))]
    public interface NgAttributeQuery : INgAttributeQuery
    {
    }
}
