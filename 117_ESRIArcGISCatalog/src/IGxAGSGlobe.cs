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
    /// An empty interface used as a COM type test. The cast is decided by QueryInterface for this
    /// GUID and throws InvalidCastException if the object refuses.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("59A34624-21AF-498B-B578-609BD2294BFE"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGxAGSGlobe
    {
    }
}
