/*
 * Event data carrying a collection of graphics for features.
 */
using ESRI.ArcGIS.Client;
using System;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    public class FeatureGraphicsEventArgs : EventArgs
    {
        public GraphicCollection Graphics;
    }
}
