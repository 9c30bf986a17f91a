using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.WorkList
{
    /// <summary>
    /// The feature actions about to be offered for a feature on a page; listeners may add,
    /// remove or reorder them.
    /// </summary>
    public class FeatureActionEventArgs : EventArgs
    {
        public FeatureActionEventArgs(Feature feature, IFeatureActionPage context, IList<FeatureActionItem> featureActions)
        {
            Feature = feature;
            Context = context;
            FeatureActions = featureActions;
        }

        public Feature Feature { get; private set; }

        public IFeatureActionPage Context { get; private set; }

        public IList<FeatureActionItem> FeatureActions { get; private set; }
    }
}
