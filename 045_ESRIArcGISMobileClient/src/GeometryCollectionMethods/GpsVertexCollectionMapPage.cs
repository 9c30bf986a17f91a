/*
 * Shows a map page that captures one GPS position and adds it as a vertex to the geometry held by
 * a GpsVertexCollectionMethod. The constructor copies the method's start point, end point and
 * highlighted geometry into the highlight layer. Show works out which collection and attribute
 * pages lie behind it, builds the menus once, and subscribes to the shared GPS connection's change
 * event. A fix that passes the quality check is moved to the map's UI thread and inserted; the
 * page then either hands off to offset collection or completes collection and returns to the
 * collection map page, while Cancel takes the same return path but reports cancellation.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Forms;

using ESRI.ArcGIS.Mobile;
using ESRI.ArcGIS.Mobile.WinForms;
using ESRI.ArcGIS.Mobile.Geometries;
using ESRI.ArcGIS.Mobile.SpatialReferences;
using ESRI.ArcGIS.Mobile.Gps;
using ESRI.ArcGIS.Mobile.FeatureCaching;


using ESRI.ArcGIS.Mobile.Client;
using ESRI.ArcGIS.Mobile.Client.Controls;
using ESRI.ArcGIS.Mobile.Client.GeometryCollectionMethods;
using ESRI.ArcGIS.Mobile.Client.Map;
using ESRI.ArcGIS.Mobile.Client.Pages;
using System.Threading;
using ESRI.ArcGIS.Mobile.Client.Dialogs;
using ESRI.ArcGIS.Mobile.Client.Properties;



namespace ESRI.ArcGIS.Mobile.Client.GeometryCollectionMethods
{
    /// <summary>
    /// GpsVertexCollectionMapPage provides a map page on which users can input GPS geometry using GPS
    /// </summary>
    public class GpsVertexCollectionMapPage : MapPage
    {
        /// <summary>
        /// These three values are read from the collection method once, in the constructor, and are
        /// only used there to seed the highlight layer.
        /// </summary>
        private Geometry _highlightedGeometry;// Inherited from geometrycollection method.
        private Point _startPoint;
        private Point _endPoint;

        private GpsVertexCollectionMethod _gpsVertexCollectionMethod;
        private GpsConnection _gps; // Gps to get the coordinates from
        private GpsQualityFilter _gpsQualityFilter;
        /// <summary>
        /// Set once Show has built the soft key, menus and title; Hide clears it so the next Show
        /// rebuilds them.
        /// </summary>
        private bool _contextBuilt = false;

        private EditAttributesPage _editAttributesPage;
        private GeometryCollectionMapPage _geometryCollectionMapPage;
        private bool _disposed;

        /// <summary>
        /// Initializes a new instance of the <see cref="GeometryCollectionMethods.GpsVertexCollectionMapPage"/> class.
        /// </summary>
        /// <param name="collectionMethod">Collection method</param>
        /// <exception cref="System.ArgumentNullException">
        /// collectionMethod is a null reference.
        /// </exception>
        internal GpsVertexCollectionMapPage(GpsVertexCollectionMethod collectionMethod)
        {
            if (collectionMethod == null)
            {
                throw new ArgumentNullException();
            }
            _gpsVertexCollectionMethod = collectionMethod;

            // The connection and filter are taken from the application at construction, but the
            // quality check in OnGpsChanged reads both from the application again rather than from
            // these fields.
            _gps = MobileApplication.Current.GpsConnectionManager.Connection;
            _gpsQualityFilter = MobileApplication.Current.Project.CurrentGpsQualityFilter;

            _startPoint = _gpsVertexCollectionMethod.StartPoint;
            _endPoint = _gpsVertexCollectionMethod.EndPoint;
            _highlightedGeometry = _gpsVertexCollectionMethod.HighlightedGeometry;

            // Highlighting is skipped when the page has no highlight layer.
            if (this.HighlightGraphicLayer != null)
            {
                this.HighlightGraphicLayer.SetStartPoint(_startPoint);
                this.HighlightGraphicLayer.SetEndPoint(_endPoint);
                this.HighlightGraphicLayer.HighlightedGeometry = _highlightedGeometry;
            }

        }

        public override void Show()
        {
            // When opened from the attribute page, the collection map page is reached through it
            // and given the same back page, so leaving that page goes back to the attributes. When
            // opened from the collection map page, the attribute page is its back page if it is
            // one, and null otherwise. Any other back page leaves both fields as they were.
            if (this.BackPage is EditAttributesPage)
            {
                // Map is not changed. 
                _editAttributesPage = this.BackPage as EditAttributesPage;
                _geometryCollectionMapPage = _editAttributesPage.GeometryCollectionMapPage;
                _geometryCollectionMapPage.BackPage = this.BackPage;
            }
            else if (this.BackPage is GeometryCollectionMapPage)
            {

                 _geometryCollectionMapPage = (GeometryCollectionMapPage)this.BackPage;
                 _editAttributesPage = _geometryCollectionMapPage.BackPage as EditAttributesPage;
            }

            this.SketchGeometry = _gpsVertexCollectionMethod.Geometry;
           
            // The finally block runs base.Show even if building the context throws.
            try
            {
                if (!_contextBuilt)
                    BuildContext();
            }
            finally
            {
                  base.Show();
            }
            
            // Advise the GPS changed event
            _gps.GpsChanged += new EventHandler(OnGpsChanged);
           
            // If BuildContext or base.Show throws, this line is never reached, so the flag stays
            // false and the next Show tries again.
            _contextBuilt = true;
        }
    
        public override void Hide()
        {
            _contextBuilt = false;
            // Detaching with a new delegate works because delegates compare equal by target and
            // method. This stops fixes from reaching a hidden page.
            _gps.GpsChanged -= new EventHandler(OnGpsChanged);
            base.Hide();
        }

        #region GPS events
        /// <summary>
        /// There are two types of the gps position that can be accepted: one is,
        /// insert a new vertex and move to next insert position. The other one is,
        /// accept the updated position for the inserted vertex
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnGpsChanged(object sender, EventArgs e)
        {
            // Fixes that fail the quality filter, or that have no latitude or longitude, are
            // dropped without a message, and the page keeps waiting for the next one.
            if (!Utility.CheckGpsQuality(MobileApplication.Current.GpsConnectionManager.Connection,
                                            MobileApplication.Current.CurrentGpsQualityFilter))
                return;

            // If there is no position, return
            if (Double.IsNaN(_gps.Latitude) || Double.IsNaN(_gps.Longitude))
                return;

            // GPS events may arrive off the UI thread. BeginInvoke queues AcceptLocation onto the
            // map control's thread without blocking the caller, because AcceptLocation edits the
            // geometry and the page controls.
            if (!SharedMap.InvokeRequired)
                AcceptLocation();
            else
                SharedMap.BeginInvoke(new ThreadStart(AcceptLocation)); 
        }

        /// <summary>
        /// Unsubscribes first so this page stops taking fixes, converts the position into the
        /// project's spatial reference, and inserts it with InsertCoordinateAfter.
        /// </summary>
        private void AcceptLocation()
        {
            // Disable further input from GPS
            _gps.GpsChanged -= new EventHandler(OnGpsChanged);

            // Accept GPS position
            SpatialReference location = MobileApplication.Current.Project.SpatialReference;
            // FromGps takes longitude first, then latitude.
            Coordinate tc = location.FromGps(_gps.Longitude, _gps.Latitude);
            
            _gpsVertexCollectionMethod.Geometry.InsertCoordinateAfter(tc);
            // Restore indicators
            this.SecondaryInfoText = string.Empty;
            this.Progress = 0;

            // In reference point mode the method switches to collecting by offsetting. No
            // completion is raised and no page transition happens here.
            if (_gpsVertexCollectionMethod.AsRefPoint)
            {
                _gpsVertexCollectionMethod.StartCollectionByOffsetting();
                return;
            }
            // Complete collection

            _gpsVertexCollectionMethod.NotifyCollectionCompleted();

            // hide the current page
            Cursor.Current = Cursors.WaitCursor;
            // Returns to the collection map page found in Show, then raises the dismissed event
            // through the EventArgs overload, which leaves InfoText unchanged.
            MobileApplication.Current.Transition(_geometryCollectionMapPage);

            this.RaisePageDismissed(EventArgs.Empty);
            Cursor.Current = Cursors.Default;

        }//END AcceptLocation()
        #endregion

        protected override void LeftSoftKeyClick(object sender, EventArgs e)
        {
            this.CancelCollection();
        }

        /// <summary>
        /// Performs the same teardown as AcceptLocation without inserting anything: it
        /// unsubscribes, reports cancellation, resets the indicators and returns to the collection
        /// map page.
        /// </summary>
        private void CancelCollection()
        {
            _gps.GpsChanged -= new System.EventHandler(OnGpsChanged);

            _gpsVertexCollectionMethod.NotifyCollectionCancelled();

            // Restore indicators
            this.SecondaryInfoText = string.Empty;
            this.Progress = 0;

            // hide the current page
            Cursor.Current = Cursors.WaitCursor;
            MobileApplication.Current.Transition(_geometryCollectionMapPage);
            this.RaisePageDismissed(EventArgs.Empty);
            Cursor.Current = Cursors.Default;
        }

        private void BuildContext()
        {
            // LeftSoftKeyClick routes this key to CancelCollection, so the Cancel label matches
            // what it does.
            this.LeftSoftKey.Text = (string)Properties.Resources.Cancel;
            this.RightMenuItems.Clear();
            this.RightMenuItems.Add(Map.MapPage.ZoomFullExtentMenuItem);
            this.RightMenuItems.Add(Map.MapPage.GpsMenuItem);
            this.RightMenuItems.Add(Map.MapPage.LayerVisibilityMenuItem);
            this.RightMenuItems.Add(new SeparatorMenuItem());

            this.RightMenuItems.AddRange(Map.MapPage.DefaultLowerItems);
           
            // The Capturing text and zero progress shown here are reset to empty and zero when the
            // page accepts or cancels.
            this.SecondaryInfoText = (string)Properties.Resources.Capturing;
            this.Progress = 0;

            this.SmallIcon = Utility.GetResourceIcon("AverageGPS", IconSize.Small);
            this.Title = (string)Properties.Resources.CaptureGPSPosition;

        }

        protected override void Dispose(bool disposing)
        {
            // Repeat calls return at once. Otherwise the finally block runs base disposal and sets
            // the flag whether or not disposing is true.
            if (_disposed) return;
            try
            {
                if (!disposing)
                    return;
            }
            finally
            {
                base.Dispose(disposing);
                _disposed = true;
            }
        }

        /// <summary>
        /// Unlike the EventArgs overload used by AcceptLocation and CancelCollection, this overload
        /// also clears InfoText before raising the event.
        /// </summary>
        public void RaisePageDismissed()
        {
            this.InfoText = string.Empty;
            this.SecondaryInfoText = string.Empty;
            this.Progress = 0;

            base.RaisePageDismissed(EventArgs.Empty);
        }//END



    }
}
