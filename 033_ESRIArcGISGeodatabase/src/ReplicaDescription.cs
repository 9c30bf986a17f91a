// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Typed only as IPersist, so callers need casts for other members; `new ReplicaDescription()`
    /// creates a ReplicaDescriptionClass via the CoClass attribute.
    /// </summary>
    [ComImport, Guid("EAEDF619-0168-49D1-A3D0-71746FE035BE"), CoClass(typeof(ReplicaDescriptionClass))]
    public interface ReplicaDescription : IPersist
    {
    }
}
