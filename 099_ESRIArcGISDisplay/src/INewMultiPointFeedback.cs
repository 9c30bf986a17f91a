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
    [ComImport, Guid("AEC9F0F9-9EF1-4759-A006-DC94F6249ECB"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface INewMultiPointFeedback
    {
    }
}
