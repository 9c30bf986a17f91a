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
    /// No members are declared, so after a successful QueryInterface for this GUID the caller still
    /// has no vtable slot beyond IUnknown to call.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("87500F5E-20D1-403C-8ED2-366BAEFF5534"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IBasicOverposterLayerProperties
    {
    }
}
