// Stand-in for the mobile GIS SDK: FeaturesChangedEventArgs (ESRI.ArcGIS.Mobile).
using System;
using System.Collections.Generic;
using ESRI.ArcGIS.Mobile.FeatureCaching;

namespace ESRI.ArcGIS.Mobile
{
    public class FeaturesChangedEventArgs : EventArgs
    {
        public FeaturesChangedEventArgs(FeatureSource featureSource, FeaturesChangedType featuresChangedType, IList<int> fids, IList<int> newFids)
        {
            FeatureSource = featureSource;
            FeaturesChangedType = featuresChangedType;
            Fids = fids ?? new List<int>();
            NewFids = newFids ?? Fids;
        }

        public FeatureSource FeatureSource { get; private set; }

        public FeaturesChangedType FeaturesChangedType { get; private set; }

        public IList<int> Fids { get; private set; }

        /// <summary>
        /// Ids after the change (differ from Fids only when ids were reassigned).
        /// </summary>
        public IList<int> NewFids { get; private set; }
    }
}
