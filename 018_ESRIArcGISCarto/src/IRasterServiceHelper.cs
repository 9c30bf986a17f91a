// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// Declares a memberless COM interface; a cast to it succeeds only if the object answers
    /// QueryInterface for this GUID, and it offers no calls itself.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("1B2C04D3-3CCC-47F2-B264-BEED8B09244D"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRasterServiceHelper
    {
    }
}
