using System;
using System.Windows;
using System.Windows.Controls;

namespace ESRI.ArcGISExplorer.MapCenter
{
    /// <summary>
    /// A row of page buttons under a result list; pages are zero-based and a click raises
    /// PageClick with the page asked for.
    /// </summary>
    public class PagerControl : UserControl
    {
        private readonly StackPanel _panel = new StackPanel() { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Center };
        private int _pageCount;
        private int _currentPage;

        public event EventHandler<PageEventArgs> PageClick;

        public PagerControl()
        {
            Content = _panel;
        }

        public int PageCount
        {
            get { return _pageCount; }
            set { _pageCount = value; Build(); }
        }

        public int CurrentPage
        {
            get { return _currentPage; }
            set { _currentPage = value; Build(); }
        }

        private void Build()
        {
            _panel.Children.Clear();
            Visibility = _pageCount > 1 ? Visibility.Visible : Visibility.Collapsed;
            for (int page = 0; page < _pageCount; page++)
            {
                Button button = new Button() { Content = (page + 1).ToString(), Tag = page, Margin = new Thickness(2), MinWidth = 24 };
                button.IsEnabled = page != _currentPage;
                button.Click += delegate(object sender, RoutedEventArgs e)
                {
                    if (PageClick != null)
                        PageClick(this, new PageEventArgs() { Page = (int)((Button)sender).Tag });
                };
                _panel.Children.Add(button);
            }
        }
    }
}
