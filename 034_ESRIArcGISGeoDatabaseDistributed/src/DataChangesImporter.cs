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
    /// Pairs IImportDataChanges with the IFeatureProgress_Event and IReplicaProgress_Event
    /// interfaces, so one reference can call its members and receive events; new
    /// DataChangesImporter() creates DataChangesImporterClass.
    /// </summary>
    [ComImport, Guid("59D1DB40-8ACB-4B92-AE8F-B122AE35CB48"), CoClass(typeof(DataChangesImporterClass))]
    public interface DataChangesImporter : IImportDataChanges, IFeatureProgress_Event, IReplicaProgress_Event
    {
    }
}
