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
    /// Creatable alias for ILayerResultOptions. `new LayerResultOptions()` constructs the
    /// LayerResultOptionsClass COM object named in the CoClass attribute.
    /// </summary>
    [ComImport, Guid("521C4D0F-7FEE-4022-A7AD-CC00117F7549"), CoClass(typeof(LayerResultOptionsClass))]
    public interface LayerResultOptions : ILayerResultOptions
    {
    }
}
