/*
 * Queries every feature source of every mobile cache in the project for features intersecting an
 * envelope. The results go into an ObservableCollection bound to a ListBox, so each added feature
 * appears as it is found. Loading the page runs the query with the map's extent, and
 * double-clicking a result opens the selected feature's attributes page.
 */
using System.Collections.ObjectModel;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using ESRI.ArcGIS.Mobile.Client.Pages;
using ESRI.ArcGIS.Mobile.FeatureCaching;
using ESRI.ArcGIS.Mobile.Geometries;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.ViewMap
{
    /// <summary>
    /// Lists the features of the project's layers inside the map's current extent each time the
    /// page is shown; opening one shows its attributes.
    /// </summary>
    public class IdentifyResultsPage : MobileApplicationPage
    {
        private readonly ObservableCollection<Feature> _features = new ObservableCollection<Feature>();
        private readonly ListBox _listBox = new ListBox();

        public IdentifyResultsPage()
        {
            // Bound once; Identify changes the collection's contents rather than replacing it, so
            // the binding stays valid.
            _listBox.ItemsSource = _features;
            _listBox.MouseDoubleClick += ListBox_MouseDoubleClick;
            Content = _listBox;

            Title = Properties.Resources.IdentifyResults;
            BackCommands.Add(BackCommand);
            Loaded += IdentifyResultsPage_Loaded;
        }

        public ObservableCollection<Feature> Features
        {
            get { return _features; }
        }

        /// <summary>
        /// Fills the list with the features that intersect the envelope.
        /// </summary>
        public void Identify(Envelope envelope)
        {
            // Cleared first, so with no project or no envelope the list ends up empty rather than
            // keeping earlier results.
            _features.Clear();
            Project project = MobileApplication.Current.Project;
            if (project == null || envelope == null)
                return;
            foreach (MobileCache mobileCache in project.EnumerateMobileCaches())
            {
                foreach (FeatureSource featureSource in mobileCache.FeatureSources)
                {
                    // Runs one query per feature source; each returned row is cast to
                    // FeatureDataRow and wrapped in a new Feature.
                    FeatureDataTable table = featureSource.GetDataTable(new QueryFilter(envelope, GeometricRelationshipType.Intersect));
                    foreach (DataRow row in table.Rows)
                        _features.Add(new Feature((FeatureDataRow)row));
                }
            }
        }

        protected override void OnBackCommandExecute()
        {
            // Returns to whichever page was set as PreviousPage.
            MobileApplication.Current.Transition(PreviousPage);
        }

        private void IdentifyResultsPage_Loaded(object sender, RoutedEventArgs e)
        {
            // Without a map nothing is queried, and the earlier list stays as it was.
            if (MobileApplication.Current.Map != null)
                Identify(MobileApplication.Current.Map.Extent);
        }

        private void ListBox_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            Feature feature = _listBox.SelectedItem as Feature;
            // A double-click that leaves nothing selected is ignored.
            if (feature == null)
                return;
            ViewFeatureAttributesPage page = new ViewFeatureAttributesPage();
            page.Feature = feature;
            MobileApplication.Current.Transition(page);
        }
    }
}
