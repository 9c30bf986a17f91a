// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// No members are declared. A cast to it only queries the object for this GUID.
    /// </summary>
    [ComImport, Guid("45329582-7384-4159-9436-515A5165A951"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDisplayFiltersControl
    {
    }
}
