using System.Windows;
using System.Windows.Controls;

namespace ESRI.ArcGIS.Mobile.ClientManager.TemplateSelectors
{
    /// <summary>
    /// Lets the owner of a list choose each item's template: it raises DataTemplateRequested and
    /// uses the template the handler sets.
    /// </summary>
    public class DataTemplateRequestedSelector : DataTemplateSelector
    {
        public event DataTemplateRequestedEventHandler DataTemplateRequested;

        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            DataTemplateRequestedEventHandler handler = DataTemplateRequested;
            if (handler == null)
                return base.SelectTemplate(item, container);
            DataTemplateRequestedEventArgs args = new DataTemplateRequestedEventArgs(item, ItemsControl.ItemsControlFromItemContainer(container));
            handler(this, args);
            return args.Template;
        }
    }
}
