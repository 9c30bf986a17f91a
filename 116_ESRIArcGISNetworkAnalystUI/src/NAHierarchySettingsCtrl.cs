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
    /// Using new on this interface creates NAHierarchySettingsCtrlClass through the CoClass link;
    /// it adds no members of its own.
    /// </summary>
    [ComImport, Guid("5538E64A-E78D-4DF6-9FCE-D8AC423A1377"), CoClass(typeof(NAHierarchySettingsCtrlClass))]
    public interface NAHierarchySettingsCtrl : INAHierarchySettingsCtrl
    {
    }
}
