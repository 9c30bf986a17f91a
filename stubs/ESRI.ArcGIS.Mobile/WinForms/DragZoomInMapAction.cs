// Stand-in for the mobile GIS SDK: DragZoomInMapAction (ESRI.ArcGIS.Mobile.WinForms).
using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.Mobile.WinForms
{
    public class DragZoomInMapAction : DragRectangleMapAction
    {
    }
}
