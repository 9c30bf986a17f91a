// Stand-in for the mobile GIS SDK: GpsQualityFilter (ESRI.ArcGIS.Mobile.Gps).
using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.Mobile.Gps
{
    public class GpsQualityFilter
    {
    }
}
