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
    /// Carries no callable members; its IID and IUnknown-based layout are all the runtime uses when
    /// converting a COM object to it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("0FB11888-4042-491D-AA9D-94BB2A9362C8"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDataSourceDescription
    {
    }
}
