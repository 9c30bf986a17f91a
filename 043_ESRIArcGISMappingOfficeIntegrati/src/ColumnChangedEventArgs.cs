/*
 * Event data that names the changed Column and which of its properties changed.
 */
using System;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    public class ColumnChangedEventArgs : EventArgs
    {
        public Column Column { get; set; }

        public string PropertyName { get; set; }
    }

}
