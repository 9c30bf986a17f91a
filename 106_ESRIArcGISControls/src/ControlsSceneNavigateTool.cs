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
    /// Lets new ControlsSceneNavigateTool() construct ControlsSceneNavigateToolClass through
    /// CoClass, while the empty body leaves ICommand as the whole contract.
    /// </summary>
    [ComImport, Guid("9D3C6CA6-7FC5-48AC-8EF5-FDC133447E58"), CoClass(typeof(ControlsSceneNavigateToolClass))]
    public interface ControlsSceneNavigateTool : ICommand
    {
    }
}
