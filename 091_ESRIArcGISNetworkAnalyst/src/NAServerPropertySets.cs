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
    /// Writing new NAServerPropertySets() instantiates NAServerPropertySetsClass, and the object is
    /// used through the INAServerPropertySets members this interface inherits.
    /// </summary>
    [ComImport, Guid("9607F1AA-290B-4AFA-AB9D-4AAE128C6EA3"), CoClass(typeof(NAServerPropertySetsClass))]
    public interface NAServerPropertySets : INAServerPropertySets
    {
    }
}
