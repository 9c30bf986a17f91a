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
    [ComImport, Guid("E00A9B01-5E6D-49A6-BB55-1101314ACCA7"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IOverposterTextPath
    {
    }
}
