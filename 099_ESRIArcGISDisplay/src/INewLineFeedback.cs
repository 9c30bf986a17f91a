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
    [ComImport, Guid("2B0F9FCC-86D6-4280-9D2F-A526C22FD403"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface INewLineFeedback
    {
    }
}
