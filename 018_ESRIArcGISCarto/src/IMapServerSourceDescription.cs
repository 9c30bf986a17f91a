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
    /// Provides no callable members; only the Guid counts, as the interface ID the runtime uses
    /// when it queries a COM object during a cast.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("EA8D68A2-21FA-4A46-AE87-970ED4EE7896"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMapServerSourceDescription
    {
    }
}
