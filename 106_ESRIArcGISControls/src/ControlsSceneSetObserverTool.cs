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
    /// Gives ControlsSceneSetObserverToolClass a type that can be instantiated with new, through
    /// CoClass; the interface contributes only its Guid and the ICommand members it inherits.
    /// </summary>
    [ComImport, Guid("75B8E2C6-8DF3-4D44-BAE1-6FAFD753D1C8"), CoClass(typeof(ControlsSceneSetObserverToolClass))]
    public interface ControlsSceneSetObserverTool : ESRI.ArcGIS.SystemUI.ICommand
    {
    }
}
