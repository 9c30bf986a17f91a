// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Framework;

namespace ESRI.ArcGIS.ArcMapUI
{
    /// <summary>
    /// Binds IAnnotateSelectedFeatures to AnnotateSelectedFeaturesClass; applying new to this
    /// interface runs COM activation of that class, which C# otherwise forbids for an interface.
    /// </summary>
    [ComImport, Guid("28377347-A99E-46A2-9793-D3A1EA146CFC"), CoClass(typeof(AnnotateSelectedFeaturesClass))]
    public interface AnnotateSelectedFeatures : IAnnotateSelectedFeatures
    {
    }
}
