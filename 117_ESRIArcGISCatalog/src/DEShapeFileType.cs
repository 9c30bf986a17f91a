// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Catalog
{
    /// <summary>
    /// CoClass maps this interface to DEShapeFileTypeClass, so creating it with new gives an
    /// IDEShapeFileType implementation.
    /// </summary>
    [ComImport, Guid("FFDD6049-C348-48EB-B596-8CE1EDB223E4"), CoClass(typeof(DEShapeFileTypeClass))]
    public interface DEShapeFileType : IDEShapeFileType
    {
    }
}
