// Written from its callers.
using System;
using System.Windows.Controls;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// The configuration a provider read: a UserControl whose content is the map.
    /// </summary>
    public class GetConfigurationCompletedEventArgs : EventArgs
    {
        public UserControl Configuration { get; set; }

        public object UserState { get; set; }
    }
}
