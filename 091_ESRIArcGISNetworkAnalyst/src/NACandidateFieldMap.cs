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
    /// Because of the CoClass attribute, writing new NACandidateFieldMap() creates
    /// NACandidateFieldMapClass. All members come from INACandidateFieldMap.
    /// </summary>
    [ComImport, Guid("1682C242-B7AD-4D58-917F-145B9CD4536B"), CoClass(typeof(NACandidateFieldMapClass))]
    public interface NACandidateFieldMap : INACandidateFieldMap
    {
    }
}
