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
    /// Exposes IDataChanges under its own GUID; through the CoClass attribute, new DataChanges()
    /// creates a DataChangesClass object, and no further members are declared.
    /// </summary>
    [ComImport, Guid("96DE99CC-29D3-46E8-8157-37CE7E8CC1E1"), CoClass(typeof(DataChangesClass))]
    public interface DataChanges : IDataChanges
    {
    }
}
