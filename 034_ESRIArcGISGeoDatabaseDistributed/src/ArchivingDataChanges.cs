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
    /// Declares no members of its own: it inherits IDataChanges3, and the CoClass attribute makes
    /// new ArchivingDataChanges() create ArchivingDataChangesClass.
    /// </summary>
    [ComImport, Guid("3DE14993-CDC4-4D9A-81D5-735290F9B50A"), CoClass(typeof(ArchivingDataChangesClass))]
    public interface ArchivingDataChanges : IDataChanges3
    {
    }
}
