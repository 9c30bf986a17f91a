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
    /// Has an empty body, so interop uses it only for identity. A cast issues QueryInterface with
    /// this GUID and throws InvalidCastException if the object refuses.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("0910DDD5-EB3F-4B96-B259-820EFA7805BD"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDEVPFTableType
    {
    }
}
