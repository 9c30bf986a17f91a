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
    /// Exposes IRasterFunction under a COM-imported name. Through its CoClass attribute,
    /// constructing SimpleCollectionFunction with new actually creates
    /// SimpleCollectionFunctionClass, and no new members appear.
    /// </summary>
    [ComImport, Guid("D77F315C-BDDD-43C8-8D77-DEFBF512BED0"), CoClass(typeof(SimpleCollectionFunctionClass))]
    public interface SimpleCollectionFunction : IRasterFunction
    {
    }
}
