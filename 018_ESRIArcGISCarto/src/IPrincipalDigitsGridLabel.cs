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
    /// Carries only an interface identity: it adds no vtable slots beyond IUnknown, so it offers no
    /// operations of its own.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("00A1CA16-A32D-431A-B9EB-12B18B6D33F3"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IPrincipalDigitsGridLabel
    {
    }
}
