// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Animation
{
    /// <summary>
    /// IUnknown-based automation interface that declares no members, so a reference of this type
    /// serves only for casting to other interfaces.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("D3E64A4D-726E-4F64-85A8-CEC23B01F358"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IAGAnimationContainer
    {
    }
}
