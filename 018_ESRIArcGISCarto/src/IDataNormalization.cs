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
    /// Holds no members, so adding one means placing it in the exact native slot order after
    /// IUnknown's QueryInterface, AddRef and Release.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("14AAA779-A8D3-4AFB-A35F-82C70BEF652E"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDataNormalization
    {
    }
}
