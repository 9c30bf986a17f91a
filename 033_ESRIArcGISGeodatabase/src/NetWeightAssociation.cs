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
    /// CoClass lets new NetWeightAssociation() create NetWeightAssociationClass, typed as
    /// INetWeightAssociation.
    /// </summary>
    [ComImport, Guid("644BB6AC-CA87-4A6A-B462-BBE3108C6D2E"), CoClass(typeof(NetWeightAssociationClass))]
    public interface NetWeightAssociation : INetWeightAssociation
    {
    }
}
