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
    /// IUnknown-based, so no IDispatch late binding applies; with no declared members the interface
    /// is usable only for type checks and casts on COM objects.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("E8C062A8-D3FC-49F1-9C36-6A9AE819787D"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IBelvatroOverposterProperties
    {
    }
}
