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
    /// With no members, the only use of this interface is as an identity: casting a COM object to
    /// it triggers QueryInterface for this IID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("6C9F6D34-FF4D-49B0-BFF6-A8E9EFCF548E"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IACAcetateLayerAdmin
    {
    }
}
