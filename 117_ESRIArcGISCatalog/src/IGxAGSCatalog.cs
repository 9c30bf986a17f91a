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
    /// Declares no members. Converting a catalog object to it asks COM for this GUID; the cast
    /// succeeds or throws InvalidCastException depending on whether the object implements it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("072C69F4-E826-41AB-874F-9D15B58F84FC"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGxAGSCatalog
    {
    }
}
