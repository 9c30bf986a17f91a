// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.NetworkAnalyst
{
    /// <summary>
    /// Because of the CoClass attribute, writing new NAClassCandidateFieldMap() creates
    /// NAClassCandidateFieldMapClass. All members come from INAClassCandidateFieldMap.
    /// </summary>
    [ComImport, Guid("978BBD9A-B8D9-49EE-9A80-AECCD4777C17"), CoClass(typeof(NAClassCandidateFieldMapClass))]
    public interface NAClassCandidateFieldMap : INAClassCandidateFieldMap
    {
    }
}
