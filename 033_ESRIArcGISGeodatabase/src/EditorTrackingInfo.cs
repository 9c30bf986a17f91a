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
    /// COM interface adding nothing to IEditorTrackingInfo; new EditorTrackingInfo() creates the
    /// EditorTrackingInfoClass coclass through interop.
    /// </summary>
    [ComImport, Guid("357C5009-0F7C-4C80-A396-7DAF7BC574BB"), CoClass(typeof(EditorTrackingInfoClass))]
    public interface EditorTrackingInfo : IEditorTrackingInfo
    {
    }
}
