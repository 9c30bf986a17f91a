// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Catalog
{
    /// <summary>
    /// Has no members, so it acts purely as an identity: a cast succeeds when the COM object
    /// answers QueryInterface for this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("65F6C7DA-A8C9-4374-8FCA-A3F40B90B614"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGxCatalogDefaultDatabase
    {
    }
}
