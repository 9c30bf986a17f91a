// Stand-in for the mobile GIS SDK: MobileCacheMapLayerDefinition (ESRI.ArcGIS.Mobile.FeatureCaching).
using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.Mobile.FeatureCaching
{
    public class MobileCacheMapLayerDefinition
    {
    }
}
