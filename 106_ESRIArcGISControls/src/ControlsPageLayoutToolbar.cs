// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.Controls
{
    /// <summary>
    /// Inherits IToolBarDef and adds nothing, so callers see only toolbar-definition members; the
    /// CoClass attribute lets new ControlsPageLayoutToolbar() create a
    /// ControlsPageLayoutToolbarClass object.
    /// </summary>
    [ComImport, Guid("794A488D-1257-4BDA-8EB9-A1F6CB6698AA"), CoClass(typeof(ControlsPageLayoutToolbarClass))]
    public interface ControlsPageLayoutToolbar : IToolBarDef
    {
    }
}
