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
    /// No members are declared. A cast to it queries this GUID and either returns a reference or
    /// throws.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("7DCCF424-0378-4335-9E8C-0C23591FFF45"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IPublishLayer
    {
    }
}
