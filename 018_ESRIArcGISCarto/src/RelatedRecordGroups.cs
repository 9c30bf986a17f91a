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
    /// Writing new RelatedRecordGroups() constructs RelatedRecordGroupsClass through CoClass, and
    /// callers reach it only through IRelatedRecordGroups members.
    /// </summary>
    [ComImport, Guid("09805F1D-C903-46C1-B551-950CAFCDE060"), CoClass(typeof(RelatedRecordGroupsClass))]
    public interface RelatedRecordGroups : IRelatedRecordGroups
    {
    }
}
