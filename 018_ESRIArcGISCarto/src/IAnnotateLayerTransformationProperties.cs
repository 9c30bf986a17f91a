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
    /// Declares no members; code can only check for it with is or as, which queries the COM object
    /// for this IID and returns false or null when unsupported.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("31F27E33-0234-4118-9929-EFEECFAB3AD1"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IAnnotateLayerTransformationProperties
    {
    }
}
