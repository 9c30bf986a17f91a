using System;
using System.Windows;
using System.Windows.Controls;

namespace ESRI.ArcGIS.Mobile.ClientManager.TemplateSelectors
{
    /// <summary>
    /// Asks the handler for the data template that shows an item; the handler sets Template and
    /// marks the request Handled.
    /// </summary>
    public class DataTemplateRequestedEventArgs : EventArgs
    {
        public DataTemplateRequestedEventArgs(object item, ItemsControl itemsControl)
        {
            Item = item;
            ItemsControl = itemsControl;
        }

        public object Item { get; private set; }

        public ItemsControl ItemsControl { get; private set; }

        public DataTemplate Template { get; set; }

        public bool Handled { get; set; }
    }
}
