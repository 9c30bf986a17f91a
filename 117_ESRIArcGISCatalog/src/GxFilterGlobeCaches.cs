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
    /// Filter interface with an empty body; through CoClass, new GxFilterGlobeCaches() creates a
    /// GxFilterGlobeCachesClass and exposes it as an IGxObjectFilter.
    /// </summary>
    [ComImport, Guid("D44C45B1-3D02-46FA-BDDB-E3CDB1B4795A"), CoClass(typeof(GxFilterGlobeCachesClass))]
    public interface GxFilterGlobeCaches : IGxObjectFilter
    {
    }
}
