// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Controls
{
    /// <summary>
    /// Member-less COM interface whose base names ESRI.ArcGIS.SystemUI.ICommand explicitly; CoClass
    /// binds new ControlsMapDownCommand() to creating a ControlsMapDownCommandClass instance.
    /// </summary>
    [ComImport, Guid("6759F746-2C37-4DEC-AFC3-48A6C326CFCC"), CoClass(typeof(ControlsMapDownCommandClass))]
    public interface ControlsMapDownCommand : ESRI.ArcGIS.SystemUI.ICommand
    {
    }
}
