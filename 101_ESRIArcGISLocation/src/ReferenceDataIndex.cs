// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Location
{
    /// <summary>
    /// CoClass makes new ReferenceDataIndex() create ReferenceDataIndexClass; its callable members
    /// all come from the inherited IReferenceDataIndexEdit.
    /// </summary>
    [ComImport, Guid("0BED14E0-B011-40FB-94CD-8EEB5666F310"), CoClass(typeof(ReferenceDataIndexClass))]
    public interface ReferenceDataIndex : IReferenceDataIndexEdit
    {
    }
}
