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
    /// Offers only the IGxObject members because it declares none itself. The CoClass link makes
    /// new GxToolbox() create a GxToolboxClass.
    /// </summary>
    [ComImport, Guid("0CDAF3C4-B73E-40CC-B165-B9864B384E05"), CoClass(typeof(GxToolboxClass))]
    public interface GxToolbox : IGxObject
    {
    }
}
