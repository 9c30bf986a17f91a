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
    /// This IUnknown-based interface declares nothing. A cast to IACLayer checks, through
    /// QueryInterface, whether the object supports this IID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("AFE1AE53-7A0D-40C9-9371-BFA56A5E1514"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IACLayer
    {
    }
}
