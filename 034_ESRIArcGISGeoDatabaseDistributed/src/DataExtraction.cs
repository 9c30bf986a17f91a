// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.GeoDatabaseDistributed
{
    /// <summary>
    /// Adds the two progress event interfaces to IDataExtraction, so event handlers attach to the
    /// same reference; the CoClass attribute maps new DataExtraction() to DataExtractionClass.
    /// </summary>
    [ComImport, Guid("BA31CD65-E74E-455A-80A2-F7ED381E9751"), CoClass(typeof(DataExtractionClass))]
    public interface DataExtraction : IDataExtraction, IFeatureProgress_Event, IReplicaProgress_Event
    {
    }
}
