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
    /// CoClass ties ICopyHelper to MetadataCopyHelperClass, so new MetadataCopyHelper() creates
    /// that COM object.
    /// </summary>
    [ComImport, Guid("1C2525CB-9AB3-4AFC-953D-EEF762015641"), CoClass(typeof(MetadataCopyHelperClass))]
    public interface MetadataCopyHelper : ICopyHelper
    {
    }
}
