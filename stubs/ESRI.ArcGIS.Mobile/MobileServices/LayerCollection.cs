// Stand-in for the mobile GIS SDK (previous generation): LayerCollection (ESRI.ArcGIS.Mobile.MobileServices).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace ESRI.ArcGIS.Mobile.MobileServices
{
    /// <summary>
    /// The layers of a mobile cache, also found by name (case ignored; null when there is none).
    /// </summary>
    public class LayerCollection : ReadOnlyCollection<Layer>
    {
        public LayerCollection(IList<Layer> layers)
            : base(layers)
        {
        }

        public Layer this[string name]
        {
            get
            {
                foreach (Layer layer in this)
                {
                    if (string.Equals(layer.Name, name, StringComparison.OrdinalIgnoreCase))
                        return layer;
                }
                return null;
            }
        }
    }
}
