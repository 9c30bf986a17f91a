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
    /// Empty COM interface declaration; its only use from .NET is a type check or cast, which
    /// queries for this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("A6848E83-672B-4063-8201-D309BFF3B66B"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INASnapListCtrl
    {
    }
}
