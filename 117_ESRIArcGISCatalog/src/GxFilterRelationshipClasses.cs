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
    /// Adds no members to IGxObjectFilter; its CoClass attribute turns construction of
    /// GxFilterRelationshipClasses into COM creation of a GxFilterRelationshipClassesClass
    /// instance.
    /// </summary>
    [ComImport, Guid("33EC79FE-C7F4-409B-821B-6316CED5AD93"), CoClass(typeof(GxFilterRelationshipClassesClass))]
    public interface GxFilterRelationshipClasses : IGxObjectFilter
    {
    }
}
