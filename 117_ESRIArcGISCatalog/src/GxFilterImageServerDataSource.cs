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
    /// Declares nothing of its own; new GxFilterImageServerDataSource() creates the
    /// GxFilterImageServerDataSourceClass named by CoClass, which callers use through the
    /// IGxObjectFilter members.
    /// </summary>
    [ComImport, Guid("74773BE1-E0B0-4DF6-9BA4-32AC8C2EEB00"), CoClass(typeof(GxFilterImageServerDataSourceClass))]
    public interface GxFilterImageServerDataSource : IGxObjectFilter
    {
    }
}
