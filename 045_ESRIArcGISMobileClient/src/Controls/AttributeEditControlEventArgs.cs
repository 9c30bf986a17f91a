/*
 * Carries the data passed with attribute-editing events: the editing control, the attribute
 * collection and the feature. The constructor sets all three once, and the private setters leave
 * them read-only to handlers.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using ESRI.ArcGIS.Mobile.Client.Controls;
using System.Drawing.Imaging;
using WebCamLib;

namespace ESRI.ArcGIS.Mobile.Client.Controls
{
    public class AttributeEditControlEventArgs : EventArgs
    {
        public AttributeEditControlEventArgs(AttributeEditControl control, ObservableCollection<FeatureAttribute> attributes, Feature feature)
        {
            Attributes = attributes;
            Control = control;
            Feature = feature;
        }

        public ObservableCollection<FeatureAttribute> Attributes { get; private set; }

        public AttributeEditControl Control { get; private set; }

        public Feature Feature { get; private set; }
    }
}
