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
    /// Because it is ComImport with a CoClass, new ReplicasExporter() creates a
    /// ReplicasExporterClass, and its members come from IReplicasExporter.
    /// </summary>
    [ComImport, Guid("09D56DF3-BB37-4D83-9DE6-208BC2DD77CB"), CoClass(typeof(ReplicasExporterClass))]
    public interface ReplicasExporter : IReplicasExporter
    {
    }
}
