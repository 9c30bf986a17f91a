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
    /// Because it is ComImport with a CoClass, new VersionDataChanges() creates a
    /// VersionDataChangesClass; its base, IVersionDataChangesInit, declares no members.
    /// </summary>
    [ComImport, Guid("A9357159-810A-44BC-B271-333A481DE320"), CoClass(typeof(VersionDataChangesClass))]
    public interface VersionDataChanges : IVersionDataChangesInit
    {
    }
}
