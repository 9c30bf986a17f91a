/*
 * Event data carrying a text message that describes a failure.
 */
using System;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    public class FailedEventArgs:EventArgs
    {
        public string FailedMessage;
    }
}
