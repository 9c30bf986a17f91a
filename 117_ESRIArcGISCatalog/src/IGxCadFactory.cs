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
    /// Has no members to call. Casting a factory object to it confirms support for this GUID, and
    /// an as-cast returns null instead of throwing when the object refuses.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("D89706DF-617C-411F-B0D6-C189506C8EB0"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGxCadFactory
    {
    }
}
