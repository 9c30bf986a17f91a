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
    /// Writing new ControlsMapCreateBookmarkCommand() builds a
    /// ControlsMapCreateBookmarkCommandClass, as the CoClass attribute directs; the interface
    /// inherits the fully qualified ICommand and declares nothing more.
    /// </summary>
    [ComImport, Guid("B7674BF2-B5C7-4645-B394-7351C048799A"), CoClass(typeof(ControlsMapCreateBookmarkCommandClass))]
    public interface ControlsMapCreateBookmarkCommand : ESRI.ArcGIS.SystemUI.ICommand
    {
    }
}
