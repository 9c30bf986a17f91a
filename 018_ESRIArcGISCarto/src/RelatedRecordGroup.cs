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
    /// CoClass maps new RelatedRecordGroup() onto RelatedRecordGroupClass, and the result is used
    /// through the members inherited from IRelatedRecordGroup.
    /// </summary>
    [ComImport, Guid("85A1DEF4-793A-427E-824B-E52350FE3A94"), CoClass(typeof(RelatedRecordGroupClass))]
    public interface RelatedRecordGroup : IRelatedRecordGroup
    {
    }
}
