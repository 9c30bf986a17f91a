// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Declares a COM interface with no members, so a cast to it only asks the COM object for this
    /// GUID.
    /// </summary>
    [ComImport, Guid("EA64AE4C-1621-42B7-9DEC-D45E23999473"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMoveBitmapFeedback
    {
    }
}
