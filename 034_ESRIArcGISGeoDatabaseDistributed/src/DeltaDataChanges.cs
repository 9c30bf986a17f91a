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
    /// A memberless IDataChanges interface like DataChanges and CheckOutDataChanges; here the
    /// CoClass attribute makes new DeltaDataChanges() create DeltaDataChangesClass.
    /// </summary>
    [ComImport, Guid("888BE6DA-24E8-453F-967E-19624EAFC6C3"), CoClass(typeof(DeltaDataChangesClass))]
    public interface DeltaDataChanges : IDataChanges
    {
    }
}
