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
    [ComImport, Guid("96487B0C-9582-4FE0-89FE-1DE6BAF74A1A"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IModifyCircularArcFeedback
    {
    }
}
