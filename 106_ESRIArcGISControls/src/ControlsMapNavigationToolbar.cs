// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Controls
{
    /// <summary>
    /// Derives from IToolBarDef instead of ICommand and declares nothing; the CoClass attribute
    /// lets new ControlsMapNavigationToolbar() create a ControlsMapNavigationToolbarClass object
    /// via COM interop.
    /// </summary>
    [ComImport, Guid("1AB3F24F-EAD6-4514-8F3E-6DF6DF335039"), CoClass(typeof(ControlsMapNavigationToolbarClass))]
    public interface ControlsMapNavigationToolbar : IToolBarDef
    {
    }
}
