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
    /// InterfaceIsIUnknown gives it a pure vtable layout without IDispatch, so for any member
    /// added, its position, not its name, selects the native method.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("DCA43621-273C-4725-A65D-00900B08FBFB"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDataExclusion
    {
    }
}
