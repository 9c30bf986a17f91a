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
    /// Has no methods beyond IUnknown's QueryInterface, AddRef and Release, so a reference typed as
    /// IAnnotateProperties is useful only for casting to other interfaces.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("BAED7610-3DED-4C77-B817-3991659DCF81"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IAnnotateProperties
    {
    }
}
