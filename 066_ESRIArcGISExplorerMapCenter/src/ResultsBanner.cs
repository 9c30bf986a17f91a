using System;
using System.Windows;
using System.Windows.Controls;

namespace ESRI.ArcGISExplorer.MapCenter
{
    /// <summary>
    /// Header above a result list: what was searched, which results show, and the sort choice.
    /// A sort index below 0 hides the sort box.
    /// </summary>
    public class ResultsBanner : UserControl
    {
        private readonly TextBlock _title = new TextBlock() { FontWeight = FontWeights.Bold, Margin = new Thickness(4) };
        private readonly TextBlock _range = new TextBlock() { Margin = new Thickness(4) };
        private readonly ComboBox _sortCombo = new ComboBox() { Margin = new Thickness(4), MinWidth = 100 };

        public event RoutedEventHandler SortUpdated;

        public ResultsBanner()
        {
            DockPanel panel = new DockPanel();
            DockPanel.SetDock(_sortCombo, Dock.Right);
            panel.Children.Add(_sortCombo);
            panel.Children.Add(_title);
            panel.Children.Add(_range);
            _sortCombo.Items.Add("Relevance");
            _sortCombo.Items.Add("Title");
            _sortCombo.Items.Add("Owner");
            _sortCombo.Items.Add("Rating");
            _sortCombo.Items.Add("Views");
            _sortCombo.Items.Add("Date");
            _sortCombo.SelectionChanged += delegate(object sender, SelectionChangedEventArgs e)
            {
                if (SortUpdated != null && _sortCombo.IsKeyboardFocusWithin)
                    SortUpdated(this, new RoutedEventArgs());
            };
            Content = panel;
        }

        public ComboBox SortCombo
        {
            get { return _sortCombo; }
        }

        /// <summary>
        /// next is the start of the next page (-1 at the end), total the number of results (-1
        /// unknown), start the 1-based first result shown.
        /// </summary>
        public void Init(string query, string staticText, string title, int next, int total, int start, int sortType)
        {
            _title.Text = string.IsNullOrEmpty(query) ? title : staticText + " \"" + query + "\"";
            if (total > 0 && start > 0)
            {
                int last = next > 0 ? next - 1 : total;
                _range.Text = start + " - " + last + " / " + total;
            }
            else
            {
                _range.Text = total == 0 ? "0" : string.Empty;
            }
            if (sortType < 0)
            {
                _sortCombo.Visibility = Visibility.Collapsed;
            }
            else
            {
                _sortCombo.Visibility = Visibility.Visible;
                _sortCombo.SelectedIndex = Math.Min(sortType, _sortCombo.Items.Count - 1);
            }
        }
    }
}
