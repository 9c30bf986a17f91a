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
    /// Empty COM interface inheriting ICommand; through CoClass, new ControlsMapPageDownCommand()
    /// yields a ControlsMapPageDownCommandClass, and the Guid identifies the interface.
    /// </summary>
    [ComImport, Guid("F46670AC-1BA9-4790-8E9E-6E5F68296057"), CoClass(typeof(ControlsMapPageDownCommandClass))]
    public interface ControlsMapPageDownCommand : ICommand
    {
    }
}
