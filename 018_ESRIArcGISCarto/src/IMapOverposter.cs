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
    /// Has no members; the runtime uses only its Guid, which it asks the COM object for through
    /// QueryInterface when code casts to this type.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("3109518F-F4FE-4D2A-B677-413C740B4D85"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMapOverposter
    {
    }
}
