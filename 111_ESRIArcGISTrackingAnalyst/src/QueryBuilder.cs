// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    [ComImport, Guid("A5572F89-1B1F-4AFA-A3C7-2450A4CECE05"), CoClass(typeof(QueryBuilderClass))]
    public interface QueryBuilder : IQueryBuilder
    {
    }
}
