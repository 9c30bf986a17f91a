// Stand-in for the mobile GIS SDK: MobileCacheMapLayer (ESRI.ArcGIS.Mobile.FeatureCaching).
using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.Mobile.FeatureCaching
{
    public class MobileCacheMapLayer
    {
    }
}
