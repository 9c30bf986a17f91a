// Stand-in for the mobile GIS SDK: GpsDisplay (ESRI.ArcGIS.Mobile.Gps).
using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.Mobile.Gps
{
    public class GpsDisplay
    {
    }
}
