/*
 * Code-behind for a panel that lists search categories from a SearchViewModel taken from its
 * DataContext once loaded. If the view model has no categories, default ones are loaded into it.
 * When the view model reports a new SearchGroupCategories value, the list is redrawn. A click on a
 * category is passed to the view model, and the list selection is then cleared.
 */
using System.ComponentModel;

using ESRI.ArcGIS.Client.Portal;

using Microsoft.Win32;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

using ESRI.ArcGIS.Client;
using ESRI.ArcGIS.Client.Geometry;

using Brushes = System.Windows.Media.Brushes;
using Color = System.Windows.Media.Color;
using Colors = System.Windows.Media.Colors;
using ESRI.ArcGIS.Client.Toolkit;
using ESRI.ArcGIS.Client.Toolkit.DataSources;
using ESRI.ArcGIS.Client.Tasks;
using System.Windows.Interactivity;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    public partial class SearchCategoriesPanel : UserControl, INotifyPropertyChanged
    {
        #region Properties

        /// <summary>
        /// Stays null until Loaded runs, and also if DataContext is not a SearchViewModel; the
        /// handlers below then do nothing.
        /// </summary>
        public SearchViewModel _vm;

        #endregion        

        #region Constructors

        public SearchCategoriesPanel()
        {
            InitializeComponent();

            Loaded += delegate
            {
                // Note: DataContext isn't set in constructor
                _vm = DataContext as SearchViewModel;
                if (_vm != null)
                {
                    if (_vm.SearchGroupCategories == null || _vm.SearchGroupCategories.Count <= 0)
                    {
                        // If no categories are defined use default ones.
                        MapEnrichmentSupport.LoadMapEnrichmentCategories(_vm);
                    }
                    _vm.PropertyChanged += OnViewModelPropertyChanged;
                }
            };
        }

        #endregion

        #region Event Handlers

        private void OnViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Refresh redraws the list from its items, so the categories loaded by default or set
            // later appear.
            if (e.PropertyName == "SearchGroupCategories" && listboxCategories != null && listboxCategories.Items != null)
            {
                listboxCategories.Items.Refresh();
            }
        }

        private void OnCategorySelected(object sender, SelectionChangedEventArgs e)
        {
            if (_vm != null && e.AddedItems != null && e.AddedItems.Count > 0)
            {
                _vm.OnCategorySelected(e.AddedItems[0] as SearchViewModel.SearchCategoryItem);
                // Clearing lets the same category be picked again. It raises SelectionChanged
                // again with no added items, which the Count check above ignores.
                listboxCategories.SelectedItems.Clear();
            }
        }

        #endregion

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion
    }
}
