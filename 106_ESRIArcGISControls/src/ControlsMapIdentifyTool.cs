// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using System.ComponentModel;
using ESRI.ArcGIS.Controls;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Controls
{
    /// <summary>
    /// Empty interface over ICommand, flagged ComImport with its Guid; CoClass lets code
    /// instantiate ControlsMapIdentifyToolClass by writing new ControlsMapIdentifyTool(), and the
    /// object is reached through ICommand members.
    /// </summary>
    [ComImport, Guid("FEBC9E32-8786-4AC7-9931-813F01EF2115"), CoClass(typeof(ControlsMapIdentifyToolClass))]
    public interface ControlsMapIdentifyTool : ICommand
    {
    }
}
