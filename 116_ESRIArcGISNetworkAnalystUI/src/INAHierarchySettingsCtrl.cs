// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.NetworkAnalyst;

namespace ESRI.ArcGIS.NetworkAnalystUI
{
    /// <summary>
    /// Has no methods here, so a cast to it works only as a COM QueryInterface for the GUID above.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("89020396-807B-467A-9DF2-7FC8CD5CD96F"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INAHierarchySettingsCtrl
    {
    }
}
