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
    /// new DEShapeFile() creates DEShapeFileClass through the CoClass link and returns it as this
    /// interface.
    /// </summary>
    [ComImport, Guid("04E586AE-FBF8-4EF1-8282-30F7E917B3C4"), CoClass(typeof(DEShapeFileClass))]
    public interface DEShapeFile : IDEShapeFile
    {
    }
}
