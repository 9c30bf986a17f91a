/*
 * Defines the handler signature for events carrying DataTemplateRequestedEventArgs.
 */
using System.Windows;

namespace ESRI.ArcGIS.Mobile.ClientManager.TemplateSelectors
{
    public delegate void DataTemplateRequestedEventHandler(object sender, DataTemplateRequestedEventArgs e);
}
