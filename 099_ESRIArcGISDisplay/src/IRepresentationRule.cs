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
    [ComImport, Guid("862AD758-8A02-4A5F-8506-DECF7A549E0E"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IRepresentationRule
    {
    }
}
