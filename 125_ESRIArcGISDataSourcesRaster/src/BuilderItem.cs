// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// new BuilderItem() creates a BuilderItemClass, seen only through the IBuilderItem members,
    /// since none are declared here.
    /// </summary>
    [ComImport, Guid("BA82CD2D-A87D-472D-9860-EB155EF7999B"), CoClass(typeof(BuilderItemClass))]
    public interface BuilderItem : IBuilderItem
    {
    }
}
