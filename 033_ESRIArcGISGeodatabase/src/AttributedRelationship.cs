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
    /// Its coclass is AttributedRelationshipClass_2, not the AttributedRelationshipClass interface,
    /// so new AttributedRelationship() creates that type; members come only from IRow.
    /// </summary>
    [ComImport, Guid("D2D7199C-E889-41CB-9F9E-E34E258A8254"), CoClass(typeof(AttributedRelationshipClass_2))]
    public interface AttributedRelationship : IRow
    {
    }
}
