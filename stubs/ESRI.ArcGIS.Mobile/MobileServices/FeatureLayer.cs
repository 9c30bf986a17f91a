// Stand-in for the mobile GIS SDK: FeatureLayer (ESRI.ArcGIS.Mobile.MobileServices).
using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.Mobile.MobileServices
{
    public class FeatureLayer
    {
    }
}
