// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.GeoDatabaseExtensions;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// The CoClass attribute lets new ProximityLocationTrigger() create a
    /// ProximityLocationTriggerClass. It adds no members to IProximityLocationTrigger.
    /// </summary>
    [ComImport, Guid("CB80CF98-E3A4-4A58-9315-B2D36633C5D8"), CoClass(typeof(ProximityLocationTriggerClass))]
    public interface ProximityLocationTrigger : IProximityLocationTrigger
    {
    }
}
