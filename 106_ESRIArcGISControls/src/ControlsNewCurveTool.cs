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
    /// Adds no members to ICommand and serves as a type that can be constructed; new
    /// ControlsNewCurveTool() is compiled into creating ControlsNewCurveToolClass, which COM
    /// identifies by the attribute's Guid.
    /// </summary>
    [ComImport, Guid("0972D3CC-6C7E-4FC3-94A8-E2D38316B12E"), CoClass(typeof(ControlsNewCurveToolClass))]
    public interface ControlsNewCurveTool : ESRI.ArcGIS.SystemUI.ICommand
    {
    }
}
