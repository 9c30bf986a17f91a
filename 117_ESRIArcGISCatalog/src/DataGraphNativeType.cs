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
    /// Writing new DataGraphNativeType() creates DataGraphNativeTypeClass, which is returned typed
    /// as this INativeType-derived interface.
    /// </summary>
    [ComImport, Guid("7FAA9742-DD1E-4645-8711-A3E8C6F7A7CB"), CoClass(typeof(DataGraphNativeTypeClass))]
    public interface DataGraphNativeType : INativeType
    {
    }
}
