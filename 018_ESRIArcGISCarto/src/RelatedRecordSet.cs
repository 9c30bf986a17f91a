// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// The CoClass attribute lets new RelatedRecordSet() create RelatedRecordSetClass, and it is
    /// typed so that IRelatedRecordSet members are callable directly.
    /// </summary>
    [ComImport, Guid("E2000E03-30C5-4100-8A4E-7A9D1CB1114C"), CoClass(typeof(RelatedRecordSetClass))]
    public interface RelatedRecordSet : IRelatedRecordSet
    {
    }
}
