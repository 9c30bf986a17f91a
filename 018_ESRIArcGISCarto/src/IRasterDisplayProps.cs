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
    /// An IUnknown-based COM interface that declares nothing, so holding a reference typed as it
    /// gives no callable members beyond the identity test of the cast.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("16211694-E273-4345-9F64-A967B4AC323F"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRasterDisplayProps
    {
    }
}
