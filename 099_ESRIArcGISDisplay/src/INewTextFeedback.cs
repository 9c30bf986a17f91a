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
    [ComImport, Guid("EFAC0922-C750-4D82-A9FB-1E5A8771A350"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface INewTextFeedback
    {
    }
}
