/*
 * Event data for a published layer: its name, Url and output fields.
 */
using System;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    public class LayerPublishedEventArgs : EventArgs
    {
        public String Name { get; set; }

        public String Url { get; set; }

        public String[] OutFields { get; set; }
    }
}
