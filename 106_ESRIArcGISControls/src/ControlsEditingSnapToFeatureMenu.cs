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
    /// Declares a COM interface that inherits IMenuDef and adds nothing; CoClass makes new
    /// ControlsEditingSnapToFeatureMenu() construct ControlsEditingSnapToFeatureMenuClass behind
    /// this interface.
    /// </summary>
    [ComImport, Guid("93C0796A-769C-4EB6-A779-FCBE85EB2B1F"), CoClass(typeof(ControlsEditingSnapToFeatureMenuClass))]
    public interface ControlsEditingSnapToFeatureMenu : IMenuDef
    {
    }
}
