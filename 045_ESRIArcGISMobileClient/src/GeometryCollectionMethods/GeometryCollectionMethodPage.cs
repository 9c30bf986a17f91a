/*
 * Offers the ways to collect a feature's geometry (GPS averaging, GPS streaming, sketching on the
 * map, typed XY) as rows of a ListViewActionItemPage. The base page asks GetKnownActionItems for
 * the rows. It then calls OnCreatingActionItems, which here also raises a static event so outside
 * code can add methods. Last, GetDefaultSelectedItem picks the highlighted row. Each action
 * creates a new collection method object and starts it on the feature's geometry. The page
 * remembers, per feature type, the row last activated on this instance and reuses it as the
 * default selection.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ESRI.ArcGIS.Mobile.Client.Controls;
using ESRI.ArcGIS.Mobile.Client.Gps;
using System.IO;
using ESRI.ArcGIS.Mobile.Client.Properties;
using ESRI.ArcGIS.Mobile.Geometries;
using ESRI.ArcGIS.Mobile.FeatureCaching;

namespace ESRI.ArcGIS.Mobile.Client.GeometryCollectionMethods
{
	public class GeometryCollectionMethodPage : Pages.ListViewActionItemPage
	{
        /// <summary>
        /// The feature must not be null, because building the list and choosing its default both
        /// read Feature.FeatureSource and Feature.FeatureType.
        /// </summary>
        public GeometryCollectionMethodPage(Feature feature)
        {
            this.InitializeComponent();
            this.SmallIcon = ESRI.ArcGIS.Mobile.Client.Utility.GetResourceIcon("CollectFeatures", IconSize.Small);

            this.Feature = feature;

            m_averageLvi = new ExtendedListViewItem(Properties.Resources.AverageGpsPositions);
            m_averageLvi.SecondaryStrings.Add(Properties.Resources.AverageGpsPositions);
            m_averageLvi.Image = Utility.GetResourceIcon("AverageGPS", IconSize.Large);

            m_streamLvi = new ExtendedListViewItem(Properties.Resources.StreamGpsPositions);
            m_streamLvi.SecondaryStrings.Add(Properties.Resources.StreamGpsPositions);
            m_streamLvi.Image = Utility.GetResourceIcon("StreamGPS", IconSize.Large);

            m_sketchLvi = new ExtendedListViewItem(Properties.Resources.CollectUsingMap);
            m_sketchLvi.SecondaryStrings.Add(Properties.Resources.CollectUsingMap);
            m_sketchLvi.Image = Utility.GetResourceIcon("CollectWithMap", IconSize.Large);

            m_xyLvi = new ExtendedListViewItem(Properties.Resources.CollectUsingXY);
            m_xyLvi.SecondaryStrings.Add(Properties.Resources.CollectUsingXYLocations);
            m_xyLvi.Image = Utility.GetResourceIcon("CollectWithXY", IconSize.Large);

            // Each list item is tied to one private method. FindAssociatedAction and the default
            // selection later match rows by these exact instances.
            this.m_averageActionItem = new ListViewActionItem("AverageGPS", m_averageLvi, this.Average);
            this.m_streamActionItem = new ListViewActionItem("StreamGPS", m_streamLvi, this.Stream);
            this.m_sketchActionItem = new ListViewActionItem("Sketch", m_sketchLvi, this.CollectWithSketch);
            this.m_enterXYActionItem = new ListViewActionItem("XY", m_xyLvi, this.EnterXY);
        }

		public Feature Feature { get; set; }

        protected override IList<ListViewActionItem> GetKnownActionItems()
        {
            List<ListViewActionItem> kai = new List<ListViewActionItem>();
            kai.Add(this.m_averageActionItem);
            // Streaming is left out for points. A point feature gets three rows (averaging,
            // sketch, XY), and any other geometry type gets four.
            if (this.Feature.FeatureSource.GeometryType != GeometryType.Point) kai.Add(this.m_streamActionItem);
            kai.Add(this.m_sketchActionItem);
            kai.Add(this.m_enterXYActionItem);
            return kai;
        }

        protected override ExtendedListViewItem GetDefaultSelectedItem()
        {
            // A row activated before for the same feature type takes priority over the choice
            // based on the GPS state.
            if (m_lastActivatedItems.ContainsKey(Feature.FeatureType))
            {
                return m_lastActivatedItems[Feature.FeatureType];
            }
            else
            {
                GpsConnectionManager manager = (GpsConnectionManager)MobileApplication.Current.GpsConnectionManager;
                // With an open GPS connection the default follows geometry type: point and polygon
                // get averaging, polyline gets streaming. Any other type returns null, leaving the
                // base page to select its first row.
                if (manager.Connection.IsOpen)
                {
                    if (this.Feature.FeatureSource.GeometryType == GeometryType.Point)
                    {
                        return this.m_averageLvi;
                    }
                    else if (this.Feature.FeatureSource.GeometryType == GeometryType.Polyline)
                    {
                        return this.m_streamLvi;
                    }
                    else if (this.Feature.FeatureSource.GeometryType == GeometryType.Polygon)
                    {
                        return this.m_averageLvi;
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    // Without an open GPS connection, sketching on the map is the default.
                    return this.m_sketchLvi;
                }
            }
        }

        /// <summary>
        /// The base page calls this only when no action items were built, so collection then falls
        /// back to sketching.
        /// </summary>
        protected internal override void DoDefaultAction()
        {
            this.CollectWithSketch();
        }

        protected override void OnItemActivated(ExtendedListViewItem activatedLvi)
        {
            base.OnItemActivated(activatedLvi);
            // This is recorded after the base has run the row's action. It overwrites any earlier
            // entry for the same feature type.
            m_lastActivatedItems[Feature.FeatureType] = activatedLvi;
        }

        protected override void OnCreatingActionItems()
        {
            base.OnCreatingActionItems();

            // Handlers get the same ActionItems list the page is about to display, so items they
            // add appear as rows and count toward the base page's zero/one/many decision.
            if (CreatingGeometryCollectionMethods != null)
            {
                CreatingGeometryCollectionMethods(this, new ActionItemEventArgs<ListViewActionItem>(this.ActionItems, this));
            }
        }


        /// <summary>
        /// The event is static, so one subscription adds its methods to every
        /// GeometryCollectionMethodPage, whatever the feature.
        /// </summary>
        public static event ActionItemEventHandler<ListViewActionItem> CreatingGeometryCollectionMethods;

        private void Average()
        {
            // The page keeps no reference to the method object, so the collection runs on its own
            // once started.
            GpsAveragingCollectionMethod method = new GpsAveragingCollectionMethod();
            method.StartGeometryCollection(this.Feature.Geometry);
        }

        private void Stream()
        {
            GpsStreamingCollectionMethod method = new GpsStreamingCollectionMethod();
            method.StartGeometryCollection(this.Feature.Geometry);
        }

        private void CollectWithSketch()
        {
            SketchCollectionMethod method = new SketchCollectionMethod();
            method.StartGeometryCollection(this.Feature.Geometry);
        }

        private void EnterXY()
        {
            EnterXYCollectionMethod method = new EnterXYCollectionMethod();
            method.StartGeometryCollection(this.Feature.Geometry);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Dispose of any components.
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ESRI.ArcGIS.Mobile.Client.GeometryCollectionMethods.GeometryCollectionMethodPage));
            this.SuspendLayout();
            // 
            // RightSoftKey
            // 
            resources.ApplyResources(this.RightSoftKey, "RightSoftKey");
            // 
            // TitleBar
            // 
            resources.ApplyResources(this.TitleBar, "TitleBar");
            // 
            // GeometryCollectionMethodPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.Name = "GeometryCollectionMethodPage";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);
        }

        private ListViewActionItem m_averageActionItem;
        private ListViewActionItem m_streamActionItem;
        private ListViewActionItem m_sketchActionItem;
        private ListViewActionItem m_enterXYActionItem;

        private ExtendedListViewItem m_averageLvi;
        private ExtendedListViewItem m_streamLvi;
        private ExtendedListViewItem m_sketchLvi;
        private ExtendedListViewItem m_xyLvi;

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The dictionary is an instance field, so remembered choices last only as long as this
        /// page object.
        /// </summary>
        private Dictionary<FeatureType, ExtendedListViewItem> m_lastActivatedItems = new Dictionary<FeatureType, ExtendedListViewItem>();
	}
}
