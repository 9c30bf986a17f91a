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
    /// Declares the COM interface GeoDatabaseHelper, which inherits IGeoDatabaseBridge unchanged.
    /// Through CoClass, `new GeoDatabaseHelper()` creates a GeoDatabaseHelperClass.
    /// </summary>
    [ComImport, Guid("9D201935-FF0F-45DB-A715-CC4C6EE50EAB"), CoClass(typeof(GeoDatabaseHelperClass))]
    public interface GeoDatabaseHelper : IGeoDatabaseBridge
    {
    }
}
