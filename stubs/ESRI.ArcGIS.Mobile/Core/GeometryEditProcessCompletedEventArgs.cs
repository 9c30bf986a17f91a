// Stand-in for the mobile GIS SDK: GeometryEditProcessCompletedEventArgs (ESRI.ArcGIS.Mobile).
using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.Mobile
{
    public class GeometryEditProcessCompletedEventArgs : EventArgs
    {
    }
}
