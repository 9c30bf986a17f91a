// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// A COM interface reached through IUnknown that declares no members, so it serves only as a
    /// type: casting an object to it asks that object for this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("92B203A5-6B7A-43C6-9529-33B93F672B57"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRasterDatasetName
    {
    }
}
