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
    /// An IUnknown-based COM interface; property accessors take vtable slots in declaration order,
    /// so reordering FeatureLayer and DisplayAnnotation would send calls to the wrong native slot.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("E8E0BC5C-0F59-447F-B996-420F3A9C7E12"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IAnnotateLayerProperties
    {
        /// <summary>
        /// Read and written as a COM interface pointer to an IFeatureLayer.
        /// </summary>
        ESRI.ArcGIS.Carto.IFeatureLayer FeatureLayer { get; set; }
        bool DisplayAnnotation { get; set; }
    }
}
