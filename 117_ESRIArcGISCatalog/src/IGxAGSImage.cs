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
    /// IUnknown-based with no members, so a reference of this type allows no calls. Obtaining it
    /// shows only that QueryInterface succeeded for this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("981862C1-1362-4BBF-9964-364924C7A9CD"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGxAGSImage
    {
    }
}
