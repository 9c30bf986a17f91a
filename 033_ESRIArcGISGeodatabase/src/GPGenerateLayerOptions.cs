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
    /// Declares GPGenerateLayerOptions, which inherits IGPGenerateLayerOptions unchanged. Its
    /// CoClass link makes `new GPGenerateLayerOptions()` create a GPGenerateLayerOptionsClass
    /// instance.
    /// </summary>
    [ComImport, Guid("B34169D7-2362-41AA-B50D-CB2242100214"), CoClass(typeof(GPGenerateLayerOptionsClass))]
    public interface GPGenerateLayerOptions : IGPGenerateLayerOptions
    {
    }
}
