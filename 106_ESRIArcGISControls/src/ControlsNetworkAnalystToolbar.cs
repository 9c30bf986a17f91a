// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Controls
{
    /// <summary>
    /// Inherits IToolBarDef with no further members, giving a toolbar-definition type that can be
    /// built with new; the CoClass attribute routes that construction to
    /// ControlsNetworkAnalystToolbarClass, and Guid supplies its interface identifier.
    /// </summary>
    [ComImport, Guid("5CDDCE26-79C3-49C9-88F8-74A2142E9067"), CoClass(typeof(ControlsNetworkAnalystToolbarClass))]
    public interface ControlsNetworkAnalystToolbar : ESRI.ArcGIS.SystemUI.IToolBarDef
    {
    }
}
