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
    /// Although it is named a collection, it inherits only IRasterFunction and adds nothing; new
    /// RasterFunctionCollection() creates RasterFunctionCollectionClass through CoClass.
    /// </summary>
    [ComImport, Guid("B4933838-652F-4841-9243-5A572F147BEE"), CoClass(typeof(RasterFunctionCollectionClass))]
    public interface RasterFunctionCollection : IRasterFunction
    {
    }
}
