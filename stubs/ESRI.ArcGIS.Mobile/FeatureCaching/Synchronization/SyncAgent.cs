// Stand-in for the mobile GIS SDK: SyncAgent (ESRI.ArcGIS.Mobile.FeatureCaching.Synchronization).
using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.Mobile.FeatureCaching.Synchronization
{
    public class SyncAgent
    {
    }
}
