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
    /// A marker interface: no members, an IUnknown base and the OLE Automation flag. The cast,
    /// answered by QueryInterface on this GUID, is the whole effect of using it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("53507D65-01EF-407D-94BD-D4C098DD9D91"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGxAGSDraft
    {
    }
}
