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
    /// Member-free COM interface. A cast to it asks the underlying object, through QueryInterface,
    /// for this GUID and throws if the answer is no.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("285FC778-03A0-4DE7-93BD-8C0F2C4CAA76"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGxObjectInternalName
    {
    }
}
