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
    /// The CoClass attribute makes new QueryFilter() create a QueryFilterClass, which also
    /// implements the wider filter interfaces; this interface adds nothing to IQueryFilter.
    /// </summary>
    [ComImport, Guid("65DDAF51-4D68-4047-B827-360E8113BE29"), CoClass(typeof(QueryFilterClass))]
    public interface QueryFilter : IQueryFilter
    {
    }
}
