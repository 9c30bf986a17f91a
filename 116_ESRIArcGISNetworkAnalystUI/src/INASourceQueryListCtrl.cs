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
    /// No members are declared, so this import lets callers only test for or obtain the interface
    /// by its GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("2A59E5B0-7A5B-4786-B1C9-07E1F24AC859"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INASourceQueryListCtrl
    {
    }
}
