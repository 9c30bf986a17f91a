// Written from its callers; GUID generated here.
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Framework;
using ESRI.Production.Engine;

namespace ESRI.Production.Desktop
{
    /// <summary>
    /// Declares no members of its own; the GUID alone identifies it to COM.
    /// </summary>
    [Guid("EDDB3361-6DD3-4627-BFE1-5DA9B3355E32"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDockingManager
    {
    }
}
