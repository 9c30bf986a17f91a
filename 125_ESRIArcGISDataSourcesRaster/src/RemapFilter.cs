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
    /// Unlike the function interfaces here, this one inherits IPixelFilter; it adds no members, and
    /// new RemapFilter() creates RemapFilterClass via CoClass.
    /// </summary>
    [ComImport, Guid("54499121-8AE6-4679-9144-B191DAE343A7"), CoClass(typeof(RemapFilterClass))]
    public interface RemapFilter : IPixelFilter
    {
    }
}
