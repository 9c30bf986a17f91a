// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.GeoDatabaseExtensions;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// The CoClass attribute maps new TemporalObservationTable() to TemporalObservationTableClass.
    /// Note that its base interface is named ITemporalObservationsTable.
    /// </summary>
    [ComImport, Guid("07F1BC4A-56E9-4859-AD0F-894C922280C9"), CoClass(typeof(TemporalObservationTableClass))]
    public interface TemporalObservationTable : ITemporalObservationsTable
    {
    }
}
