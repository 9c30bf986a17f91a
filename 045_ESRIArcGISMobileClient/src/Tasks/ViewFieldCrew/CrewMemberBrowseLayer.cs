/*
 * Turns a list of crew-member features into a browse layer whose selection is an index into that
 * list. The Count and SelectedLocation members treat a null list or an out-of-range index as
 * "nothing". EnsureSelectedItemVisibility zooms the map so that both the selected feature and the
 * viewer's own position are visible. That position comes from a live GPS fix when there is one, or
 * else from the crew feature matching the current identity.
 */
using System;
using System.Collections.Generic;
using ESRI.ArcGIS.Mobile.Client;
using ESRI.ArcGIS.Mobile.Client.Gps;
using ESRI.ArcGIS.Mobile.Client.Map;
using ESRI.ArcGIS.Mobile.Geometries;
using ESRI.ArcGIS.Mobile.Gps;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.ViewFieldCrew
{
    internal class CrewMemberBrowseLayer : BrowseLayer
    {
        #region Constructors

        internal CrewMemberBrowseLayer(string layerName, IList<CrewMemberFeature> featureList) :
          base(layerName)
        {
            m_featureList = featureList;
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Scans the list for the feature whose UserId equals the current identity's UniqueID and
        /// caches the first match. When nothing matches it returns null, and the next call scans
        /// again.
        /// </summary>
        public CrewMemberFeature CurrentUserFeature
        {
            get
            {
                if (_currentUserFeature != null) return _currentUserFeature;

                foreach (CrewMemberFeature feature in m_featureList)
                {
                    if (feature.UserId == MobileApplication.Current.Project.IdentityManager.CurrentIdentity.UniqueID)
                    {
                        _currentUserFeature = feature; //Caching the feature.
                        return _currentUserFeature;
                    }
                }
                return null;
            }
        }

        public IList<CrewMemberFeature> FeatureList
        {
            get { return m_featureList; }
            // Resets the selection to -1 so an index into the old list cannot point into the new
            // one.
            set
            {
                m_featureList = value;
                SelectedIndex = -1;
            }
        }

        public override ILocation SelectedLocation
        {
            get
            {
                if (m_featureList == null) return null;
                if (SelectedIndex < 0) return null;
                if (SelectedIndex >= m_featureList.Count) return null;
                // The feature itself is returned as the selected location.
                return m_featureList[SelectedIndex];
            }
        }

        public override int Count
        {
            get
            {
                if (m_featureList == null) return 0;
                return m_featureList.Count;
            }
        }

        #endregion

        #region Overrides of BrowseLayer

        /// <summary>
        /// Builds an envelope centred on the viewer's position that reaches the selected feature.
        /// Example: the viewer is at (100,100) and the feature's centre is at (40,20). The offsets
        /// are (120,160), which moves a copy of the feature extent so its centre lands at
        /// (160,180), the feature's mirror image across the viewer. The union of both extents is
        /// therefore centred near (100,100). It is resized by 1.20 before becoming the map extent.
        /// </summary>
        public override void EnsureSelectedItemVisibility()
        {
            // Stops when there is no selection, the selection has no geometry, or the map is
            // missing or invalid.
            if (SelectedLocation == null || SelectedLocation.Geometry == null) return;
            if (Map == null || !Map.IsValid) return;

            Coordinate from;
            GpsConnection connection = MobileApplication.Current.GpsConnectionManager.Connection;
            bool gpsOpen = connection != null && connection.IsOpen;
            // A fix counts only if the connection is open and neither latitude nor longitude is
            // NaN.
            bool validGps = gpsOpen && !(double.IsNaN(connection.Latitude) || double.IsNaN(connection.Longitude));
            if (gpsOpen && validGps)
            {
                // The GPS position is converted into map coordinates, with longitude as X and
                // latitude as Y.
                from = Map.SpatialReference.FromGps(new Coordinate(connection.Longitude, connection.Latitude));
            }
            else if (CurrentUserFeature != null)
            {
                // The getter in the condition above has just filled _currentUserFeature. The
                // user's crew feature is assumed to have point geometry.
                from = ((Point)_currentUserFeature.Geometry).Coordinate;
            }
            else
            {
                // With no GPS fix and no crew feature for the user, the base layer's behaviour is
                // used instead.
                base.EnsureSelectedItemVisibility();
                return;
            }

            Coordinate to = (SelectedLocation.Geometry.Extent).Center;
            double offsetX = (from.X - to.X) * 2;
            double offsetY = (from.Y - to.Y) * 2;

            Envelope selectedFeatureWithCrewMemberExtent =
                (new Envelope(SelectedLocation.Geometry.Extent)).Offset(offsetX, offsetY);

            Envelope mapExtent = (SelectedLocation.Geometry.Extent).Union(selectedFeatureWithCrewMemberExtent);

            Envelope zoomEnvelope = mapExtent.Resize(1.20);

            Map.Extent = zoomEnvelope;
            // Listeners are notified of the new extent.
            OnDataChanged(new DataChangedEventArgs(zoomEnvelope));
        }

        #endregion

        #region Fields

        private IList<CrewMemberFeature> m_featureList;
        private CrewMemberFeature _currentUserFeature;

        #endregion
    }
}
