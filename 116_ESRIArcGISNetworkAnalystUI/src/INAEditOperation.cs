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
    /// Memberless COM import; casting an object to it simply asks that object, by this GUID,
    /// whether it supports the interface.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("EF1A3AA4-AEFF-4665-8487-B424F6BA3704"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INAEditOperation
    {
    }
}
