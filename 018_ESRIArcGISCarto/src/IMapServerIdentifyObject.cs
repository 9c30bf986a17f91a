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
    /// Nothing beyond IUnknown can be called through this interface, but a cast to it tests whether
    /// the COM object supports this Guid.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("212EAD93-D8C1-4909-9873-7E0E63754B43"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMapServerIdentifyObject
    {
    }
}
