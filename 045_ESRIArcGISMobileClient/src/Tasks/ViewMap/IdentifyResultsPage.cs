/*
 * Builds a search envelope from a tapped screen point, a map coordinate or a given envelope, and
 * on load fills a list with the features that intersect it. Only feature sources that have source
 * info, are not disabled and are visible are searched. The list's data source is the same
 * collection the query refills, and the feature-action interface hands out that collection too, so
 * deletes and cancelled edits rerun the query in place. Browsing on the map reuses one browse
 * layer and one page built over that collection, each created on first use.
 */
using System;
using System.Drawing;
using ESRI.ArcGIS.Mobile.Client.Map;
using ESRI.ArcGIS.Mobile.Client.Pages;
using ESRI.ArcGIS.Mobile.FeatureCaching;
using ESRI.ArcGIS.Mobile.Geometries;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.ViewMap
{
    /// <summary>
    /// Lists the features of the project's enabled layers found at the tapped place or within
    /// the dragged rectangle; activating one offers its feature actions.
    /// </summary>
    public class IdentifyResultsPage : ListViewPage, IFeatureActionPage
    {
        // Width in pixels of the square searched around a tapped point.
        private const int Tolerance = 20;

        /// <summary>
        /// The search area, fixed at construction; every run of the query uses it unchanged.
        /// </summary>
        private readonly Envelope m_envelope;
        /// <summary>
        /// One collection for the page's whole lifetime: it is bound as the list's DataSource,
        /// returned by Results and Features, and wrapped by the browse layer, so it is cleared and
        /// refilled rather than replaced.
        /// </summary>
        private readonly FeatureCollection<Feature> m_features = new FeatureCollection<Feature>();
        /// <summary>
        /// Both the layer and its map page are created by BrowseOnMap on first use and kept
        /// afterwards.
        /// </summary>
        private FeatureBrowseLayer<Feature> m_browseLayer;
        private BrowseMapPage m_browseMapPage;

        internal IdentifyResultsPage(Envelope envelope)
        {
            if (envelope == null)
                throw new ArgumentNullException("envelope");
            m_envelope = envelope;
            Title = Properties.Resources.Identify;
            SmallIcon = Utility.GetResourceIcon("Identify", IconSize.Small);
            DataSource = m_features;
            ItemActivated += ListViewItemActivated;
        }

        /// <summary>
        /// Centres a Tolerance-wide square on the point: a tap at (100, 200) gives a rectangle with
        /// origin (90, 190) and size 20, so it spans x 90–110 and y 190–210. The map then converts
        /// that rectangle to a map envelope.
        /// </summary>
        internal IdentifyResultsPage(System.Drawing.Point screenPoint)
            : this(MobileApplication.Current.Project.Map.ToMap(new Rectangle(screenPoint.X - Tolerance / 2, screenPoint.Y - Tolerance / 2, Tolerance, Tolerance)))
        {
        }

        /// <summary>
        /// Converts the coordinate to a screen point first, so the search area is the same pixel
        /// square around its place on screen, whatever the map scale.
        /// </summary>
        internal IdentifyResultsPage(Coordinate coordinate)
            : this(MobileApplication.Current.Project.Map.ToClient(coordinate))
        {
        }

        protected override void OnLoad(EventArgs e)
        {
            // The collection is filled before the base load runs.
            RunQuery();
            base.OnLoad(e);
        }

        /// <summary>
        /// Fills the list with the features of every enabled layer meeting the search area.
        /// </summary>
        internal void RunQuery()
        {
            // Clearing first lets the query run again, after a delete or cancelled edit, without
            // duplicating features.
            m_features.Clear();
            foreach (FeatureSource featureSource in MobileApplication.Current.Project.EnumerateFeatureSources())
            {
                FeatureSourceInfo info = MobileApplication.Current.Project.FindFeatureSourceInfo(featureSource);
                // Sources with no info, a disabled operation or hidden visibility are skipped.
                if (info == null || info.OperationId == FeatureSourceOperationIds.Disabled || !info.Visible)
                    continue;
                QueryFilter filter = new QueryFilter(m_envelope, GeometricRelationshipType.Intersect);
                // The reader is disposed per source, even when reading throws.
                using (FeatureDataReader reader = new FeatureDataReader(featureSource, filter, Feature.GetRequiredColumnsForFeature(featureSource)))
                {
                    while (reader.Read())
                        m_features.AddFeature(new Feature(reader));
                }
            }
            // The title reports how many features were found across all searched sources.
            Title = string.Format(Properties.Resources.FeaturesIdentifiedFormatString, m_features.Count);
        }

        internal FeatureCollection<Feature> Results
        {
            get { return m_features; }
        }

        private void ListViewItemActivated(object sender, EventArgs e)
        {
            // A selection that is not a Feature, or no selection at all, does nothing.
            Feature feature = SelectedItem as Feature;
            if (feature != null)
                MobileApplication.Current.Project.ShowFeatureActionItems(feature, this);
        }

        #region IFeatureActionPage Members

        void IFeatureActionPage.NotifySelectedFeatureDeleted()
        {
            RunQuery();
        }

        bool IFeatureActionPage.AllowAttributeEditing
        {
            get { return true; }
        }

        bool IFeatureActionPage.SupportsSystemFeatureAction(SystemFeatureActionType sfat)
        {
            return sfat == SystemFeatureActionType.ViewFeature ||
                sfat == SystemFeatureActionType.EditFeature ||
                sfat == SystemFeatureActionType.BrowseOnMap ||
                sfat == SystemFeatureActionType.NavigateTo ||
                sfat == SystemFeatureActionType.AddToWorkList ||
                sfat == SystemFeatureActionType.Delete;
        }

        FeatureCollection<Feature> IFeatureActionPage.Features
        {
            get { return m_features; }
        }

        void IFeatureActionPage.NotifySelectedFeatureRemoved()
        {
        }

        void IFeatureActionPage.BrowseOnMap()
        {
            if (m_browseLayer == null)
                m_browseLayer = new FeatureBrowseLayer<Feature>(Properties.Resources.Identify, m_features);
            if (m_browseMapPage == null)
                m_browseMapPage = new BrowseMapPage(m_browseLayer);
            // The layer wraps the same collection as the list, so the list's selected index picks
            // the same feature on the map.
            m_browseLayer.SelectedIndex = SelectedIndex;
            MobileApplication.Current.Transition(m_browseMapPage);
        }

        void IFeatureActionPage.NotifyCancelledEditsOnSelectedFeature()
        {
            RunQuery();
        }

        #endregion
    }
}
