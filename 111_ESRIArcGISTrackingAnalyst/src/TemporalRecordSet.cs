// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.GeoDatabaseExtensions;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// With the CoClass attribute, new TemporalRecordSet() creates a TemporalRecordSetClass. It
    /// adds no members beyond ITemporalRecordSet.
    /// </summary>
    [ComImport, Guid("EF693DA6-AF67-4107-BEA2-151E60572474"), CoClass(typeof(TemporalRecordSetClass))]
    public interface TemporalRecordSet : ITemporalRecordSet
    {
    }
}
