/*
 * Carries the FeatureLayer that an editing event refers to; it is set once, at construction.
 */
using System;

namespace ESRI.ArcGIS.Client.FeatureService.Editing
{
  internal class EditFeatureLayerEventArgs : EventArgs
  {
    public FeatureLayer FeatureLayer { get; private set; }

    internal EditFeatureLayerEventArgs(FeatureLayer featureLayer)
    {
      FeatureLayer = featureLayer;
    }
  }
}
