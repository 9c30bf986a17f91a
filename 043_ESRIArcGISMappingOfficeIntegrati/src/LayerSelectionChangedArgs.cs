/*
 * Event data for a layer selection change; the constructor stores the previously selected layer,
 * which may be null.
 */
using ESRI.ArcGIS.Client;
using System;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    public class LayerSelectionChangedArgs : EventArgs
    {
        public LayerSelectionChangedArgs(Layer oldLayer)
        {
            OldLayer = oldLayer;
        }

        public Layer OldLayer;
    }
}
