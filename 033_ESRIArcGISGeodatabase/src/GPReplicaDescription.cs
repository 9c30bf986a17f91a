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
    /// Declares the COM interface GPReplicaDescription over IGPReplicaDescription, with no own
    /// members. Through CoClass, `new` builds a GPReplicaDescriptionClass.
    /// </summary>
    [ComImport, Guid("B0AD26EF-800B-4995-9098-E1A837D45B8B"), CoClass(typeof(GPReplicaDescriptionClass))]
    public interface GPReplicaDescription : IGPReplicaDescription
    {
    }
}
