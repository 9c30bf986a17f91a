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
    /// Exposed to .NET purely for casting and passing COM references of this IID. It offers no
    /// methods, properties or events of its own.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("E78570BB-5734-4137-85E2-E75624A38BB4"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ILayerEffectDIM
    {
    }
}
