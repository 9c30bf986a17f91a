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
    /// A COM interface known only by identity. Any members added must be listed in native vtable
    /// order after IUnknown, because slots are assigned by position.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("32DE9990-2462-4860-BB92-DCF04298E2D5"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ILayerDrawingProperties
    {
    }
}
