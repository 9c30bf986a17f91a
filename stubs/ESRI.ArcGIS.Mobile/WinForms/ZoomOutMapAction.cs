// Stand-in for the mobile GIS SDK: ZoomOutMapAction (ESRI.ArcGIS.Mobile.WinForms).
using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.Mobile.WinForms
{
    public class ZoomOutMapAction : MapAction
    {
    }
}
