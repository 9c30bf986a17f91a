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
    /// Joins IGdbXmlExport with three event interfaces (IFeatureProgress_Event,
    /// IOperationProgress_Event and IGdbXmlExportEvents_Event), so handlers attach to the same
    /// reference; new creates GdbExporterClass.
    /// </summary>
    [ComImport, Guid("8DE539EF-CACC-45A5-A6A7-B593882FC004"), CoClass(typeof(GdbExporterClass))]
    public interface GdbExporter : IGdbXmlExport, IFeatureProgress_Event, IOperationProgress_Event, IGdbXmlExportEvents_Event
    {
    }
}
