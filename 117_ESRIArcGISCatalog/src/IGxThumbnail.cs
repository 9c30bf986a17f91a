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
    /// IUnknown-bound COM interface with nothing declared inside. Casting to it only confirms
    /// support through QueryInterface.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("8AE79C52-B63D-413B-90FC-13662ACE4708"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGxThumbnail
    {
    }
}
