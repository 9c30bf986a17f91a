// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// Declares no members: a COM interface reached through IUnknown and named by this GUID, which
    /// managed code can only hold, pass, or obtain by a cast that runs QueryInterface.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("1E8F3F53-B492-4D4C-A3D1-50024D2C9456"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRasterFunctionCollection
    {
    }
}
