// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Every member is inherited from ICDBObject; the CoClass attribute makes new
    /// PNReplicationHistory() construct a PNReplicationHistoryClass instance.
    /// </summary>
    [ComImport, Guid("3D262BA0-2B92-4623-9C07-0A233E59A181"), CoClass(typeof(PNReplicationHistoryClass))]
    public interface PNReplicationHistory : ICDBObject
    {
    }
}
