// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// It has no members and is used only to query the object for this GUID.
    /// </summary>
    [ComImport, Guid("7C9BEC96-E820-4065-9E7A-1FF7F949A37D"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGraphicsOutline
    {
    }
}
