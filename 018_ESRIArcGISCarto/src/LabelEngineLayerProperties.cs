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
    /// Typed as IAnnotateProperties. `new LabelEngineLayerProperties()` builds the
    /// LabelEngineLayerPropertiesClass COM object through CoClass, so other interfaces of that
    /// object need casting.
    /// </summary>
    [ComImport, Guid("88D8E255-E564-4AFA-9505-02553A82F454"), CoClass(typeof(LabelEngineLayerPropertiesClass))]
    public interface LabelEngineLayerProperties : IAnnotateProperties
    {
    }
}
