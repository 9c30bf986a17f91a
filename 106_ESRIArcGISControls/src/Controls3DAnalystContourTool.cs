// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Controls
{
    /// <summary>
    /// Coclass interface: new Controls3DAnalystContourTool() creates a
    /// Controls3DAnalystContourToolClass instance, which callers use through ICommand.
    /// </summary>
    [ComImport, Guid("5AAD0EE1-A63F-443E-95C3-3AA47C33E166"), CoClass(typeof(Controls3DAnalystContourToolClass))]
    public interface Controls3DAnalystContourTool : ICommand
    {
    }
}
