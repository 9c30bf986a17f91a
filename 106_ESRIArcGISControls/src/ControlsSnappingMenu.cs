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
    /// Lets new ControlsSnappingMenu() create the ControlsSnappingMenuClass COM object through the
    /// CoClass attribute; unlike its neighbours it extends IMenuDef rather than ICommand and adds
    /// no members.
    /// </summary>
    [ComImport, Guid("CE514C94-52FE-41CD-A1E5-A545417A9A3F"), CoClass(typeof(ControlsSnappingMenuClass))]
    public interface ControlsSnappingMenu : IMenuDef
    {
    }
}
