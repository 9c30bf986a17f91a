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
    /// Declares no methods or properties. It serves only as a typed handle whose GUID the runtime
    /// asks a COM object for on a cast.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("442418C9-902E-4DAE-BA8B-F07279B1F7D1"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMapTableSourceDescription
    {
    }
}
