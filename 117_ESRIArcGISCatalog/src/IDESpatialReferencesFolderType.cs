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
    /// A COM interface with no members. Obtaining it from an object confirms support for this GUID,
    /// and because nothing is declared, no vtable calls can be made through it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("7E31ED71-F974-4E08-AD87-968CE06F7ECC"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDESpatialReferencesFolderType
    {
    }
}
