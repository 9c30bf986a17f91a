/*
 * Extends StackPanel with a PageSize dependency property, which defaults to 10, so the page size
 * can be set or bound in markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    internal class SearchResultsPanel : StackPanel
    {
        /// <summary>
        /// Identifies the PageSize dependency property.
        /// </summary>
        public static readonly DependencyProperty PageSizeProperty =
            DependencyProperty.Register("PageSize", typeof(int), typeof(SearchResultsPanel), new PropertyMetadata(10));

        public int PageSize
        {
            get { return (int)GetValue(PageSizeProperty); }
            set { SetValue(PageSizeProperty, value); }
        }
    }
}
