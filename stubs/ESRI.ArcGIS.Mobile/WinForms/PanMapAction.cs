// Stand-in for the mobile GIS SDK: PanMapAction (ESRI.ArcGIS.Mobile.WinForms).
using System;

namespace ESRI.ArcGIS.Mobile.WinForms
{
    /// <summary>
    /// Map action that moves the map with the pointer.
    /// </summary>
    public class PanMapAction : MapAction
    {
    }
}
