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
    /// Derives only from IAnnotateProperties, so a BelvatroLabelEngineLayerProperties reference
    /// exposes just those members. Constructing it creates BelvatroLabelEngineLayerPropertiesClass.
    /// </summary>
    [ComImport, Guid("B40103FB-8CBF-4BBF-A0A9-350EFBF19285"), CoClass(typeof(BelvatroLabelEngineLayerPropertiesClass))]
    public interface BelvatroLabelEngineLayerProperties : IAnnotateProperties
    {
    }
}
