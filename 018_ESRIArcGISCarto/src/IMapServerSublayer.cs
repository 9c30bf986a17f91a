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
    /// Only the IUnknown slots exist here; a cast to this type asks the COM object for this Guid
    /// and fails with InvalidCastException if the object refuses.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("3D4AA731-0CFF-49AE-931E-E2F9C3060666"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMapServerSublayer
    {
    }
}
