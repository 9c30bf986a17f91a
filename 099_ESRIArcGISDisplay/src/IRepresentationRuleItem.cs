// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Declares a member-less COM interface, so a cast to it only queries the COM object for this
    /// GUID.
    /// </summary>
    [ComImport, Guid("5E8BB12F-C675-4E9F-94DC-23A67BA50B0C"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IRepresentationRuleItem
    {
    }
}
